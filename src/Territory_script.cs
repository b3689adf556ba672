/*
 * A territory on a networked grid map: it holds a garrison count, an owner power, a type and up to
 * four neighbouring territories. On the server, Update fights out a siege every two seconds while
 * one is under way; otherwise, if the territory is AI-held, it sends troops toward weaker
 * neighbours of another power through sortie. Arriving units enter through combat, which merges
 * allies, adds to a running siege or starts one. Sieges and captures move counts between the
 * defender's and attacker's player components (Soldier, Total_number_sorties,
 * Total_number_of_territories, Village, Fortress, Horse). ClientRpc methods show the result on
 * clients as text, sprite and flag. Start caches the scene objects that the other methods read, so
 * it must run before them.
 */
using Mirror;
using UnityEngine;
using UnityEngine.UI;

public class Territory_script : NetworkBehaviour
{// シンクロする可変長の変数


    /// <summary>
    /// Prefab that sortie instantiates and spawns on the network for each outgoing troop unit.
    /// </summary>
    [SerializeField] public GameObject Soldier_unit;
    [SerializeField] private string objectname;
    private GameObject Main_Camera;
    private main_sourc_script main_sourc_script;
    /// <summary>
    /// UI object for this territory: Start reparents it under Canvas2, its child "Text" shows the
    /// counts, and Create swaps its Image sprite.
    /// </summary>
    [SyncVar]

    [SerializeField] public GameObject myself;
    /// <summary>
    /// Owning player; null means the territory is unowned, and Update's combat math then takes its
    /// second branch.
    /// </summary>
    [SerializeField] public player playerComponent;
    /// <summary>
    /// Owner id, 1 to 4 for the players; Change_headquarters counts a neighbour with power 0 as
    /// neutral.
    /// </summary>
    [SyncVar]
    public byte power;
    private GameObject Soldierobject;
    /// <summary>
    /// Current garrison; combat rounds, sorties, reinforcements and Replenishment all change it,
    /// and Soldier_update shows it.
    /// </summary>
    [SyncVar]
    public int Soldier = 5;

    [SyncVar]
    public bool Headquarters;
    public bool Ai;//AIがおさめているかどうか
    [HideInInspector]
    public GameObject Canvas;
    /// <summary>
    /// Neighbours in the four directions; each one is read with
    /// GetComponent&lt;Territory_script&gt;(), so any non-null neighbour must carry this component.
    /// </summary>
    [SyncVar]

    [SerializeField] public GameObject Up;
    [SyncVar]

    [SerializeField] public GameObject down;
    [SyncVar]

    [SerializeField] public GameObject right;
    [SyncVar]

    [SerializeField] public GameObject left;
    private GameObject Soldier2;
    private Soldier_Slider Soldier3;
    private Soldier SoldierComponent;
    public Vector3 Coordinate;

    /// <summary>
    /// Player found by name when a siege starts; it stays assigned after the siege ends.
    /// </summary>
    public player Attack_playerComponent;

    //戦闘計算用
    private byte Attack_power;
    /// <summary>
    /// Siege state, meaningful only while In_combat is true: attacker's power, attacker's remaining
    /// troops and the round timer.
    /// </summary>
    private int Attack_Soldier;
    private bool In_combat;
    /// <summary>
    /// Accumulates server frame time; it is reset to 0 at the start of every two-second round, so
    /// it is 0 whenever a new siege begins.
    /// </summary>
    private float timer;
    private float Temporary_calculation;

    /// <summary>
    /// Territory kind; "village", "Fortress" and "Horse" pick the owner counter that changes on
    /// capture and the sprite set in Create.
    /// </summary>
    [SyncVar] [SerializeField] public string type;
    [SerializeField] public NetworkIdentity NetworkIdentity;
    private map_server map_server;
    private GameObject flag1;
    private GameObject flag2;
    private GameObject flag3;
    private GameObject flag4;

