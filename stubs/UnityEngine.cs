// Stand-in for Unity: objects, components, Awake and OnDestroy, time scale.
using System.Reflection;

namespace UnityEngine
{
    public enum HideFlags
    {
        HideAndDontSave
    }

    public class Object
    {
        public HideFlags hideFlags;

        public static void DontDestroyOnLoad(Object target)
        {
        }

        public static void Destroy(Object obj)
        {
            SendMessage(obj, "OnDestroy");
        }

        internal static void SendMessage(Object obj, string message)
        {
            obj.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(obj, null);
        }
    }

    public class GameObject : Object
    {
        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            var component = new T { gameObject = this };
            SendMessage(component, "Awake");
            return component;
        }
    }

    public class MonoBehaviour : Object
    {
        public GameObject gameObject;
    }

    public static class Time
    {
        public static float timeScale = 1f;
    }
}
