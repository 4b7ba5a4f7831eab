// Plays Unity's part for the hot-fix client, and no more: it builds the boot scene (the "UI" root
// and a Launch component), runs the player loop and takes a player's input, one command a line:
//   frames N | click NAME | type NAME TEXT | key KEYCODE | show | quit
// Options: --assets DIR (the Assets folder, default ./Assets), --data DIR (persistentDataPath,
// default ./PersistentData). It ends when the game calls Application.Quit or input ends.
using System;
using System.Globalization;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Object = UnityEngine.Object;

static class Program
{
    static GameObject UI;

    static void Main(string[] args)
    {
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            if (args[i] == "--assets") Application.dataPath = System.IO.Path.GetFullPath(args[i + 1]);
            else if (args[i] == "--data") Application.persistentDataPath = System.IO.Path.GetFullPath(args[i + 1]);
        }
        bool quit = false;
        Application.quitting += () => quit = true;

        UI = (GameObject)Object.Instantiate(Resources.Load("UI"));
        UI.name = "UI";
        new GameObject("Launch").AddComponent<Launch>();

        string line;
        while (!quit && (line = Console.ReadLine()) != null)
        {
            var parts = line.Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
            string arg = parts.Length > 1 ? parts[1] : "";
            switch (parts.Length > 0 ? parts[0] : "")
            {
                case "frames":
                    for (int n = int.Parse(arg, CultureInfo.InvariantCulture); n > 0; n--)
                    {
                        PlayerLoop.Step();
                    }
                    break;
                case "click":
                    Click(arg);
                    break;
                case "type":
                    var typed = arg.Split(' ', 2);
                    Type(typed[0], typed.Length > 1 ? typed[1] : "");
                    break;
                case "key":
                    Input.PressKey(Enum.Parse<KeyCode>(arg));
                    PlayerLoop.Step();
                    break;
                case "show":
                    Show(UI.transform, "");
                    break;
                case "quit":
                    Application.Quit();
                    break;
                case "":
                    break;
                default:
                    Console.WriteLine("unknown command: " + line);
                    break;
            }
        }
        Console.WriteLine(quit ? "application quit" : "input ended");
    }

    /// <summary>The first active object under UI with that name.</summary>
    static GameObject Find(string name, Transform t)
    {
        if (t.name == name && t.gameObject.activeInHierarchy)
        {
            return t.gameObject;
        }
        for (int i = 0; i < t.childCount; i++)
        {
            var found = Find(name, t.GetChild(i));
            if (found != null)
            {
                return found;
            }
        }
        return null;
    }

    static GameObject FindActive(string name)
    {
        var go = Find(name, UI.transform);
        if (go == null)
        {
            Console.WriteLine(name + ": no active object of that name");
        }
        return go;
    }

    /// <summary>A touch: pointer down, up and click on the object, then one frame.</summary>
    static void Click(string name)
    {
        var go = FindActive(name);
        if (go == null)
        {
            return;
        }
        var touch = new PointerEventData(EventSystem.current) { pointerEnter = go };
        ExecuteEvents.ExecuteHierarchy(go, touch, ExecuteEvents.pointerDownHandler);
        ExecuteEvents.ExecuteHierarchy(go, touch, ExecuteEvents.pointerUpHandler);
        ExecuteEvents.ExecuteHierarchy(go, touch, ExecuteEvents.pointerClickHandler);
        PlayerLoop.Step();
    }

    /// <summary>Sets the field's text, ends the edit, then one frame.</summary>
    static void Type(string name, string text)
    {
        var field = FindActive(name)?.GetComponent<InputField>();
        if (field == null)
        {
            return;
        }
        try
        {
            field.text = text;
            field.onEndEdit.Invoke(field.text);
        }
        catch (Exception e)
        {
            Debug.LogException(e);
        }
        PlayerLoop.Step();
    }

    static void Show(Transform t, string indent)
    {
        if (!t.gameObject.activeSelf)
        {
            return;
        }
        string details = "";
        if (t.GetComponent<Text>() is Text text) details += $" text=\"{text.text}\"";
        if (t.GetComponent<InputField>() is InputField field) details += $" text=\"{field.text}\"";
        if (t.GetComponent<Toggle>() is Toggle toggle) details += $" isOn={toggle.isOn}";
        if (t.GetComponent<Slider>() is Slider slider) details += $" value={slider.value.ToString("0.##", CultureInfo.InvariantCulture)}";
        if (t.GetComponent<CanvasGroup>() is CanvasGroup group) details += $" alpha={group.alpha.ToString(CultureInfo.InvariantCulture)}";
        Console.WriteLine($"{indent}{t.name}{details}");
        for (int i = 0; i < t.childCount; i++)
        {
            Show(t.GetChild(i), indent + "  ");
        }
    }
}
