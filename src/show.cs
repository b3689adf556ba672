/*
 * Builds the map under this object: showSpot turns one spot into a networked territory placed at
 * this object's position plus the spot's coordinate, and counts it in the Spot_blueprint on Main
 * Camera. Territory_connection then links two territories and lays roads between them. It looks
 * both up by name with GameObject.Find, so both must already have been made by showSpot.
 */
using Mirror;
using UnityEngine;
/// <summary>
/// 領地と道の表示。"Canvas"に付いていて、ステージのスポットから領地を作り、領地どうしを道でつなぐ。
/// </summary>
public class show : MonoBehaviour
{
    public GameObject Territory;
    public GameObject Road;

    /// <summary>
    /// スポットの名前・種類・座標どおりに領地を作り、ステージのAllspotに渡す。
    /// </summary>
    public void showSpot(spot spot)
    {
        spot.Start();
        GameObject Territory1 = Instantiate(Territory, transform.position + spot.Coordinate, Quaternion.identity);
        Territory1.name = spot.spotname;
        Territory1.transform.SetParent(transform);
        Territory_script Territory_script = Territory1.GetComponent<Territory_script>();
        Territory_script.myself = Territory1;
        Territory_script.type = spot.type;
        spot.showSpotbox = this;
        NetworkServer.Spawn(Territory1);
        Territory_script.Soldier_update(Territory_script.Soldier);
        Spot_blueprint Spot_blueprint = GameObject.Find("Main Camera").GetComponent<Spot_blueprint>();
        Spot_blueprint.Array_setting(Territory_script);
        Spot_blueprint.Spot_number++;
    }

    /// <summary>
    /// type=1(垂直)はspot1が上、type=2(水平)はspot1が左。lengthは距離(100単位)で、その数だけ道を敷く。
    /// </summary>
    public void Territory_connection(int type, string spot1, string spot2, int length = 1)
    {
        GameObject Spot1 = GameObject.Find(spot1);
        GameObject Spot2 = GameObject.Find(spot2);
        // A type other than 1 or 2 links nothing, but roads are still laid.
        if (type == 1)
        {
            Spot1.GetComponent<Territory_script>().down = Spot2;
            Spot2.GetComponent<Territory_script>().Up = Spot1;
        }
        else if (type == 2)
        {
            Spot1.GetComponent<Territory_script>().right = Spot2;
            Spot2.GetComponent<Territory_script>().left = Spot1;
        }
        for (int i = 0; i < length; i++)
        {
            // Each road sits at the middle of one of length equal pieces; with length 3 they sit
            // at 1/6, 1/2 and 5/6 of the way from Spot1 to Spot2.
            Vector3 position = Spot1.transform.position + (Spot2.transform.position - Spot1.transform.position) * ((i + 0.5f) / length);
            GameObject Road1 = Instantiate(Road, position, Quaternion.identity);
            NetworkServer.Spawn(Road1);
            Road1.GetComponent<road>().Client();
        }
    }
}
