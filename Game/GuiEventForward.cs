/*
 * Relays UI input messages on this GameObject to up to two GuiEventReceiver objects or to one
 * delegate, tagging delegate calls with EventIndex. Each handler checks its Enable flag, notifies
 * _eventReceiver if set, then calls either _eventReceiverWndHandler or, only when that is null,
 * the stored delegate.
 */
using System;
using UnityEngine;
using LorleTor;

/// <summary>
/// For event forwarding
/// </summary>
public class GuiEventForward : MonoBehaviour
{
    /// <summary>
    /// Each flag gates one handler, and a false flag drops the message before any receiver or
    /// delegate sees it; SliderOnChange has no flag.
    /// </summary>
    public bool EnableOnClick;
    public bool EnableOnTooltip;
    public bool EnableOnHover;
    public bool EnableOnPress;
    
    /// <summary>
    /// Copied into every EventArgObj raised here, so one callback can tell several forwarders
    /// apart; receivers get the GameObject instead.
    /// </summary>
    [SerializeField]
    public int EventIndex;

    private ForwardMessageOnNguiWndEvent _customDelegateOnNguiWndEvent;

    public GuiEventReceiver _eventReceiver;

    public GuiEventReceiver _eventReceiverWndHandler;

    /// <summary>
    /// Keeps only the first delegate: while one is stored, later calls are ignored rather than
    /// combined.
    /// </summary>
    public void RegistCustomDelegateOnNguiEvent(ForwardMessageOnNguiWndEvent myEvent)
    {
        if (_customDelegateOnNguiWndEvent == null)
        {
            _customDelegateOnNguiWndEvent = myEvent;
        }
    }

    //Release the custom event
    public void UnRegistCustomDelegateOnNguiEvent(ForwardMessageOnNguiWndEvent myEvent)
    {
        // Removing the stored delegate leaves the field null, so the next
        // RegistCustomDelegateOnNguiEvent takes effect; removing a different delegate changes
        // nothing.
        _customDelegateOnNguiWndEvent -= myEvent;
    }

    void Start()
    {
    }

    /// <summary>
    /// Public entry point that ignores the Enable flags and both receivers; only the delegate is
    /// called, with a null Value.
    /// </summary>
    public void SliderOnChange()
    {
        if (_customDelegateOnNguiWndEvent != null)
        {
           _customDelegateOnNguiWndEvent(new EventArgObj(this,ENguiEventType.OnSliderChange,EventIndex,null));
        }
    }

    void OnClick()
    {
        if(!EnableOnClick)
        {
            return;
        }

        // An exception from _eventReceiver is logged and skips the later targets for this click.
        try
        {
            if (_eventReceiver != null)
            {
                _eventReceiver.OnClick(this.gameObject);
            }

            // The window handler and the delegate are alternatives: with _eventReceiverWndHandler
            // set, a registered delegate is not called.
            if (_eventReceiverWndHandler != null)
            {
                _eventReceiverWndHandler.OnClick(this.gameObject);
            }
            else
            {
                if (_customDelegateOnNguiWndEvent != null)
                {
                    _customDelegateOnNguiWndEvent(new EventArgObj(this, ENguiEventType.onClick, EventIndex, null));
                }
            }
        }
        catch (Exception exp)
        {
            Debug.LogException(exp);
        }
    }

    void OnHover(bool isOver)
    {
        if(!EnableOnHover)
        {
            return;
        }

        try
        {
            
            if (_eventReceiver != null)
            {
                _eventReceiver.OnHover(this.gameObject, isOver);
            }

            if (_eventReceiverWndHandler != null)
            {
                _eventReceiverWndHandler.OnHover(this.gameObject, isOver);
            }else
            {
                if (_customDelegateOnNguiWndEvent != null)
                {
                    // isOver is boxed into EventArgObj.Value, so delegate handlers unbox it as
                    // bool; OnPress does the same with pressed.
                    _customDelegateOnNguiWndEvent(new EventArgObj(this, ENguiEventType.onHover, 
                        EventIndex ,isOver));
                }
            }
            
        }
        catch (Exception exp)
        {
            Debug.LogException(exp);
        }
    }

    void OnPress(bool pressed)
    {
        if (!EnableOnPress)
        {
            return;
        }

        try
        {
            if (_eventReceiver != null)
            {
                _eventReceiver.OnPress(this.gameObject, pressed);
            }

            if (_eventReceiverWndHandler != null)
            {
                _eventReceiverWndHandler.OnPress(this.gameObject, pressed);
            }
            else
            {
                if (_customDelegateOnNguiWndEvent != null)
                {
                    _customDelegateOnNguiWndEvent(new EventArgObj(this, ENguiEventType.onPress, EventIndex, pressed));
                }
            }
        }
        catch (Exception exp)
        {
            Debug.LogException(exp);
        }

    }

    /// <summary>
    /// Has no try/catch, so an exception from a receiver or the delegate propagates to whoever sent
    /// the message.
    /// </summary>
    void OnTooltip()
    {
        if (!EnableOnTooltip)
        {
            return;
        }

        if (_eventReceiver != null)
        {
            _eventReceiver.OnTooltip(this.gameObject);
        }

        if (_eventReceiverWndHandler != null)
        {
            _eventReceiverWndHandler.OnTooltip(this.gameObject);
        }
        else
        {
            if (_customDelegateOnNguiWndEvent != null)
            {
                _customDelegateOnNguiWndEvent(new EventArgObj(this, ENguiEventType.onTooltip, EventIndex, null));
            }
        }
    }

}