    /// <summary>
    /// Set true by Update just before it calls sortie and cleared at the end of sortie; while true,
    /// Update skips the AI checks.
    /// </summary>
    [SyncVar]
    public bool rock;

    /// <summary>
    /// Looks up the camera script, map server and flags by name, then moves the UI object under
    /// Canvas2.
    /// </summary>
    void Start()
    {   //最初の処理

        objectname = transform.name;
        Main_Camera = GameObject.Find("Main Camera");
        main_sourc_script = Main_Camera.GetComponent<main_sourc_script>();
        map_server = GameObject.Find("server").GetComponent<map_server>();
        flag1 = GameObject.Find("flag1");
        flag2 = GameObject.Find("flag2");
        flag3 = GameObject.Find("flag3");
        flag4 = GameObject.Find("flag4");
        if (myself != null)
        {
            // Coordinate keeps the local position from before the reparent, because SetParent
            // keeps the world position and changes the local one.
            Coordinate = myself.transform.localPosition;
            Canvas = GameObject.Find("Canvas2");
            myself.transform.SetParent(Canvas.transform);
        }
    }

    /// <summary>
    /// Runs only on the server; a siege in progress takes priority over AI sorties for the whole
    /// frame.
    /// </summary>
    [ServerCallback]
    void Update()
    {
        if (In_combat == true)
        {//戦闘中なら下記処理
            //以下は戦闘時に拠点にいる兵士と攻撃してる兵士の数によって戦闘を繰り返しで計算する部分
            //母数が減れば減るほど現数が多ければダメージ割合が増えるのでそれによって計算してる

            timer = timer + Time.deltaTime;
            // One combat round per two seconds of accumulated time, whatever the frame rate.
            if (timer >= 2f)
            {
                timer = 0f;
                int Number_of_times1 = 0;//拠点側が相手に与えるダメージ
                int Number_of_times2 = 0;//戦闘側が相手に与えるダメージ
                // difference2 starts as the defender's garrison and ends as what is left of it;
                // difference1 and difference3 become the losses of each side.
                int difference1 = Soldier;
                int difference2 = Soldier;
                int difference3 = Attack_Soldier;
                if (playerComponent != null)
                {
                    // The damage multipliers come from the Fortress counts of the two players,
                    // each taken from the other's point of view.
                    Number_of_times1 = playerComponent.Fortress - Attack_playerComponent.Fortress;
                    Number_of_times2 = Attack_playerComponent.Fortress - playerComponent.Fortress;
                }
                else
                {
                    // An unowned territory counts as having 0 Fortress.
                    Number_of_times1 = 0 - Attack_playerComponent.Fortress;
                    Number_of_times2 = Attack_playerComponent.Fortress;
                }
                if (playerComponent != null)
                {//拠点が味方
                    // Values below -1 are raised to -1, so having fewer fortresses than the
                    // opponent gives the /6 rate and never less.
                    if (Number_of_times1 < -1) { Number_of_times1 = -1; }
                    if (Number_of_times1 > 0)
                    {
                        // Example: garrison 12 and multiplier 2 give 12*2/3 = 8, plus 1, so the
                        // attacker loses 9.
                        difference1 = difference2 * Number_of_times1 / 3;
                        difference1 = difference1 + 1;

                    }
                    else if (Number_of_times1 == -1)
                    {
                        // Two integer divisions: 12 gives 6 and then 2; 5 gives 2 and then 0, so a
                        // small garrison can deal no damage.
                        difference1 = difference2 / 2 / 3;
                    }
                    else if (Number_of_times1 == 0)
                    {
                        difference1 = difference2 / 3;
                        difference1 = difference1 + 1;

                    }
                    else
                    {
                        difference1 = 0;
                    }
                    // The siege count and the attacking player's global total drop by the same
                    // amount, which keeps them consistent.
                    Attack_Soldier = Attack_Soldier - difference1;
                    Attack_playerComponent.Soldier -= difference1;
                    if (Number_of_times2 < -1) { Number_of_times2 = -1; }
                    if (Number_of_times2 > 0)
                    {
                        // The attackers have already lost this round's casualties, so only the
                        // survivors deal damage. Example with equal Fortress counts: garrison 12
                        // and 10 attackers gives the attackers 12/3+1 = 5 losses, leaving 5, and
                        // the garrison then loses 5/3+1 = 2, leaving 10.
                        difference3 = Attack_Soldier * Number_of_times2 / 3;
                        difference3 = difference3 + 1;

                    }
                    else if (Number_of_times2 == -1)
                    {
                        difference3 = Attack_Soldier / 2 / 3;
                    }
                    else if (Number_of_times2 == 0)
                    {
                        difference3 = Attack_Soldier / 3;
                        difference3 = difference3 + 1;

                    }
                    else
                    {
                        difference3 = 0;
                    }
                    // difference2 now holds the garrison left after the round; the end-of-round
                    // checks below test it.
                    difference2 = difference2 - difference3;
                    Soldier = difference2;
                    // The owner's total loses this round's losses, as the attacker's does above.
                    playerComponent.Soldier = playerComponent.Soldier - difference3;
                }
                else
                {//拠点が敵
                    // Unowned branch: the formulas are the same except that losses dealt by the
                    // garrison get no +1, and there is no owner total to reduce.
                    if (Number_of_times1 < -1) { Number_of_times1 = -1; }
                    if (Number_of_times1 > 0)
                    {
                        difference1 = difference2 * Number_of_times1 / 3;
                    }
                    else if (Number_of_times1 == -1)
                    {
                        difference1 = difference2 / 2 / 3;
                    }
                    else if (Number_of_times1 == 0)
                    {
                        // Example: garrison 12 against an attacker with 0 Fortress deals 4; if the
                        // attacker has any Fortress, the multiplier becomes negative, is raised to
                        // -1 and gives 12/6 = 2.
                        difference1 = difference2 / 3;
                    }
                    else
                    {
                        difference1 = 0;
                    }
                    Attack_Soldier = Attack_Soldier - difference1;
                    Attack_playerComponent.Soldier -= difference1;
                    Debug.Log(difference1);
                    if (Number_of_times2 < -1) { Number_of_times2 = -1; }
                    if (Number_of_times2 > 0)
                    {
                        // Example: 9 attackers whose player has 2 Fortress deal 9*2/3+1 = 7.
                        difference3 = Attack_Soldier * Number_of_times2 / 3;
                        difference3 = difference3 + 1;

                    }
                    else if (Number_of_times2 == -1)
                    {
                        difference3 = Attack_Soldier / 2 / 3;
                    }
                    else if (Number_of_times2 == 0)
                    {
                        difference3 = Attack_Soldier / 3;
                        difference3 = difference3 + 1;

                    }
                    else
                    {
                        difference3 = 0;
                    }
                    Debug.Log(difference3);
                    difference2 = difference2 - difference3;
                    Soldier = difference2;

                }
                //この数値は攻めてる側の残兵と親軍の残兵
                myself.transform.Find("Text").GetComponent<Text>().text = this.Soldier.ToString() + "VS" + Attack_Soldier.ToString();

                // The attacker's defeat is checked first, so if both sides reach zero in the same
                // round the defender keeps the territory with a garrison of 1.
                if (Attack_Soldier <= 0)
                {//攻撃してる側が壊滅した時
                    Attack_playerComponent.Total_number_sorties--;
                    In_combat = false;//戦闘終了
                    if (difference2 <= 0)
                    {
                        Soldier = 1;
                    }
                    Attack_power = 0;
                }
                else if (difference2 <= 0)
                {//拠点側が壊滅した時
                    // The attacker's sortie counter drops in both outcomes, matching the increment
                    // made when the unit was sent out.
                    Attack_playerComponent.Total_number_sorties--;
                    In_combat = false;
                    // On capture, the territory takes the attacker's power and its surviving
                    // troops become the garrison; Create then repaints the sprite on clients.
                    power = Attack_power;
                    Soldier = Attack_Soldier;
                    Debug.Log(power);
                    Create(power);
                    // The old owner's counts must be decremented before playerComponent is
                    // overwritten below, or the reference to the old owner is lost.
                    if (playerComponent != null)
                    {//味方から奪われた時
                        playerComponent.Total_number_of_territories--;
                        if (playerComponent.Headquarters == myself)
                        {
                            playerComponent.Headquarters = null;
                        }
                        if (type == "village")
                        {
                            playerComponent.Village--;
                        }
                        else if (type == "Fortress")
                        {
                            playerComponent.Fortress--;
                        }
                        else if (type == "Horse")
                        {
                            playerComponent.Horse--;
                        }
                    }
                    // The attacker becomes the owner, and the new owner's counters rise by the
                    // same type rule used to lower the old owner's.
                    playerComponent = Attack_playerComponent;
                    //だれの勢力下かが変更されたのと一緒に奪った側なら勢力値がちゃんと上がってるかの確認
                    playerComponent.Total_number_of_territories++;

                    if (type == "village")
                    {
                        playerComponent.Village++;
                    }
                    else if (type == "Fortress")
                    {
                        playerComponent.Fortress++;
                    }
                    else if (type == "Horse")
                    {
                        playerComponent.Horse++;
                    }
                    // The AI flag for the new owner comes from map_server for powers 1 to 4; any
                    // other power leaves Ai unchanged.
                    if (power == 1)
                    {
                        Ai = map_server.player1a;
                    }
                    else if (power == 2)
                    {
                        Ai = map_server.player2a;
                    }
                    else if (power == 3)
                    {
                        Ai = map_server.player3a;
                    }
                    else if (power == 4)
                    {
                        Ai = map_server.player4a;
                    }
                    Attack_power = 0;
                }
                // While the siege goes on, the "N VS M" text above stays shown.
                if (!In_combat) Soldier_update(Soldier);

            }
        }
        else if (rock == false && Ai == true)
        {
            // Keeps one soldier at home. Example: a garrison of 8 gives 7 to send.
            float Number_sorties = Soldier - 1;//最終的な出撃数を求める

            if (Up != null)
            {//兵士の数が接続してる領地より多かった場合出撃する
                // Strict comparison: a garrison of 6 against a neighbour with 5 gives 5 > 5, which
                // is false, so no sortie.
                if ((Soldier - 1) > Up.GetComponent<Territory_script>().Soldier)
                {
                    // Neighbours of the same power are never attacked; unowned or enemy neighbours
                    // can be.
                    if (power != Up.GetComponent<Territory_script>().power)
                    {
                        rock = true;
                        // Number_sorties was computed before any sortie. If a later direction also
                        // qualifies, it sends the same count again from a garrison already reduced
                        // to 1, which can leave it at or below zero. The later checks read the
                        // updated Soldier, though.
                        sortie(1, Number_sorties);
                    }
                }
            }
            if (down != null)
            {
                if ((Soldier - 1) > down.GetComponent<Territory_script>().Soldier)
                {
                    if (power != down.GetComponent<Territory_script>().power)
                    {
                        rock = true;
                        sortie(2, Number_sorties);
                    }
                }
            }
            if (right != null)
            {
                if ((Soldier - 1) > right.GetComponent<Territory_script>().Soldier)
                {
                    if (power != right.GetComponent<Territory_script>().power)
                    {
                        rock = true;
                        sortie(3, Number_sorties);
                    }
                }
            }
            if (left != null)
            {
                if ((Soldier - 1) > left.GetComponent<Territory_script>().Soldier)
                {
                    if (power != left.GetComponent<Territory_script>().power)
                    {
                        rock = true;
                        sortie(4, Number_sorties);
                    }
                }
            }
        }
    }
    /// <summary>
    /// This spawns a network unit carrying Number_sorties troops toward the chosen neighbour. The
    /// direction codes are 1 up, 2 down, 3 right, 4 left, and they must match the unit's own
    /// direction handling.
    /// </summary>
    [ServerCallback]
    public void sortie(byte direction1, float Number_sorties)
    {
        //実際の出撃処理
        Soldier = Soldier - (int)Number_sorties;
        // The count is truncated to int, both for the amount taken off the garrison and for the
        // amount the unit carries; the unit is instantiated at this territory and its world
        // position is set after the spawn.
        Soldierobject = Instantiate(Soldier_unit, transform.localPosition, Quaternion.identity);
        NetworkServer.Spawn(Soldierobject);
        Soldierobject.transform.position = transform.position;
        SoldierComponent = Soldierobject.GetComponent<Soldier>();
        SoldierComponent.Self = Soldierobject;
        SoldierComponent.power = power;
        SoldierComponent.Number_sorties = (int)Number_sorties;
        // Reads playerComponent without a null check, so a territory that sends out troops must
        // have an owner; combat and Update lower this counter again.
        playerComponent.Total_number_sorties++;
        SoldierComponent.direction = direction1;
        // A direction outside 1 to 4 leaves spot unset.
        if (direction1 == 1)
        {
            SoldierComponent.spot = Up;
        }
        else if (direction1 == 2)
        {
            SoldierComponent.spot = down;
        }
        else if (direction1 == 4)
        {
            SoldierComponent.spot = left;
        }
        else if (direction1 == 3)
        {
            SoldierComponent.spot = right;
        }
        // Updates the shown garrison after the deduction, then calls the unit's Client with the
        // owner's power.
        Soldier_update(Soldier);
        SoldierComponent.Client(power);
        // Clearing rock lets Update run the AI checks again from the next frame.
        rock = false;

    }

