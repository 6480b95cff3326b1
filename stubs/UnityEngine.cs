// Plain stand-in for the Unity engine: what src/ calls, and running its scripts.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Component
{
  internal static List<Component> all = new();
  public GameObject gameObject;
  public Transform transform => gameObject.transform;
  public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component
{
  internal bool started;

  /// <summary>
  /// Only non-public methods are found, so a public Awake, Start or Update is skipped here; Unity
  /// calls them whatever their access.
  /// </summary>
  internal void call(string method) => GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
}

public class GameObject
{
  public string tag;
  public bool activeSelf = true;
  public Transform transform;

  public GameObject()
  {
    transform = AddComponent<Transform>();
  }

  public void SetActive(bool value) => activeSelf = value;

  public T AddComponent<T>() where T : Component, new()
  {
    var component = new T { gameObject = this };
    Component.all.Add(component);
    (component as MonoBehaviour)?.call("Awake");
    return component;
  }

  public T GetComponent<T>() => Component.all.Where(c => c.gameObject == this).OfType<T>().FirstOrDefault();
  public static GameObject[] FindGameObjectsWithTag(string tag) => Component.all.Select(c => c.gameObject).Distinct().Where(o => o.tag == tag).ToArray();
}

public class Transform : Component, IEnumerable
{
  List<Transform> children = new();

  public void SetParent(Transform parent) => parent.children.Add(this);
  public IEnumerator GetEnumerator() => children.GetEnumerator();
}

public class RectTransform : Transform
{
}

public static class Time
{
  public static float deltaTime;

  public static void Frame(float seconds)
  {
    deltaTime = seconds;
    foreach (var script in Component.all.OfType<MonoBehaviour>())
    {
      if (!script.started)
      {
        script.started = true;
        script.call("Start");
      }
      script.call("Update");
    }
  }
}

public static class Application
{
  /// <summary>
  /// Prints the address instead of opening it as Unity does.
  /// </summary>
  public static void OpenURL(string url) => System.Console.WriteLine("Opening " + url);
}

public class Collider2D : Component
{
}

public static class Physics2D
{
  static HashSet<(Collider2D, Collider2D)> ignored = new();

  public static void IgnoreCollision(Collider2D a, Collider2D b) => ignored.Add((a, b));
  public static bool GetIgnoreCollision(Collider2D a, Collider2D b) => ignored.Contains((a, b)) || ignored.Contains((b, a));
}

public struct JointMotor2D
{
  public float motorSpeed;
}

public class SliderJoint2D : Component
{
  public JointMotor2D motor { get; set; }
}

public static class PlayerPrefs
{
  /// <summary>
  /// Kept in memory only, unlike Unity, which saves prefs between runs.
  /// </summary>
  static Dictionary<string, int> ints = new();

  public static int GetInt(string key, int defaultValue) => ints.GetValueOrDefault(key, defaultValue);
  public static void SetInt(string key, int value) => ints[key] = value;
}
