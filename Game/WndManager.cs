/*
 * Holds one record per window id in a lazily created singleton, registered once by reflection from
 * [WndField] on concrete WndHandler subclasses. A window's prefab and handler are built on its
 * first show; show and hide flip the root object and call OnVisible; Update sends the back key
 * down the visible order and runs the once-a-second and dirty updates on visible windows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using LorleTor;

/// <summary>
/// Shows and hides the windows. A window is made on its first show from its prefab
/// ("UI/" + handler name without "Handler"), with the WndHandler class that carries its [WndField] id.
/// </summary>
public class WndManager
{
    private class CWndInfo
    {
        public int WndID;
        public Type HandlerType;
        public WndHandler Handler;
        public GameObject Root;
        public bool Visible;
        public bool Dirty;
    }

    private static WndManager _instance;
    public static WndManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new WndManager();
            }
            return _instance;
        }
    }

    private Dictionary<int, CWndInfo> _wndInfos = new Dictionary<int, CWndInfo>();
    // back-key order, top-most last
    private List<CWndInfo> _wndOrder = new List<CWndInfo>();
    private float _lastOneSecTime;

    private WndManager()
    {
        // Only the assembly holding WndManager is scanned; a handler class in another assembly is
        // never registered.
        foreach (Type type in typeof(WndManager).Assembly.GetTypes())
        {
            if (!type.IsSubclassOf(typeof(WndHandler)) || type.IsAbstract)
            {
                continue;
            }
            foreach (WndField field in type.GetCustomAttributes(typeof(WndField), false))
            {
                CWndInfo info = new CWndInfo();
                info.WndID = field.WndID;
                info.HandlerType = type;
                _wndInfos[info.WndID] = info;
            }
        }
        _lastOneSecTime = Time.time;
    }

    public static string GetWndString(int wndID, int key)
    {
        StringWndGameData data = MainMono.ClientM.GDM.GetStringWndData(wndID, key);
        if (data != null)
        {
            return data.text;
        }
        // Missing text shows the lookup instead of failing, e.g. table 17 key 3 gives NULL(17,3).
        return "NULL(" + wndID + "," + key + ")";
    }

    public void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            // Walks from the most recently ordered window downward and stops at the first handler
            // returning true; the base OnEscapeClick returns true, so a handler must override it
            // to return false to pass the key on.
            for (int i = _wndOrder.Count - 1; i >= 0; i--)
            {
                if (_wndOrder[i].Handler.OnEscapeClick())
                {
                    break;
                }
            }
        }

        // The timer resets to the current time rather than adding one second, so after a 1.3 s
        // frame gap the next second counts from that frame.
        bool oneSec = Time.time - _lastOneSecTime >= 1f;
        if (oneSec)
        {
            _lastOneSecTime = Time.time;
        }

        // Loops over a copy of the records, so a handler callback that changes _wndInfos cannot
        // break the enumeration.
        foreach (CWndInfo info in new List<CWndInfo>(_wndInfos.Values))
        {
            if (oneSec && info.Visible)
            {
                info.Handler.OnUIUpdateOneSec();
            }
            if (info.Dirty && info.Visible)
            {
                // Cleared before the call, so a MarkUIDirty made inside OnUIUpdate schedules
                // another update next frame; hidden windows keep the flag until they are shown.
                info.Dirty = false;
                info.Handler.OnUIUpdate();
            }
        }
    }

    public void RequestGUIShow(int wndID)
    {
        CWndInfo info;
        if (!_wndInfos.TryGetValue(wndID, out info) || info.Visible)
        {
            return;
        }

        if (info.Handler == null)
        {
            // Every "Handler" in the class name is removed, e.g. PayTableWndHandler loads
            // UI/PayTableWnd and names the instance PayTableWnd.
            string name = info.HandlerType.Name.Replace("Handler", string.Empty);
            GameObject prefab = (GameObject)Resources.Load("UI/" + name, typeof(GameObject));
            info.Root = (GameObject)UnityEngine.Object.Instantiate(prefab);
            info.Root.name = name;
            // Kept inactive while AutoMapping, V_OnCreate and V_OnStaticUIUpdate run; it is
            // switched on below only after Visible and Dirty are set.
            info.Root.SetActive(false);
            info.Handler = (WndHandler)Activator.CreateInstance(info.HandlerType);
            info.Handler.Create(wndID, info.Root);
        }

        info.Visible = true;
        info.Dirty = true;
        info.Root.SetActive(true);
        if (info.Handler.OnAddToOrder())
        {
            // Remove then Add moves a window shown again to the end, making it top-most for the
            // back key.
            _wndOrder.Remove(info);
            _wndOrder.Add(info);
        }
        info.Handler.OnVisible(true);
    }

    public void RequestGUIHide(int wndID)
    {
        CWndInfo info;
        if (!_wndInfos.TryGetValue(wndID, out info) || !info.Visible)
        {
            return;
        }

        info.Visible = false;
        _wndOrder.Remove(info);
        info.Handler.OnVisible(false);
        // Checked again because OnVisible(false) may show this same window; in that case its root
        // stays active.
        if (!info.Visible)
        {
            info.Root.SetActive(false);
        }
    }

    public void MarkUIDirty(int wndID)
    {
        CWndInfo info;
        if (_wndInfos.TryGetValue(wndID, out info))
        {
            info.Dirty = true;
        }
    }

    public void RequestGUI(int wndID)
    {
        RequestGUIShow(wndID);
    }

    // a hide may show another window again (TestWnd's shows the marquee): those are hidden too
    public void CloseAllWnd()
    {
        while (_wndInfos.Values.Any(info => info.Visible))
        {
            foreach (CWndInfo info in _wndInfos.Values)
            {
                RequestGUIHide(info.WndID);
            }
        }
    }

    public void RequestGUIShow(uint wndID) { RequestGUIShow((int)wndID); }
    public void RequestGUIShow(WndType wndID) { RequestGUIShow((int)wndID); }
    public void RequestGUIShow(GUIStatus wndID) { RequestGUIShow((int)wndID); }
    public void RequestGUIHide(uint wndID) { RequestGUIHide((int)wndID); }
    public void RequestGUIHide(WndType wndID) { RequestGUIHide((int)wndID); }
    public void RequestGUIHide(GUIStatus wndID) { RequestGUIHide((int)wndID); }
    public void MarkUIDirty(uint wndID) { MarkUIDirty((int)wndID); }
    public void MarkUIDirty(WndType wndID) { MarkUIDirty((int)wndID); }
    public void MarkUIDirty(GUIStatus wndID) { MarkUIDirty((int)wndID); }
}
