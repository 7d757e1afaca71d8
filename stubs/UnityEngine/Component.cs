// Stand-in for UnityEngine.Component, Behaviour and MonoBehaviour: the component side of the object
// model, with coroutines run by the headless runtime (Runtime.cs).
using System;
using System.Collections;

namespace UnityEngine
{
    public class Component : Object
    {
        GameObject owner;

        internal virtual void Attach(GameObject go) => owner = go;

        public GameObject gameObject => owner;

        public Transform transform => owner.transform;

        public string tag { get => owner.tag; set => owner.tag = value; }

        internal override string GetObjectName() => owner != null ? owner.name : base.GetObjectName();

        internal override void SetObjectName(string value)
        {
            if (owner != null) owner.name = value; else base.SetObjectName(value);
        }

        public T GetComponent<T>() => owner.GetComponent<T>();

        public T GetComponentInChildren<T>() => owner.GetComponentInChildren<T>();

        public T[] GetComponentsInChildren<T>() => owner.GetComponentsInChildren<T>();

        public T GetComponentInParent<T>() => owner.GetComponentInParent<T>();
    }

    public class Behaviour : Component
    {
        internal bool enabledValue = true;
        internal bool awoken, started, enableSent;

        public bool enabled
        {
            get => enabledValue;
            set
            {
                if (value == enabledValue) return;
                enabledValue = value;
                if (!gameObject.registered || !gameObject.activeInHierarchy) return;
                if (value) Runtime.Enable(this); else Runtime.Disable(this);
            }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        public Coroutine StartCoroutine(IEnumerator routine) => Runtime.StartCoroutine(this, routine);

        /// <summary>
        /// This overload passes no value and finds only methods without parameters; Unity's
        /// StartCoroutine(string, object) can also hand one value to the coroutine.
        /// </summary>
        public Coroutine StartCoroutine(string methodName)
        {
            var method = Runtime.FindMessage(GetType(), methodName, 0);
            if (method == null || !typeof(IEnumerator).IsAssignableFrom(method.ReturnType))
            {
                Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
                return null;
            }
            return StartCoroutine((IEnumerator)method.Invoke(this, null));
        }

        public void StopCoroutine(IEnumerator routine) => Runtime.StopCoroutine(this, routine);

        public static void print(object message) => Debug.Log(message);
    }
}