    /// <summary>
    /// Client only: hands this territory's UI object to the camera script, which needs
    /// main_sourc_script from Start.
    /// </summary>
    [Client]
    public void button()
    {
        main_sourc_script.buttona(myself);

    }

    public void Choice()
    {


    }
    /// <summary>
    /// Called on the server when a unit reaches this territory, with the unit's power, troop count
    /// and object.
    /// </summary>
    [Server]//サーバー側でのみの処理
    public void combat(byte power2, int Number_sorties, GameObject Soldierobject)
    {
        // A unit of the same power reinforces the garrison; the unit is destroyed and its sortie
        // is counted as returned to the owner.
        if (power == power2)
        {//城の勢力と攻撃兵士の勢力が味方かどうか判断
            Soldier = Soldier + Number_sorties;
            Destroy(Soldierobject);
            playerComponent.Total_number_sorties--;
        }
        else if (In_combat == true)
        {//戦闘が戦闘中か未戦闘か判定
            // During a siege, only units of the current attacker's power join it; a unit of
            // another power changes nothing here and is not destroyed.
            if (Attack_power == power2)
            {
                Attack_Soldier += Number_sorties;
                Destroy(Soldierobject);
                Attack_playerComponent.Total_number_sorties--;
            }
        }
        else if (In_combat == false)
        {//どちらとも当てはまらないなら戦闘開始
            // The first enemy arrival starts a siege; the first round resolves after two more
            // seconds of Update.
            In_combat = true;//戦闘状態にする
            Attack_power = power2;
            Attack_Soldier = Number_sorties;
            Destroy(Soldierobject);
            //戦闘状態になった時の処理終了
            //以下は攻撃側の兵数などをもとにプレイヤーを特定させている
            if (Attack_power == 1)
            {
                // The attacking player is found by the object name player1 to player4 that matches
                // the power; other powers leave Attack_playerComponent as it was.
                Attack_playerComponent = GameObject.Find("player1").GetComponent<player>();
            }
            else if (Attack_power == 2)
            {
                Attack_playerComponent = GameObject.Find("player2").GetComponent<player>();
            }
            else if (Attack_power == 3)
            {
                Attack_playerComponent = GameObject.Find("player3").GetComponent<player>();
            }
            else if (Attack_power == 4)
            {
                Attack_playerComponent = GameObject.Find("player4").GetComponent<player>();
            }
        }

        // Runs in every branch, so during a siege the plain garrison number replaces the "N VS M"
        // text until the next round.
        Soldier_update(Soldier);
    }//戦闘したので終了
    /// <summary>
    /// Server only: adds reinforcements to this territory according to how many territories the
    /// given player holds.
    /// </summary>
    [ServerAttribute]
    public void Replenishment(player player)
    {
        float sum = 0;
        // Integer division happens before the float is stored. Up to 23 territories the result is
        // at most 7 and the tiers below replace it: 1–2 territories give 3, 3–4 give 4, 5–6 give
        // 5, and 7–23 give 6. From 24 territories the quotient is used as is, for example 30 gives
        // 10.
        sum = player.Total_number_of_territories / 3;
        if (sum <= 7)
        {
            if (player.Total_number_of_territories >= 7)
            {
                sum = 6;
            }
            else if (player.Total_number_of_territories <= 2)
            {
                sum = 3;
            }
            else if (player.Total_number_of_territories <= 4)
            {
                sum = 4;
            }
            else if (player.Total_number_of_territories <= 6)
            {
                sum = 5;
            }
        }

        Soldier = Soldier + (int)sum;
        // The tier comes from the player argument, but the total that increases belongs to this
        // territory's owner, so playerComponent must be set.
        playerComponent.Soldier = playerComponent.Soldier + (int)sum;
        Soldier_update(Soldier);

    }
    /// <summary>
    /// Runs on clients and sets the child "Text" of the UI object to the given number.
    /// </summary>
    [ClientRpc]
    public void Soldier_update(int Soldier100)
    {
        myself.transform.Find("Text").GetComponent<Text>().text = Soldier100.ToString();

    }
    /// <summary>
    /// Runs on clients and chooses a sprite from Resources by type and then by the power passed in;
    /// a type or power with no match leaves the sprite unchanged.
    /// </summary>
    [ClientRpc]
    public void Create(byte power2)
    {
        if (type == "village")
        {
            if (power2 == 1)
            {
                var tex = Resources.Load("spot_town1") as Texture2D;
                // The sprite covers the whole texture and its pivot is at the bottom-left corner.
                myself.GetComponent<Image>().sprite = Sprite.Create(tex, new Rect(0, 0, tex.width, tex.height), new Vector2(0, 0));
            }
            else if (power2 == 2)
            {
                var tex = Resources.Load("spot_town2") as Texture2D;
                myself.GetComponent<Image>().sprite = Sprite.Create(tex, new Rect(0, 0, tex.width, tex.height), new Vector2(0, 0));
            }
            else if (power2 == 3)
            {
                var tex = Resources.Load("spot_town3") as Texture2D;
                myself.GetComponent<Image>().sprite = Sprite.Create(tex, new Rect(0, 0, tex.width, tex.height), new Vector2(0, 0));
            }
            else if (power2 == 4)
            {
                var tex = Resources.Load("spot_town4") as Texture2D;
                myself.GetComponent<Image>().sprite = Sprite.Create(tex, new Rect(0, 0, tex.width, tex.height), new Vector2(0, 0));
            }
            // Each type branch ends the method, so only one type is ever checked successfully.
            return;
        }
        if (type == "Fortress")
        {
            if (power2 == 1)
            {
                var tex = Resources.Load("spot_fort1") as Texture2D;
                myself.GetComponent<Image>().sprite = Sprite.Create(tex, new Rect(0, 0, tex.width, tex.height), new Vector2(0, 0));
            }
            else if (power2 == 2)
            {
                var tex = Resources.Load("spot_fort2") as Texture2D;
                myself.GetComponent<Image>().sprite = Sprite.Create(tex, new Rect(0, 0, tex.width, tex.height), new Vector2(0, 0));
            }
            else if (power2 == 3)
            {
                var tex = Resources.Load("spot_fort3") as Texture2D;
                myself.GetComponent<Image>().sprite = Sprite.Create(tex, new Rect(0, 0, tex.width, tex.height), new Vector2(0, 0));
            }
            else if (power2 == 4)
            {
                var tex = Resources.Load("spot_fort4") as Texture2D;
                myself.GetComponent<Image>().sprite = Sprite.Create(tex, new Rect(0, 0, tex.width, tex.height), new Vector2(0, 0));
            }
            return;
        }
        if (type == "Horse")
        {
            if (power2 == 1)
            {
                var tex = Resources.Load("Horse1") as Texture2D;
                myself.GetComponent<Image>().sprite = Sprite.Create(tex, new Rect(0, 0, tex.width, tex.height), new Vector2(0, 0));
            }
            else if (power2 == 2)
            {
                var tex = Resources.Load("Horse2") as Texture2D;
                myself.GetComponent<Image>().sprite = Sprite.Create(tex, new Rect(0, 0, tex.width, tex.height), new Vector2(0, 0));
            }
            else if (power2 == 3)
            {
                var tex = Resources.Load("Horse3") as Texture2D;
                myself.GetComponent<Image>().sprite = Sprite.Create(tex, new Rect(0, 0, tex.width, tex.height), new Vector2(0, 0));
            }
            else if (power2 == 4)
            {
                var tex = Resources.Load("Horse") as Texture2D;
                myself.GetComponent<Image>().sprite = Sprite.Create(tex, new Rect(0, 0, tex.width, tex.height), new Vector2(0, 0));
            }
        }
    }

