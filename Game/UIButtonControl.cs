using UnityEngine;

/// <summary>
/// The offset and scale a button takes while pressed
/// </summary>
public class UIButtonControl : MonoBehaviour
{
    public Vector3 pressed = Vector3.one;
    public Vector3 offsetPressed = Vector3.zero;
}
