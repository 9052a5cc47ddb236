// The short example that plays Unity's part for the client: it creates the GameObject holding MainMono,
// runs the player loop at about 30 frames a second and takes typed commands from standard input:
//   click <path>        OnClick to the object at that path under the visible windows
//   type <path> <text>  sets that UIInput's value
//   key escape          the back key
//   link <uri>          an app link opened on the device
//   dump                the visible windows' labels, sprites and button states
//   pause | resume      OnApplicationPause(true | false)
//   quit                OnApplicationQuit, then exit (the host also exits when the client quits the application)
// Optional start arguments, the device's install-time data: --deferred-link <uri> (the Facebook deferred app link)
// and --referrer <text> (the install referrer).
// A path is the names of objects from any visible object down, "/" between them (e.g. page0/btnLoginGuest).
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Text;
using System.Threading;
using UnityEngine;

public class Host
{
    public const float FRAME_TIME = 1f / 30;
    public readonly MainMono Mono;

    public Host()
    {
        Mono = MainMono.Instance ?? new GameObject("MainMono").AddComponent<MainMono>();
    }

    public static int Main(string[] args)
    {
        for (int i = 0; i + 1 < args.Length; i += 2)
            if (args[i] == "--deferred-link") RdxPlugin.DeferredAppLink = args[i + 1];
            else if (args[i] == "--referrer") RdxPlugin.InstallReferrer = args[i + 1];
        var host = new Host();
        var lines = new ConcurrentQueue<string>();
        new Thread(() => { string l; while ((l = Console.ReadLine()) != null) lines.Enqueue(l); lines.Enqueue("quit"); }) { IsBackground = true }.Start();
        var clock = Stopwatch.StartNew();
        double last = 0;
        while (!PlayerLoop.Quitted)
        {
            string line;
            while (lines.TryDequeue(out line)) Console.Write(host.Command(line));
            double now = clock.Elapsed.TotalSeconds;
            host.Frame((float)Math.Min(now - last, 0.25));
            last = now;
            Thread.Sleep(Math.Max(0, (int)((last + FRAME_TIME - clock.Elapsed.TotalSeconds) * 1000)));
        }
        return 0;
    }

    // One frame of the device: the player loop (the slot screen's update delivers the app links).
    public void Frame(float deltaTime = FRAME_TIME)
    {
        PlayerLoop.Step(deltaTime);
    }

    // Runs one typed command; returns what it prints.
    public string Command(string line)
    {
        string[] w = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
        if (w.Length == 0) return string.Empty;
        GameObject go = w.Length > 1 ? Find(w[1]) : null;
        switch (w[0])
        {
            case "click" when w.Length > 1:
                if (go == null) return "not found: " + w[1] + "\n";
                foreach (UIButton btn in go.GetComponents<UIButton>())
                    if (!btn.isEnabled) return "disabled: " + w[1] + "\n";
                UICamera.Notify(go, "OnClick", null);
                return string.Empty;
            case "type" when w.Length > 1:
                UIInput[] inputs = go != null ? go.GetComponents<UIInput>() : new UIInput[0];
                if (inputs.Length == 0) return "not found: " + w[1] + "\n";
                inputs[0].value = w.Length > 2 ? w[2] : string.Empty;
                return string.Empty;
            case "key":
                if (w.Length > 1 && w[1] == "escape") Input.PressKey(KeyCode.Escape);
                return string.Empty;
            case "link":
                if (w.Length > 1) AppLink.Open(w[1]);
                return string.Empty;
            case "dump": return Dump();
            case "pause": PlayerLoop.Pause(true); return string.Empty;
            case "resume": PlayerLoop.Pause(false); return string.Empty;
            case "quit": PlayerLoop.Quit(); return string.Empty;
        }
        return "commands: click <path>, type <path> <text>, key escape, link <uri>, dump, pause, resume, quit\n";
    }

    // The first active object whose name is the path's first part and whose active children follow the rest.
    public static GameObject Find(string path)
    {
        string[] parts = path.Split('/', StringSplitOptions.RemoveEmptyEntries);
        foreach (GameObject root in PlayerLoop.RootObjects)
        {
            GameObject found = Find(root.transform, parts);
            if (found != null) return found;
        }
        return null;
    }

    static GameObject Find(Transform t, string[] parts)
    {
        if (!t.gameObject.activeInHierarchy) return null;
        if (t.name == parts[0])
        {
            Transform at = t;
            for (int i = 1; at != null && i < parts.Length; i++) at = Child(at, parts[i]);
            if (at != null) return at.gameObject;
        }
        for (int i = 0; i < t.childCount; i++)
        {
            GameObject found = Find(t.GetChild(i), parts);
            if (found != null) return found;
        }
        return null;
    }

    static Transform Child(Transform t, string name)
    {
        for (int i = 0; i < t.childCount; i++)
            if (t.GetChild(i).name == name && t.GetChild(i).gameObject.activeInHierarchy) return t.GetChild(i);
        return null;
    }

    // The stand-in for the renderer: every active object's label text, sprite name and button state, then the
    // device's scheduled local notifications and the analytics hits.
    public static string Dump()
    {
        var sb = new StringBuilder();
        foreach (GameObject root in PlayerLoop.RootObjects)
        {
            if (root.activeInHierarchy && root.transform.childCount > 0) sb.Append('[').Append(root.name).Append("]\n");
            Dump(root.transform, root.name, sb);
        }
        foreach (var n in RdxPlugin.Notifications) sb.Append("notification ").Append(n).Append('\n');
        foreach (string hit in GoogleAnalytics.Hits) sb.Append("analytics ").Append(hit).Append('\n');
        return sb.ToString();
    }

    static void Dump(Transform t, string path, StringBuilder sb)
    {
        if (!t.gameObject.activeInHierarchy) return;
        foreach (UILabel label in t.gameObject.GetComponents<UILabel>())
            if (!string.IsNullOrEmpty(label.text)) sb.Append(path).Append(" label \"").Append(label.text.Replace("\n", "\\n")).Append("\"\n");
        foreach (UISprite sprite in t.gameObject.GetComponents<UISprite>())
            if (!string.IsNullOrEmpty(sprite.spriteName)) sb.Append(path).Append(" sprite ").Append(sprite.spriteName).Append('\n');
        foreach (UIButton btn in t.gameObject.GetComponents<UIButton>())
            sb.Append(path).Append(btn.isEnabled ? " button on\n" : " button off\n");
        for (int i = 0; i < t.childCount; i++) Dump(t.GetChild(i), path + "/" + t.GetChild(i).name, sb);
    }
}