    /// <summary>
    /// Server only: scores this territory's surroundings for an AI owner and passes the score to
    /// the owner's player component.
    /// </summary>
    [Server]
    public void Change_headquarters()
    {
        int choice = 0;
        Soldier_update(Soldier);
        // Only runs when the territory has an owner and that owner is AI-controlled; otherwise
        // only the text refresh above happens.
        if (playerComponent != null)
        {
            if (playerComponent.ai == true)
            {
                if (Up != null)
                {
                    Territory_script Territory_script2 = Up.GetComponent<Territory_script>();
                    // Scoring: each neutral neighbour adds 1, each enemy neighbour adds 5, and an
                    // own or missing neighbour adds nothing. Example: up neutral, down enemy,
                    // right own and left null give 6.
                    if (Territory_script2.power == 0)
                    {
                        choice++;
                    }
                    else if (Territory_script2.power != power)
                    {
                        choice = choice + 5;
                    }
                }
                if (down != null)
                {
                    Territory_script Territory_script2 = down.GetComponent<Territory_script>();
                    if (Territory_script2.power == 0)
                    {
                        choice++;
                    }
                    else if (Territory_script2.power != power)
                    {
                        choice = choice + 5;
                    }
                }

                if (right != null)
                {
                    Territory_script Territory_script2 = right.GetComponent<Territory_script>();
                    if (Territory_script2.power == 0)
                    {
                        choice++;
                    }
                    else if (Territory_script2.power != power)
                    {
                        choice = choice + 5;
                    }
                }

                if (left != null)
                {
                    Territory_script Territory_script2 = left.GetComponent<Territory_script>();
                    if (Territory_script2.power == 0)
                    {
                        choice++;
                    }
                    else if (Territory_script2.power != power)
                    {
                        choice = choice + 5;
                    }
                }
                Debug.Log("本拠地変更イベント実行");
                // Passes this territory's own UI object together with its score.
                playerComponent.Change_headquarters(myself, choice);
            }
        }
    }
    /// <summary>
    /// This moves the owner's headquarters to choice, marks choice as Headquarters and moves the flag
    /// there, and clears the mark on the old one.
    /// </summary>
    [Server]//城が陥落した場合城側で呼ばれる関数
    public void Change_headquarters(GameObject choice, GameObject First_choice)
    {
        //nullじゃなければ旗当て外す
        //変更
        Debug.Log("本部変更");
        // The old headquarters loses its mark first; if choice is the same territory, it is marked
        // again just after.
        if (playerComponent.Headquarters != null)
        {
            playerComponent.Headquarters.GetComponent<Territory_script>().Headquarters = false;
        }
        // Flag_movement runs on the chosen territory, so the flag that moves is the one matching
        // that territory's power.
        playerComponent.Headquarters = choice;
        choice.GetComponent<Territory_script>().Headquarters = true;
        choice.GetComponent<Territory_script>().Flag_movement();
    }

