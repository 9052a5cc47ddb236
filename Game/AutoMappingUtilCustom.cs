using UnityEngine;
using LorleTor;

/// <summary>
/// The project's AutoMapping hooks: a bound component whose field names a callback gets a
/// GuiEventForward, so that a click on it reaches that handler method with the list index.
/// </summary>
public class AutoMappingUtilCustom
{
    public static void Init()
    {
        AutoMappingUtil.OnComponentBind = OnComponentBind;
    }

    private static bool OnComponentBind(Component uicomp, ForwardMessageOnNguiWndEvent guiEvent)
    {
        if (uicomp == null || guiEvent == null)
        {
            return false;
        }

        GuiEventForward forward = uicomp.gameObject.GetComponent<GuiEventForward>();
        if (forward == null)
        {
            forward = uicomp.gameObject.AddComponent<GuiEventForward>();
        }
        forward.EnableOnClick = true;
        forward.EventIndex = AutoMappingUtil.EventIndex;
        forward.RegistCustomDelegateOnNguiEvent(guiEvent);
        return true;
    }
}
