// The host program: opens a scene and reads the player's typed commands (see the README).
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Host
{
    /// <summary>
    /// Replies and complaints go here, while exceptions from handlers go through
    /// Debug.LogException.
    /// </summary>
    readonly TextWriter output;

    public Host(TextWriter output)
    {
        this.output = output;
        Scenes.Register();
    }

    public static void Main(string[] args)
    {
        var host = new Host(Console.Out);
        // With no argument the program opens SampleScene.
        host.Open(args.Length > 0 ? args[0] : "SampleScene");
        // Commands run one line at a time until ReadLine gives null at the end of input.
        string line;
        while ((line = Console.ReadLine()) != null) host.Do(line);
    }

    /// <summary>Opens a scene as the program's start does, and runs its first frame.</summary>
    public void Open(string scene)
    {
        Engine.Start(scene);
        // Start only builds the scene and runs Awake, so this frame is what runs each component's
        // Start and first Update before any command.
        Engine.Frame();
    }

    public void Do(string line)
    {
        // Runs of spaces are dropped, so in "click  Ok " words is click, Ok, and rest rejoins the
        // words with single spaces.
        string[] words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0) return;
        string rest = string.Join(" ", words.Skip(1));
        switch (words[0])
        {
            case "click": Handle(() => Click(rest)); break;
            // The last word is the value and the words between are the name: "set Player name
            // Taro" sets Player name to Taro, so a value cannot hold a space.
            case "set" when words.Length >= 3: Handle(() => Set(string.Join(" ", words.Skip(1).SkipLast(1)), words[^1])); break;
            // The count is read in the invariant culture, so "0,5" fails and falls to the default
            // case; Run rounds seconds over FrameStep, so 0.5 runs 30 frames.
            case "wait" when words.Length == 2 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds):
                // Exceptions from scripts during these frames are already logged by Engine.Call,
                // so wait needs no Handle.
                Engine.Run(seconds);
                break;
            // Bare look lists the scene's root objects; look with a name prints that object and
            // its whole subtree.
            case "look":
                if (rest == "") Look_scene();
                else if (Find(rest) is GameObject found) Look(found, "");
                else output.WriteLine("見つかりません: " + rest);
                break;
            // Also reached by set with fewer than three words and by a wait whose count does not
            // parse.
            default: output.WriteLine("わからないコマンド: " + line.Trim()); break;
        }
    }

    /// <summary>What a click's or a value change's handler throws is logged, as Unity's event system does.</summary>
    static void Handle(Action input)
    {
        // Without this catch, an exception from a handler would end Main's read loop and the
        // program with it.
        try { input(); }
        catch (Exception e) { Debug.LogException(e); }
    }

    /// <summary>
    /// An object by name ("Parent/Child" also works); among several of one name, one that is not
    /// parked under Dummy.
    /// </summary>
    public static GameObject Find(string name)
    {
        string[] path = name.Split('/');
        // The first part is matched against every live object, not only roots, and later parts
        // descend by direct child names.
        var found = Engine.Objects.Where(o => o.name == path[0]).ToList();
        // With two Panel objects, one under Dummy, the other is chosen; if all are parked, the
        // first found is used.
        GameObject go = found.FirstOrDefault(o => !Parked(o)) ?? found.FirstOrDefault();
        // Any missing step makes the result null rather than throwing.
        foreach (string child in path.Skip(1)) go = go?.transform.Find(child)?.gameObject;
        return go;
    }

    static bool Parked(GameObject go)
    {
        // Only ancestors are checked, so an object that is itself named Dummy is not parked.
        for (Transform t = go.transform.parent; t != null; t = t.parent)
            if (t.gameObject.name == "Dummy") return true;
        return false;
    }

    void Click(string name)
    {
        // The Button must be on the named object itself, not on a child.
        Button button = Find(name)?.GetComponent<Button>();
        if (button == null) output.WriteLine("ボタンが見つかりません: " + name);
        else if (!button.interactable) output.WriteLine(name + " は押せません");
        else button.onClick.Invoke();
    }

    void Set(string name, string value)
    {
        GameObject go = Find(name);
        Selectable control = go?.GetComponent<Selectable>();
        float number;
        // The value is parsed once for the Dropdown and Slider branches; a Dropdown takes it
        // truncated toward zero, so 2.7 gives 2 and -1.5 gives -1, and a Toggle instead needs true
        // or false in any letter case.
        bool isNumber = float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number);
        // Buttons are left to click. A value that fits none of the control's branches, such as abc
        // for a Slider, is reported rather than set.
        if (control == null || control is Button) output.WriteLine("設定できるものが見つかりません: " + name);
        else if (!control.interactable) output.WriteLine(name + " は操作できません");
        else if (control is InputField field)
        {
            field.text = value;
            // What is typed shows in the field's text too, as an input field's text component does.
            if (go.GetComponent<Text>() is Text shown) shown.text = value;
        }
        else if (control is Toggle toggle && bool.TryParse(value, out bool on)) toggle.isOn = on;
        else if (control is Dropdown dropdown && isNumber) dropdown.value = (int)number;
        else if (control is Slider slider && isNumber) slider.value = number;
        else output.WriteLine("値が合いません: " + value);
    }

    void Look_scene()
    {
        output.WriteLine("シーン: " + SceneManager.GetActiveScene().name);
        foreach (GameObject root in Engine.Roots) output.WriteLine("  " + root.name);
    }

    void Look(GameObject go, string indent)
    {
        Vector3 p = go.transform.position;
        // Only x and y are shown, and the floats are formatted in the current culture.
        string line = indent + go.name + " (" + p.x + ", " + p.y + ")";
        if (go.GetComponent<Text>() is Text text) line += " 文字: " + text.text;
        if (go.GetComponent<InputField>() is InputField field) line += " 入力: " + field.text;
        if (go.GetComponent<Image>() is Image image && image.sprite != null) line += " 絵: " + image.sprite.name;
        if (go.GetComponent<Dropdown>() is Dropdown dropdown) line += " 値: " + dropdown.value;
        if (go.GetComponent<Slider>() is Slider slider) line += " 値: " + slider.value + " (最大 " + slider.maxValue + ")";
        if (go.GetComponent<Toggle>() is Toggle toggle) line += toggle.isOn ? " オン" : " オフ";
        // Coming last, the disabled mark follows any value shown on the line.
        if (go.GetComponent<Selectable>() is Selectable control && !control.interactable) line += " 操作不可";
        output.WriteLine(line);
        // Each level of children is indented two more spaces.
        foreach (Transform child in go.transform.Children) Look(child.gameObject, indent + "  ");
    }
}