    [ClientRpc]
    public void Flag_movement()
    {
        // Each flag is looked up again, since a stage may move one before this territory's Start
        // has run (tutorialmap, Free_map5.Start3). Setting localPosition copies the territory's
        // place under its own parent, then the flag is raised 25 world units.
        if (power == 1)
        {
            flag1 = GameObject.Find("flag1");
            flag1.transform.localPosition = myself.transform.localPosition;
            flag1.transform.position = flag1.transform.position + new Vector3(0, 25, 0);
        }
        else if (power == 2)
        {
            flag2 = GameObject.Find("flag2");
            flag2.transform.localPosition = myself.transform.localPosition;
            flag2.transform.position = flag2.transform.position + new Vector3(0, 25, 0);
        }
        else if (power == 3)
        {
            flag3 = GameObject.Find("flag3");
            flag3.transform.localPosition = myself.transform.localPosition;
            flag3.transform.position = flag3.transform.position + new Vector3(0, 25, 0);
        }
        else if (power == 4)
        {
            flag4 = GameObject.Find("flag4");
            flag4.transform.localPosition = myself.transform.localPosition;
            flag4.transform.position = flag4.transform.position + new Vector3(0, 25, 0);
        }
    }
    /// <summary>
    /// Server only: event-driven reset that sets the garrison and binds the territory to player
    /// object 1 to 4.
    /// </summary>
    [ServerAttribute]
    public void Territory_rewriting(float Soldier7, int power2, bool Headquarters2 = false)
    {
        // The float count is truncated toward zero.
        Soldier = (int)Soldier7;
        if (power2 == 1)
        {//eventで書き換えられた城のプレイヤーを取得
            playerComponent = GameObject.Find("player1").GetComponent<player>();
            playerComponent.Headquarters = myself;
            // Sets the player's Headquarters to this territory and its territory total to exactly
            // 1, overwriting earlier values; the Village, Fortress and Horse counters are left as
            // they are.
            playerComponent.Total_number_of_territories = 1;
            power = (byte)power2;
            Create(power);
            Debug.Log("所有勢力が1に変更されました");
        }
        else if (power2 == 2)
        {
            playerComponent = GameObject.Find("player2").GetComponent<player>();
            playerComponent.Headquarters = myself;
            playerComponent.Total_number_of_territories = 1;
            power = (byte)power2;
            Create(power);
        }
        else if (power2 == 3)
        {
            playerComponent = GameObject.Find("player3").GetComponent<player>();
            playerComponent.Headquarters = myself;
            playerComponent.Total_number_of_territories = 1;
            power = (byte)power2;
            Create(power);
        }
        else if (power2 == 4)
        {
            playerComponent = GameObject.Find("player4").GetComponent<player>();
            playerComponent.Headquarters = myself;
            playerComponent.Total_number_of_territories = 1;
            power = (byte)power2;
            Create(power);
        }
        Soldier_update(Soldier);
        // Marks the territory as headquarters and moves the flag for its power; if power2 was
        // outside 1 to 4, power has not changed, so the flag is chosen by the previous owner id.
        if (Headquarters2 == true)
        {
            Debug.Log(Headquarters2);
            Headquarters = true;
            Flag_movement();
        }
    }
}
