// The host program, standing in for Unity's player: it loads a scene (SplashScene unless one is
// named, as the editor plays the open scene), runs frames of game time and carries out the
// player's typed commands, one a line, from standard input or a file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public sealed class Host
{
    const string Help = "commands: show | click NAME | type NAME TEXT | tap X Y | swipe X1 Y1 X2 Y2 [HOLD] | key KEY | wait SECONDS | quit";

    readonly TextWriter output;

    public Host(TextWriter output) => this.output = output;

    public bool Quit => Application.quitRequested;

    /// <summary>Loads the first scene and runs its first frame.</summary>
    public void Start(string scene)
    {
        SceneManager.LoadScene(scene);
        Runtime.Step();
    }

    /// <summary>Carries out one command line; false when the program should end.</summary>
    public bool Execute(string line)
    {
        var parts = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (parts.Length == 0 || parts[0].StartsWith("#")) return true;
        try
        {
            switch (parts[0].ToLowerInvariant())
            {
                case "show": output.Write(Show()); break;
                case "click": Click(Arg(parts, 1)); break;
                case "type": Type(Arg(parts, 1), string.Join(" ", parts.Skip(2))); break;
                case "tap": Input.QueueTap(ScreenPoint(Number(parts, 1), Number(parts, 2))); Runtime.Run(0.2f); break;
                case "swipe":
                    float hold = parts.Length > 5 ? Number(parts, 5) : 0f;
                    Input.QueueSwipe(ScreenPoint(Number(parts, 1), Number(parts, 2)), ScreenPoint(Number(parts, 3), Number(parts, 4)),
                        (int)Math.Round(hold / Runtime.FrameStep));
                    Runtime.Run(0.5f + hold);
                    break;
                case "key": Input.QueueKey(Enum.Parse<KeyCode>(Arg(parts, 1), true)); Runtime.Run(0.1f); break;
                case "wait": Runtime.Run(Number(parts, 1)); break;
                case "quit": Application.Quit(); break;
                default: output.WriteLine(Help); break;
            }
        }
        catch (Exception e) when (e is ArgumentException || e is FormatException || e is InvalidOperationException)
        {
            output.WriteLine("! " + e.Message);
        }
        if (Quit) output.WriteLine("The game has quit.");
        return !Quit;
    }

    static string Arg(string[] parts, int i) =>
        i < parts.Length ? parts[i] : throw new ArgumentException("missing argument; " + Help);

    static float Number(string[] parts, int i) =>
        float.Parse(Arg(parts, i), System.Globalization.CultureInfo.InvariantCulture);

    static Vector2 ScreenPoint(float x, float y) =>
        Camera.main ? (Vector2)Camera.main.WorldToScreenPoint(new Vector3(x, y, 0)) : new Vector2(x, y);

    // ---- show ------------------------------------------------------------------------------
    /// <summary>The screen as text: active UI with its texts and controls, and world objects.</summary>
    public string Show()
    {
        var text = new StringBuilder();
        var names = Labels();
        text.AppendLine("== " + SceneManager.GetActiveScene().name + " ==");
        foreach (var go in Runtime.LiveObjects().Where(o => o.transform.parent == null && o.activeInHierarchy))
            Describe(go, 0, names, text);
        return text.ToString();
    }

    static Dictionary<GameObject, string> Labels()
    {
        var labels = new Dictionary<GameObject, string>();
        foreach (var group in Runtime.LiveObjects().Where(o => o.activeInHierarchy).GroupBy(o => o.name))
        {
            var list = group.ToList();
            for (int i = 0; i < list.Count; i++) labels[list[i]] = list.Count == 1 ? group.Key : group.Key + "[" + i + "]";
        }
        return labels;
    }

    static void Describe(GameObject go, int depth, Dictionary<GameObject, string> labels, StringBuilder text)
    {
        var parts = new List<string>();
        var label = labels[go];
        var t = go.GetComponent<Text>();
        if (t != null && t.enabled && t.text.Length > 0) parts.Add("\"" + t.text.Replace("\n", " ") + "\"");
        var button = go.GetComponent<Button>();
        if (button != null && button.enabled) parts.Add(button.interactable ? "[button]" : "[button, disabled]");
        var captions = button != null ? Captions(go) : new List<Transform>();
        foreach (var caption in captions) parts.Add("\"" + caption.GetComponent<Text>().text + "\"");
        var toggle = go.GetComponent<Toggle>();
        if (toggle != null && toggle.enabled) parts.Add(toggle.isOn ? "[x] toggle" : "[ ] toggle");
        var slider = go.GetComponent<Slider>();
        if (slider != null) parts.Add("slider " + slider.value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
        var image = go.GetComponent<Image>();
        if (image != null && image.enabled && image.fillAmount < 1) parts.Add("fill " + image.fillAmount.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
        var input = go.GetComponent<InputField>();
        if (input != null) parts.Add("input \"" + input.text + "\"");
        if (go.GetComponent<Collider2D>() != null || go.GetComponent<Collider>() != null || go.GetComponent<IUnitController>() != null)
        {
            var p = go.transform.position;
            parts.Add(string.Format(System.Globalization.CultureInfo.InvariantCulture, "at ({0:0.#}, {1:0.#})", p.x, p.y));
        }
        bool shown = parts.Count > 0;
        if (shown) text.Append(new string(' ', depth * 2)).Append(label).Append(": ").AppendLine(string.Join(" ", parts));
        foreach (Transform child in go.transform)
            if (child.gameObject.activeSelf && !captions.Contains(child)) Describe(child.gameObject, shown ? depth + 1 : depth, labels, text);
    }

    /// <summary>A button's caption: its direct children that hold only a text.</summary>
    static List<Transform> Captions(GameObject button) =>
        button.transform.children.Where(c => c.gameObject.activeSelf && c.childCount == 0
            && c.GetComponent<Text>() != null && c.gameObject.components.Count == 2).ToList();

    // ---- click, type ---------------------------------------------------------------------
    static GameObject Find(string name)
    {
        int index = 0;
        var open = name.LastIndexOf('[');
        if (open > 0 && name.EndsWith("]"))
        {
            index = int.Parse(name[(open + 1)..^1]);
            name = name[..open];
        }
        var path = name.Split('/');
        var found = Runtime.LiveObjects().Where(o => o.activeInHierarchy && o.name == path[^1] && PathMatches(o, path)).ToList();
        if (index >= found.Count) throw new ArgumentException("no active object named " + name + (index > 0 ? "[" + index + "]" : ""));
        return found[index];
    }

    static bool PathMatches(GameObject go, string[] path)
    {
        var t = go.transform;
        for (int i = path.Length - 1; i >= 0; i--, t = t.parent)
            if (t == null || t.name != path[i]) return false;
        return true;
    }

    void Click(string name)
    {
        var go = Find(name);
        var button = go.GetComponent<Button>();
        var toggle = go.GetComponent<Toggle>();
        bool pressed = button != null ? button.Press() : toggle != null ? toggle.Press()
            : throw new ArgumentException(name + " is neither a button nor a toggle");
        if (!pressed) output.WriteLine("! " + name + " is not interactable");
        Runtime.Step();
    }

    void Type(string name, string value)
    {
        var field = Find(name).GetComponent<InputField>() ?? throw new ArgumentException(name + " is not an input field");
        field.text = value;
        Runtime.Step();
    }
}
