using UnityEngine;
using LorleTor;

/// <summary>
/// A button of a window: its object, button, label and background, bound by AutoMapping
/// </summary>
public class UIButtonHolder
{
    [AutoMapping("/")]
    public GameObject OwnerObj;

    [AutoMapping("/")]
    public UIButton Btn;

    [AutoMapping("Label")]
    public UILabel Label;

    [AutoMapping("Background")]
    public UISprite BackGround;
}
