// A plain stand-in for the Unity engine: only what the scripts and the example call.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class Component { public GameObject gameObject { get; set; } }
public class MonoBehaviour : Component { }
public class GameObject {
    public static List<GameObject> scene = new();
    public string name, tag;
    public bool activeSelf = true;
    List<Component> components = new();
    public GameObject(string name) { this.name = name; scene.Add(this); }
    public void SetActive(bool value) => activeSelf = value;
    public static GameObject Find(string name) => scene.Find(o => o.activeSelf && o.name == name);
    public T GetComponent<T>() where T : Component => (T)components.Find(c => c is T);
    public T AddComponent<T>() where T : Component, new() { var c = new T { gameObject = this }; components.Add(c); return c; }
    /// <summary>
    /// Missing receivers are ignored here; Unity logs an error by default.
    /// </summary>
    public void SendMessage(string method, object value = null) {
        foreach (var c in components)
            c.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(c, value == null ? null : new[] { value });
    }
}
public static class Time {
    public static float timeScale = 1;
    /// <summary>
    /// Fixed 0.25 s per frame, scaled, in this stub; Unity measures the real frame time.
    /// </summary>
    public static float deltaTime => 0.25f * timeScale;
}
public static class AudioListener { public static bool pause; }
public class Animation : Component {
    public string playing;
    public void Play(string name) { playing = name; }
    public void Stop() { playing = null; }
}
public class Rigidbody : Component { public bool isKinematic; }
public class Collider : Component { public bool enabled = true; }
public class BoxCollider : Collider { }
public class CharacterController : Collider { public float radius; }
public class Collision { public GameObject gameObject; }
