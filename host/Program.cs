// The start: the shortest program that does the engine's part for the game's scripts. It makes what the scenes hold
// (the UIRoot_A and UIRoot_B canvases, the main camera, the debug print view, AppMain), runs frames, and takes
// commands from standard input, a line each: touches, typing, physics contacts, frames and `show` for the screen.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.Tilemaps;
using UnityEngine.UI;

public class Host
{
    private readonly TextWriter _out;
    /// <summary>
    /// Screen point of the previous pointer command, used for each event's delta; a press resets
    /// it, so a press always has a zero delta.
    /// </summary>
    private Vector2 _lastPointer;

    public Host(TextWriter output) { _out = output; }

    public static void Main(string[] args)
    {
        // The --data option only counts when a value follows it; a relative path is made absolute
        // against the current directory before any object exists.
        int data = Array.IndexOf(args, "--data");
        if (data >= 0 && data + 1 < args.Length) Application.persistentDataPath = Path.GetFullPath(args[data + 1]);
        Console.OutputEncoding = Encoding.UTF8;
        var host = new Host(Console.Out);
        host.Start();
        string line;
        while ((line = Console.ReadLine()) != null && host.Run(line)) { }
        Environment.Exit(0); // the game's path-finding threads end with the program, as when Unity quits
    }

    /// <summary>The first scene, AppMain on its own object, and a first frame.</summary>
    public void Start()
    {
        // Each scene load builds the canvases, camera and debug view for that scene; the direct
        // call builds them for the scene already open at start.
        SceneManager.sceneLoaded += (scene, mode) => MakeScene();
        MakeScene();
        // AppMain comes after MakeScene, so the canvases and camera already exist when it is
        // added; the first frame runs before any command is read.
        new GameObject("AppMain").AddComponent<AppMain>();
        Engine.Step();
    }

    private static void MakeScene()
    {
        MakeCanvas("UIRoot_A");
        GameObject top = MakeCanvas("UIRoot_B");
        // The MainCamera tag is what Camera.main, used by ScreenCentre, looks for.
        var camera = new GameObject("MainCamera") { tag = "MainCamera" };
        camera.transform.position = new Vector3(0, 0, -10);
        camera.AddComponent<Camera>();
        camera.AddComponent<CameraBehaviour>();
        var debug = new GameObject("DebugPrintView");
        debug.AddComponent<RectTransform>();
        debug.transform.SetParent(top.transform, false);
        var viewport = new GameObject("Viewport");
        viewport.transform.SetParent(debug.transform, false);
        new GameObject("Content").transform.SetParent(viewport.transform, false);
        debug.AddComponent<DebugPrintView>();
    }

    /// <summary>
    /// With no parent and a centred pivot, an 800 by 600 screen gives anchoredPosition (400, 300)
    /// and a rect from (-400, -300), so canvas units match screen pixels.
    /// </summary>
    private static GameObject MakeCanvas(string tag)
    {
        var canvas = new GameObject(tag) { tag = tag };
        var rect = canvas.AddComponent<RectTransform>();
        rect.sizeDelta = new Vector2(Screen.width, Screen.height);
        rect.localPosition = new Vector3(Screen.width / 2f, Screen.height / 2f, 0);
        canvas.AddComponent<Canvas>();
        canvas.AddComponent<CanvasScaler>();
        return canvas;
    }

