// Stand-in for AppLink, the native deep-link bridge: a link opened on the device ("scheme://event/CODE")
// reaches onAppLinkEvent as its path parts ({"event", "CODE"}). The host passes links in with AppLink.Open
// (on a device the link brings the app back: PlayerLoop.Pause(false)); Update delivers them while Enable is set.
using System;
using System.Collections.Generic;

public class AppLink
{
    public static AppLink Instance { get; } = new AppLink();

    private readonly Queue<string> pending = new Queue<string>();
    public bool Enable;
    public event Action<string[]> onAppLinkEvent;

    public void Init(string scheme) { }

    // A link opened on the device (the host's `link <uri>`).
    public static void Open(string uri) { Instance.pending.Enqueue(uri); }

    public void Update()
    {
        while (Enable && pending.Count > 0) onAppLinkEvent?.Invoke(GetArgs(pending.Dequeue()));
    }

    // "scheme://a/b?x" -> {"a", "b"}; null for an empty link.
    public static string[] GetArgs(string uri)
    {
        if (string.IsNullOrEmpty(uri)) return null;
        int at = uri.IndexOf("://", StringComparison.Ordinal);
        string path = at < 0 ? uri : uri.Substring(at + 3);
        int q = path.IndexOf('?');
        if (q >= 0) path = path.Substring(0, q);
        return path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
    }
}
