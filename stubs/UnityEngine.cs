// A plain stand-in for the Unity engine, with what src/ calls.
global using Transform = UnityEngine.GameObject;
global using Vector3 = System.Numerics.Vector3;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
  public enum Color { yellow, blue }
  public record WaitUntil (Func<bool> ready);
  public record WaitForSeconds (float seconds);
  public static class Quaternion {
    public static Vector3 LookRotation (Vector3 forward) => forward;
  }
  public class GameObject {
    protected static List<GameObject> scene = new ();
    public string name;
    public Vector3 position, rotation;
    public GameObject parent;
    public GameObject (string name = null) {
      this.name = name;
      scene.Add (this);
    }
    public GameObject gameObject => scene.Contains (this) ? this : null;
    public GameObject transform => this;
    public static bool operator == (GameObject a, GameObject b) => Equals (a?.gameObject, b?.gameObject);
    public static bool operator != (GameObject a, GameObject b) => !(a == b);
    /// <summary>
    /// Removes the object at once; Unity destroys it after the current frame.
    /// </summary>
    public static void Destroy (GameObject o) => scene.Remove (o);
    public static GameObject Find (string name) => scene.Find (o => o.name == name);
    /// <summary>
    /// Returns direct children only; Unity also includes deeper descendants.
    /// </summary>
    public GameObject[] GetComponentsInChildren<T> () => scene.Where (o => o.parent == this).Prepend (this).ToArray ();
  }
  public class MonoBehaviour : GameObject {
    List<IEnumerator> routines = new ();
    public MonoBehaviour () {
      Send ("Awake");
    }
    void Send (string message) => GetType ().GetMethod (message, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke (this, null);
    public void StartCoroutine (IEnumerator routine) => routines.Add (routine);
    public static void Frame () {
      foreach (var b in scene.OfType<MonoBehaviour> ().ToList ()) {
        b.Send ("Update");
        // A WaitForSeconds resumes on the next frame here; Unity waits the given seconds.
        b.routines.RemoveAll (r => !(r.Current is WaitUntil w && !w.ready ()) && !r.MoveNext ());
      }
    }
  }
}

namespace UnityEngine.UI {
  public class Text {
    public string text { set { Console.WriteLine (value); } }
  }
}