    /// <summary>Runs one command and a frame after it; false at `quit`.</summary>
    public bool Run(string line)
    {
        // Extra spaces do not matter; a blank line returns before the frame step, so it costs no
        // frame.
        string[] w = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (w.Length == 0) return true;
        try
        {
            switch (w[0])
            {
                case "quit": return false;
                // frames N returns without the extra frame that other commands get, and an N of
                // zero or less steps none.
                case "frames": for (int i = int.Parse(w[1]); i > 0; i--) Engine.Step(); return true;
                case "show": _out.Write(Show(w.Length > 1 ? w[1] : null)); break;
                case "click": Need<Button>(Find(w[1])).onClick.Invoke(); break;
                // The text is the remaining words joined by single spaces, so runs of spaces
                // shrink to one.
                case "type": Need<InputField>(Find(w[1])).Type(string.Join(" ", w.Skip(2))); break;
                // The Dropdown setter clamps the number to the options.
                case "choose": Need<Dropdown>(Find(w[1])).value = int.Parse(w[2]); break;
                case "press": case "drag": case "release": Pointer(w); break;
                case "touch": Touch(Find(w[1]), Find(w[2])); break;
                default: _out.WriteLine("error: unknown command " + w[0]); return true;
            }
        }
        catch (Exception e) when (!(e is OutOfMemoryException))
        {
            // Errors from bad input print only their message, and other exceptions print in full
            // with their stack trace; either way the frame below still runs.
            _out.WriteLine("error: " + (e is ArgumentException || e is IndexOutOfRangeException || e is FormatException ? e.Message : e.ToString()));
        }
        Engine.Step();
        return true;
    }

    /// <summary>
    /// Depth-first, parent before children; an object whose own active flag is off is skipped
    /// together with everything under it.
    /// </summary>
    private static IEnumerable<(GameObject go, string path)> Walk(GameObject go, string path)
    {
        if (!go.activeSelf) yield break;
        path = path == null ? go.name : path + "/" + go.name;
        yield return (go, path);
        foreach (Transform child in go.transform)
            foreach (var item in Walk(child.gameObject, path)) yield return item;
    }

    /// <summary>NAME is a name or the end of a path; NAME#2 is the second active match.</summary>
    public GameObject Find(string name)
    {
        // A leading '#' stays part of the name. 'OK#2' takes the second match of 'OK'; 'Panel/OK'
        // matches 'UIRoot_A/Panel/OK' but not 'UIRoot_A/MyPanel/OK', because a match must begin
        // after a '/'.
        int nth = 1, hash = name.LastIndexOf('#');
        if (hash > 0) { nth = int.Parse(name.Substring(hash + 1)); name = name.Substring(0, hash); }
        GameObject found = Engine.Roots.SelectMany(r => Walk(r, null))
            .Where(x => x.path == name || x.path.EndsWith("/" + name)).Select(x => x.go).Skip(nth - 1).FirstOrDefault();
        return found ?? throw new ArgumentException("no active object " + name);
    }

    /// <summary>A component on the object; a placeholder has those its prefab would have had (the stand-in's GetComponent).</summary>
    private static T Need<T>(GameObject go) where T : Component
    {
        return go.GetComponent<T>() ?? throw new ArgumentException(go.name + " has no " + typeof(T).Name);
    }

    private static bool OnCanvas(GameObject go) { return go.transform.Root().gameObject.components.OfType<Canvas>().Any(); }

    /// <summary>Where an object is on the screen, in pixels.</summary>
    public static Vector2 ScreenCentre(GameObject go)
    {
        // Canvas objects use their rect's centre in world space, which is already in pixels on
        // these canvases; anything else is projected through Camera.main.
        if (OnCanvas(go) && go.transform is RectTransform rect) return rect.TransformPoint(rect.rect.center);
        return Camera.main.WorldToScreenPoint(go.transform.position);
    }

