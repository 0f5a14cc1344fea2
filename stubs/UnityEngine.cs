// Stand-in for the Unity engine.
using System.Reflection;
namespace UnityEngine;

public class GameObject
{
    public List<MonoBehaviour> components = [];

    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        // Unity would run Awake and OnEnable on a new component; this stub calls neither, only an
        // OnValidate found by reflection.
        var component = new T { gameObject = this };
        components.Add(component);
        // As the editor does on load.
        typeof(T).GetMethod("OnValidate", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
        return component;
    }
}

public class MonoBehaviour
{
    public GameObject gameObject;

    public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
}
