using UnityEngine;

    /// <summary>
    /// Look at which events can be intercepted in NGUI, available, but also the use of forward
    /// </summary>

    public interface GuiEventReceiver
    {
        /// <summary>
        /// eventTarget is the GameObject carrying the forwarder, not the receiver itself.
        /// </summary>
        void OnClick(GameObject eventTarget);
        void OnTooltip(GameObject eventTarget);
        void OnHover(GameObject eventTarget, bool isOver);
        void OnPress(GameObject eventTarget, bool pressed);
    }
