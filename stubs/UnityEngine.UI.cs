// Stand-in for Unity's UnityEngine.UI controls: what they hold and the events they fire. As in
// Unity, a Dropdown, Slider or Toggle fires onValueChanged when its value changes.
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text;
    }

    public class Image : MonoBehaviour
    {
        public Sprite sprite;
    }

    public class Selectable : MonoBehaviour
    {
        public bool interactable = true;

        // A control's value changes, and only then fires its onValueChanged, as in Unity.
        protected static void Change<T>(ref T current, T value, UnityEvent<T> onValueChanged)
        {
            if (System.Collections.Generic.EqualityComparer<T>.Default.Equals(current, value)) return;
            current = value;
            onValueChanged.Invoke(value);
        }
    }

    public class Button : Selectable
    {
        public class ButtonClickedEvent : UnityEvent { }
        public ButtonClickedEvent onClick = new ButtonClickedEvent();
    }

    public class InputField : Selectable
    {
        public string text = "";
    }

    public class Dropdown : Selectable
    {
        public class DropdownEvent : UnityEvent<int> { }
        public DropdownEvent onValueChanged = new DropdownEvent();
        int current;
        /// <summary>
        /// Any int is kept and fires the event, since there are no options; Unity's Dropdown clamps
        /// the value to its options' range.
        /// </summary>
        public int value
        {
            get { return current; }
            set { Change(ref current, value, onValueChanged); }
        }
    }

    public class Toggle : Selectable
    {
        public class ToggleEvent : UnityEvent<bool> { }
        public ToggleEvent onValueChanged = new ToggleEvent();
        bool on;
        public bool isOn
        {
            get { return on; }
            set { Change(ref on, value, onValueChanged); }
        }
    }

    public class Slider : Selectable
    {
        public enum Direction { LeftToRight, RightToLeft, BottomToTop, TopToBottom }
        public class SliderEvent : UnityEvent<float> { }
        public SliderEvent onValueChanged = new SliderEvent();
        public Direction direction;
        /// <summary>
        /// A plain field: setting it does not clamp value again, unlike Unity's Slider minValue.
        /// </summary>
        public float minValue;
        float max = 1, current;
        public float maxValue
        {
            get { return max; }
            set
            {
                max = value;
                this.value = current;
            }
        }
        public float value
        {
            get { return current; }
            set { Change(ref current, System.Math.Clamp(value, minValue, System.Math.Max(minValue, max)), onValueChanged); }
        }
    }
}