    private void Pointer(string[] w)
    {
        GameObject go = Find(w[1]);
        // X and Y are read with the invariant culture, so '12.5' parses the same on any machine.
        Vector2 at = w.Length >= 4 ? new Vector2(float.Parse(w[2], CultureInfo.InvariantCulture), float.Parse(w[3], CultureInfo.InvariantCulture)) : ScreenCentre(go);
        // After a press at (100, 100), a drag to (130, 90) gets delta (30, -10).
        if (w[0] == "press") _lastPointer = at;
        var data = new PointerEventData { pointerId = 0, position = at, delta = at - _lastPointer };
        _lastPointer = at;
        Input.mousePosition = at;
        // The event bubbles: the first object from the target upwards that has a handler of that
        // kind gets it, and only its first such component.
        for (Transform t = go.transform; t != null; t = t.parent)
        {
            var handlers = t.gameObject.components.Where(c => c != null);
            if (w[0] == "press" && handlers.OfType<IPointerDownHandler>().FirstOrDefault() is IPointerDownHandler down) { down.OnPointerDown(data); return; }
            if (w[0] == "drag" && handlers.OfType<IDragHandler>().FirstOrDefault() is IDragHandler drag) { drag.OnDrag(data); return; }
            if (w[0] == "release" && handlers.OfType<IPointerUpHandler>().FirstOrDefault() is IPointerUpHandler up) { up.OnPointerUp(data); return; }
        }
        throw new ArgumentException("no pointer handler on " + w[1] + " or its parents");
    }

    /// <summary>A physics contact: each side's behaviours get OnTriggerEnter2D with the other's collider.</summary>
    private void Touch(GameObject a, GameObject b)
    {
        Collider2D ca = Need<Collider2D>(a), cb = Need<Collider2D>(b);
        // No contact means no calls, but Run still steps a frame afterwards.
        if (!ca.enabled || !cb.enabled || !a.activeInHierarchy || !b.activeInHierarchy) { _out.WriteLine("no contact"); return; }
        // The component lists are copied, so a handler that adds or removes components does not
        // break the loop; a's behaviours are called before b's.
        foreach (MonoBehaviour mb in a.components.OfType<MonoBehaviour>().ToList()) Engine.Call(mb, "OnTriggerEnter2D", cb);
        foreach (MonoBehaviour mb in b.components.OfType<MonoBehaviour>().ToList()) Engine.Call(mb, "OnTriggerEnter2D", ca);
    }

    /// <summary>The active tree under NAME, or all: names, control values, world positions, tile counts.</summary>
    public string Show(string name = null)
    {
        var sb = new StringBuilder();
        // With a name, paths restart at that object, so its subtree's indentation starts at zero.
        IEnumerable<GameObject> tops = name == null ? Engine.Roots : new[] { Find(name) };
        foreach (GameObject top in tops)
            foreach (var (go, path) in Walk(top, null))
                sb.Append(new string(' ', 2 * path.Count(ch => ch == '/'))).Append(go.name).Append(Describe(go)).Append('\n');
        return sb.ToString();
    }

    private static string Describe(GameObject go)
    {
        var sb = new StringBuilder();
        foreach (Component c in go.components.Where(x => x != null))
        {
            switch (c)
            {
                case Text t: sb.Append(" text=\"").Append(t.text).Append('"'); break;
                case InputField f: sb.Append(" input=\"").Append(f.text).Append('"'); break;
                case Slider s: sb.Append(" value=").Append(s.value.ToString("0.##", CultureInfo.InvariantCulture)); break;
                case Dropdown d: sb.Append(" choice=").Append(d.value).Append(" options=[").Append(string.Join("|", d.options.Select(o => o.text))).Append(']'); break;
                case Image i when i.enabled && i.sprite != null: sb.Append(" sprite=").Append(i.sprite.name); break;
                case SpriteRenderer r when r.sprite != null: sb.Append(" sprite=").Append(r.sprite.name); break;
                case Tilemap m: sb.Append(" tiles=").Append(m.tileCount); break;
                case BasePersonBehaviour p when p.Person != null: sb.Append(" hp=").Append(p.Person.HP); break;
            }
        }
        Transform parent = go.transform.parent;
        // Position shows for objects off the canvases that are roots or differ from their parent,
        // compared with Vector3's tolerant ==.
        if (!OnCanvas(go) && (parent == null || parent.position != go.transform.position))
            sb.Append(" pos=").Append(go.transform.position);
        if (go.layer != 0) sb.Append(" layer=").Append(LayerMask.LayerToName(go.layer));
        return sb.ToString();
    }
}
