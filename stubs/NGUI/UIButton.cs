// Stand-in for NGUI's UIButton, UIInput, UICamera.Notify and EventDelegate (Tasharen NGUI).
// Clicks reach a GameObject as NGUI delivers them: UICamera.Notify(go, "OnClick", null) sends the message
// to its components (a button that is not isEnabled has no live collider, so the host does not click it).
using System.Collections.Generic;
using UnityEngine;

public class EventDelegate
{
    public delegate void Callback();

    private readonly Callback mCallback;

    public EventDelegate(Callback call) { mCallback = call; }

    public void Execute() { mCallback?.Invoke(); }

    public static void Execute(List<EventDelegate> list)
    {
        if (list == null) return;
        foreach (var del in list.ToArray()) del.Execute();
    }

    public static EventDelegate Add(List<EventDelegate> list, Callback callback)
    {
        foreach (var del in list) if (del.mCallback == callback) return del;
        var ed = new EventDelegate(callback);
        list.Add(ed);
        return ed;
    }

    public static void Set(List<EventDelegate> list, Callback callback)
    {
        list.Clear();
        list.Add(new EventDelegate(callback));
    }

    public static bool Remove(List<EventDelegate> list, Callback callback)
    {
        return list.RemoveAll(del => del.mCallback == callback) > 0;
    }
}

public class UIButton : MonoBehaviour
{
    public Color disabledColor = Color.grey;
    public List<EventDelegate> onClick = new List<EventDelegate>();
    public bool isEnabled = true;
    private string mNormalSprite;

    // Shown by the UISprite on the same object, as in NGUI's normal state.
    public string normalSprite
    {
        get { return mNormalSprite; }
        set
        {
            mNormalSprite = value;
            foreach (var sprite in gameObject.GetComponents<UISprite>()) sprite.spriteName = value;
        }
    }
    public string pressedSprite;

    void OnClick()
    {
        if (isEnabled) EventDelegate.Execute(onClick);
    }
}

public class UIInput : MonoBehaviour
{
    public Color activeTextColor = Color.white;
    public List<EventDelegate> onSubmit = new List<EventDelegate>();
    public List<EventDelegate> onChange = new List<EventDelegate>();
    public bool isSelected;
    public UILabel label;
    private string mValue = "";
    private string mDefaultText;

    // Setting a new value shows it and runs onChange.
    public string value
    {
        get { return mValue; }
        set
        {
            if (value == null) value = "";
            if (mValue == value) return;
            mValue = value;
            UpdateLabel();
            EventDelegate.Execute(onChange);
        }
    }

    // The value in the input's label (its child "Label"), or the label's first text (the default text) while empty.
    public void UpdateLabel()
    {
        if (label == null) label = transform.Find("Label")?.GetComponent<UILabel>();
        if (label == null) return;
        if (mDefaultText == null) mDefaultText = label.text;
        label.text = mValue == "" ? mDefaultText : mValue;
    }
}

public static class UICamera
{
    // Sends NGUI's event message (OnClick, OnPress, OnHover, OnSubmit...) to an active object's components.
    public static void Notify(GameObject go, string funcName, object obj)
    {
        if (go != null && go.activeInHierarchy) go.SendMessage(funcName, obj);
    }
}
