using System;
using UnityEngine;

namespace LorleTor
{
    /// <summary>
    /// Marks a WndHandler class with the id of the window it handles (WndManager finds handlers by it)
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class WndField : Attribute
    {
        public int WndID;

        public WndField(int wndID)
        {
            WndID = wndID;
        }
    }
}

/// <summary>
/// Base of the window handlers: WndManager creates one on the first show of its window
/// </summary>
public abstract class WndHandler : GuiEventReceiver
{
    private int _wndID;

    public WndType WndType
    {
        get { return (WndType)_wndID; }
    }

    protected abstract void V_OnCreate();
    protected abstract void V_OnStaticUIUpdate();
    protected abstract void V_OnUIUpdate();
    protected abstract void V_OnVisible(bool visible);

    protected virtual void V_OnUIUpdateOneSec()
    {
    }

    /// <summary>
    /// true: the window joins the back-key order while it is visible
    /// </summary>
    public virtual bool OnAddToOrder()
    {
        return false;
    }

    /// <summary>
    /// the back key reached this window; true: handled
    /// </summary>
    public virtual bool OnEscapeClick()
    {
        return true;
    }

    internal void Create(int wndID, GameObject wndRoot)
    {
        _wndID = wndID;
        LorleTor.AutoMappingUtil.ProcessAutoMapping(this, this, wndRoot.transform);
        V_OnCreate();
        V_OnStaticUIUpdate();
    }

    internal void OnVisible(bool visible) { V_OnVisible(visible); }
    internal void OnUIUpdate() { V_OnUIUpdate(); }
    internal void OnUIUpdateOneSec() { V_OnUIUpdateOneSec(); }

    protected void RequestGUIShow(int wndID)
    {
        WndManager.Instance.RequestGUIShow(wndID);
    }

    protected void RequestGUIShow(uint wndID)
    {
        WndManager.Instance.RequestGUIShow(wndID);
    }

    protected void RequestGUIHide(WndType wndID)
    {
        WndManager.Instance.RequestGUIHide(wndID);
    }

    public static string GetWndString(int wndID, int key)
    {
        return WndManager.GetWndString(wndID, key);
    }

    public static string GetWndString(GUIStatus wndID, int key)
    {
        return WndManager.GetWndString((int)wndID, key);
    }

    public static string GetWndString(WndType wndID, int key)
    {
        return WndManager.GetWndString((int)wndID, key);
    }

    public virtual void OnClick(GameObject eventTarget)
    {
    }

    public virtual void OnTooltip(GameObject eventTarget)
    {
    }

    public virtual void OnHover(GameObject eventTarget, bool isOver)
    {
    }

    public virtual void OnPress(GameObject eventTarget, bool pressed)
    {
    }
}
