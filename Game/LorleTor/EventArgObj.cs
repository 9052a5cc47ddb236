using UnityEngine;

namespace LorleTor
{
    /// <summary>
    /// NGUI 事件的枚举类型定义
    /// </summary>
    public enum ENguiEventType
    {
        None,
        onHover,    //void Hover(bool isOver)
        onPress,    //void Press(bool pressed)
        onClick,    //void Click()
        onDoubleClick,  ////void DoubleClick()
        onSelect,   //void Select(bool selected)
        onDrag,  //void Drag(Vector2 delta)
        onDrop,  //void Drop(GameObject go)
        onInput, //void Input(string text)
        onSubmit, //void Submit()
        onTooltip,  //void Tooltip(bool show)
        onSelectionChange,  //void SelectionChange()
        OnSliderChange, //void ChangeValue(float value)
        
    }


    
    /// <summary>
    /// 用于封装NGUI消息的参数
    /// </summary>
    public class EventArgObj
    {
        /// <summary>
        /// The forwarder that raised the event.
        /// </summary>
        public MonoBehaviour Obj;
        public ENguiEventType NguiEventType;
        /// <summary>
        /// The forwarder's EventIndex, distinguishing sources that share one delegate.
        /// </summary>
        public int EventIndex;
        /// <summary>
        /// Boxed bool for hover and press; null for click, tooltip and slider change.
        /// </summary>
        public object Value;

        public EventArgObj(MonoBehaviour obj, ENguiEventType eventType, int eventIndex,object value)
        {
            this.Obj = obj; this.NguiEventType = eventType; this.EventIndex = eventIndex; this.Value = value;
        }

    }
}
