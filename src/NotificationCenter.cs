using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Hands a named notification on to every component that asked for it. The center lives on its own
/// GameObject, made by the first DefaultCenter call of a scene, so each scene starts with no observers.
/// </summary>
public class NotificationCenter : MonoBehaviour
{
    Dictionary<string, List<Component>> observers = new Dictionary<string, List<Component>>();

    public static NotificationCenter DefaultCenter()
    {
        NotificationCenter center = FindObjectOfType<NotificationCenter>();
        if (center == null)
        { center = new GameObject("Default Notification Center").AddComponent<NotificationCenter>(); }
        return center;
    }

    public void AddObserver(Component observer, string name)
    {
        if (!observers.ContainsKey(name))
        { observers[name] = new List<Component>(); }
        observers[name].Add(observer);
    }

    /// <summary>
    /// Calls the method named like the notification on each observer kept under that name, through
    /// SendMessage, so a method without parameters is called without the data.
    /// </summary>
    public void PostNotification(Component sender, string name, object data)
    {
        if (!observers.ContainsKey(name))
        { return; }
        foreach (Component observer in observers[name])
        { observer.SendMessage(name, data); }
    }
}
