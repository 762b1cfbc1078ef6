// Does the engine's part: builds the scene, sends the messages, prints the active objects.
using System;
using System.Linq;
using UnityEngine;

public static class Program {
    public static void Build() {
        // scene is a static list kept across calls, so it is emptied first; every test constructor
        // calls Build.
        GameObject.scene.Clear();
        // A test leaves timeScale at 0, which would make every later frame last 0 s.
        Time.timeScale = 1;
        var wolf = new GameObject("wolf");
        wolf.AddComponent<Animation>();
        wolf.AddComponent<BoxCollider>();
        var chetah = new GameObject("chetah");
        chetah.AddComponent<CharacterController>();
        new GameObject("jeep").AddComponent<Rigidbody>();
        new GameObject("lion") { tag = "Lion" }.AddComponent<BoxCollider>();
        new GameObject("truck") { tag = "Truck" }.AddComponent<BoxCollider>();
        // Every public GameObject field of the three scripts is filled by name, reusing an active
        // object of that name or creating a new one.
        foreach (MonoBehaviour s in new MonoBehaviour[] { wolf.AddComponent<WolfandTiger>(), chetah.AddComponent<chetahquest>(), new GameObject("gate").AddComponent<dosrakitara>() })
            foreach (var f in s.GetType().GetFields().Where(f => f.FieldType == typeof(GameObject)))
                f.SetValue(s, GameObject.Find(f.Name) ?? new GameObject(f.Name));
        // Get gives null for an absent name, so each of these must exist from a field above.
        foreach (var name in "stdestination Array Truck rcccanvas truck2 aftershooting Okpanel dosrawolf array1".Split())
            Get(name).SetActive(false);
    }
    /// <summary>
    /// Unlike GameObject.Find, this also returns inactive objects, which On and the deactivation
    /// loop need.
    /// </summary>
    public static GameObject Get(string name) => GameObject.scene.Find(o => o.name == name);
    public static void Frames(int n) {
        // Each frame is 0.25 s at timeScale 1, so 9 frames advance 2.25 s; inactive objects get no
        // Update.
        for (int i = 0; i < n; i++) foreach (var o in GameObject.scene) if (o.activeSelf) o.SendMessage("Update");
    }
    public static void Collide(string target, string by) => Get(target).SendMessage("OnCollisionEnter", new Collision { gameObject = Get(by) });
    public static void Trigger(string target, string by) => Get(target).SendMessage("OnTriggerEnter", Get(by).GetComponent<Collider>());
    static void Print(string step) => Console.WriteLine($"{step}: {string.Join(" ", GameObject.scene.Where(o => o.activeSelf).Select(o => o.name))}");
    static void Main() {
        Build();
        Print("scene");
        Trigger("gate", "truck");
        Print("truck at the gate");
        Get("gate").SendMessage("OKbtn");
        Print("OK clicked");
        Collide("wolf", "truck");
        Frames(9);
        Print("wolf hit, 2.25 s on");
        Trigger("chetah", "lion");
        Frames(9);
        Print("cheetah met, 2.25 s on");
    }
}
