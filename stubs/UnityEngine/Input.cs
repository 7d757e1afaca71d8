// Stand-in for UnityEngine.Input and Screen: a fixed 1080x1920 portrait screen, and input fed by the
// host (stubs/Player) or a test as keys, taps and swipes queued frame by frame. Each frame takes the
// next queued input before Update (Runtime.BeforeUpdate) and drops it after the frame (AfterFrame);
// a tap or swipe drives the mouse (button 0) and a single touch together, as on a phone. A mouse
// press over a collider sends it OnMouseDown, as Unity does, and a drag handler (IDragHandler) on it
// or above it gets OnDrag with the pointer's move in pixels on each frame the pointer moves until it is up.
using System.Collections.Generic;
using System.Linq;
using UnityEngine.EventSystems;

namespace UnityEngine
{
    public static class Screen
    {
        public static int width => 1080;
        public static int height => 1920;
        public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;
    }

    public sealed class SleepTimeout
    {
        public const int SystemSetting = -2;
    }

    public enum KeyCode
    {
        None = 0, Backspace = 8, Tab = 9, Return = 13, Escape = 27, Space = 32,
        A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
        UpArrow = 273, DownArrow, RightArrow, LeftArrow,
    }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public struct Touch
    {
        public Vector2 position { get; set; }
        public TouchPhase phase { get; set; }
    }

    public static class Input
    {
        /// <summary>Moved frames between the first and last of a swipe.</summary>
        const int SwipeSteps = 5;

        /// <summary>One frame's input.</summary>
        sealed class Frame
        {
            public readonly HashSet<KeyCode> held = new HashSet<KeyCode>(), up = new HashSet<KeyCode>();
            public bool mouseDown, mouseHeld, mouseUp;
            public Vector2? pointer;
            public readonly List<Touch> touches = new List<Touch>();
        }

        static readonly List<Frame> queue = new List<Frame>();
        static Frame current = new Frame();
        static Vector3 mouse;
        static IDragHandler dragged;

        public static bool GetKey(KeyCode key) => current.held.Contains(key);
        public static bool GetKeyUp(KeyCode key) => current.up.Contains(key);

        public static bool GetMouseButtonDown(int button) => button == 0 && current.mouseDown;
        public static bool GetMouseButtonUp(int button) => button == 0 && current.mouseUp;

        /// <summary>Where the pointer was last, in screen pixels.</summary>
        public static Vector3 mousePosition => mouse;

        public static int touchCount => current.touches.Count;
        public static Touch[] touches => current.touches.ToArray();

        // ---- Fed by the host and the tests -------------------------------------------------
        /// <summary>The key is held in the next free frame (GetKey) and released in the one after (GetKeyUp).</summary>
        internal static void QueueKey(KeyCode key)
        {
            int start = queue.Count;
            Slot(start).held.Add(key);
            Slot(start + 1).up.Add(key);
        }

        /// <summary>Down in the next free frame (touch Began), up in the one after (touch Ended), at the same point.</summary>
        internal static void QueueTap(Vector2 screenPoint)
        {
            int start = queue.Count;
            Pointer(start, screenPoint, TouchPhase.Began);
            Pointer(start + 1, screenPoint, TouchPhase.Ended);
        }

        /// <summary>
        /// Down at from (Began), moved in steps over the next frames (Moved), held still at
        /// to for <paramref name="holdFrames"/> frames (Stationary), then up there (Ended).
        /// </summary>
        internal static void QueueSwipe(Vector2 from, Vector2 to, int holdFrames = 0)
        {
            int start = queue.Count;
            Pointer(start, from, TouchPhase.Began);
            for (int i = 1; i <= SwipeSteps; i++) Pointer(start + i, Vector2.Lerp(from, to, (float)i / SwipeSteps), TouchPhase.Moved);
            for (int i = 1; i <= holdFrames; i++) Pointer(start + SwipeSteps + i, to, TouchPhase.Stationary);
            Pointer(start + SwipeSteps + holdFrames + 1, to, TouchPhase.Ended);
        }

        static Frame Slot(int index)
        {
            while (queue.Count <= index) queue.Add(new Frame());
            return queue[index];
        }

        static void Pointer(int index, Vector2 point, TouchPhase phase)
        {
            var f = Slot(index);
            f.pointer = point;
            f.touches.Add(new Touch { position = point, phase = phase });
            f.mouseDown |= phase == TouchPhase.Began;
            f.mouseHeld |= phase != TouchPhase.Ended;
            f.mouseUp |= phase == TouchPhase.Ended;
        }

        // ---- The frame's input (Runtime hooks) ---------------------------------------------
        /// <summary>
        /// Makes the next queued frame current; a press over a collider sends it OnMouseDown and makes
        /// its drag handler the one dragged, which gets OnDrag as the pointer moves.
        /// </summary>
        internal static void NextFrame()
        {
            current = queue.Count > 0 ? queue[0] : new Frame();
            if (queue.Count > 0) queue.RemoveAt(0);
            var from = mouse;
            if (current.pointer.HasValue) mouse = current.pointer.Value;
            if (dragged is Component c && c.IsAlive && !current.mouseDown && mouse != from)
                dragged.OnDrag(new PointerEventData { delta = mouse - from });
            if (!current.mouseHeld) dragged = null;
            var cam = Camera.main;
            if (!current.mouseDown || !cam) return;
            var hit = Physics2D.Raycast(cam.ScreenToWorldPoint(mouse), Vector2.zero);
            if (!hit) return;
            foreach (var script in hit.collider.gameObject.components.OfType<MonoBehaviour>().ToList())
                if (script.IsAlive) Runtime.Send(script, "OnMouseDown");
            dragged = hit.collider.GetComponentInParent<IDragHandler>();
        }

        internal static void EndFrame() => current = new Frame();
    }
}
