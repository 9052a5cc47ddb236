using UnityEngine;
using LorleTor;

/// <summary>
/// An input field of a window, bound by AutoMapping
/// </summary>
public class UIInputHolder
{
    [AutoMapping("/")]
    public UIInput Input;
}
