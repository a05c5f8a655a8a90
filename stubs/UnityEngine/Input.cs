// Stand-in for the engine (Unity is not available here): input, pointer events and UnityEvent. The
// console player sets each frame's input through Engine.Frame.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum KeyCode
    {
        None = 0,
        Escape = 27,
    }

    public struct Touch
    {
        public int fingerId;
    }

    public static class Input
    {
        static bool press, release, overUI;
        static KeyCode? key;

        public static Vector3 mousePosition { get; private set; }

        /// <summary>True on a press frame or a key frame.</summary>
        public static bool anyKeyDown => press || key != null;

        public static bool GetMouseButtonDown(int button) => button == 0 && press;

        public static bool GetMouseButtonUp(int button) => button == 0 && release;

        public static bool GetKeyDown(KeyCode code) => key == code;

        /// <summary>The one pointer counts as a touch on its press and release frames.</summary>
        public static int touchCount => press || release ? 1 : 0;

        /// <summary>The one pointer is finger 0.</summary>
        public static Touch GetTouch(int index) => new Touch { fingerId = 0 };

        internal static bool pointerOverUI => overUI;

        internal static void Set(Vector3 pointer, bool pressed, bool released, KeyCode? keyDown, bool onUI)
        {
            mousePosition = pointer;
            press = pressed;
            release = released;
            key = keyDown;
            overUI = onUI;
        }
    }
}

namespace UnityEngine.EventSystems
{
    public class EventSystem
    {
        public static EventSystem current { get; } = new EventSystem();

        /// <summary>True while a press or release is on a UI object.</summary>
        public bool IsPointerOverGameObject(int pointerId) => Input.pointerOverUI;
    }

    public class PointerEventData
    {
        public Vector2 position;
    }

    public interface IPointerDownHandler
    {
        void OnPointerDown(PointerEventData eventData);
    }

    public interface IPointerUpHandler
    {
        void OnPointerUp(PointerEventData eventData);
    }

    public interface IPointerClickHandler
    {
        void OnPointerClick(PointerEventData eventData);
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public delegate void UnityAction<T0>(T0 arg0);

    public class UnityEvent
    {
        readonly List<UnityAction> calls = new List<UnityAction>();

        public void AddListener(UnityAction call) => calls.Add(call);

        public void RemoveListener(UnityAction call) => calls.RemoveAll(c => c.Equals(call));

        public void Invoke()
        {
            foreach (UnityAction call in calls.ToArray()) call();
        }
    }

    public class UnityEvent<T0>
    {
        readonly List<UnityAction<T0>> calls = new List<UnityAction<T0>>();

        public void AddListener(UnityAction<T0> call) => calls.Add(call);

        public void RemoveListener(UnityAction<T0> call) => calls.RemoveAll(c => c.Equals(call));

        public void Invoke(T0 arg0)
        {
            foreach (UnityAction<T0> call in calls.ToArray()) call(arg0);
        }
    }
}
