// Stand-in for the Unity engine: only what the scripts and the start call.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Object {
	bool destroyed;
	/// <summary>
	/// In this stub, Destroy takes effect at once, while Unity waits until after the current
	/// frame's update loop.
	/// </summary>
	public static void Destroy(Object obj) { obj.destroyed = true; }
	public static T FindObjectOfType<T>() where T : Component => GameObject.scene.Select(o => o.GetComponent<T>()).FirstOrDefault(c => c);
	public static implicit operator bool(Object obj) => obj != null && !obj.destroyed;
}

public class GameObject : Object {
	public static List<GameObject> scene = new();
	public string name, tag;
	public bool activeSelf = true;
	public Transform transform;
	List<Component> components = new();
	public GameObject(string name) { this.name = name; transform = AddComponent<Transform>(); scene.Add(this); }
	public T AddComponent<T>() where T : Component, new() {
		var component = new T { gameObject = this };
		components.Add(component);
		Send(component, "Awake", null);
		return component;
	}
	public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();
	public void SetActive(bool value) { activeSelf = value; }
	public bool CompareTag(string tag) => this.tag == tag;
	public void SendMessage(string methodName, object arg = null) { foreach (var component in components) Send(component, methodName, arg); }
	public static GameObject FindGameObjectWithTag(string tag) => scene.FirstOrDefault(o => o.activeSelf && o && o.CompareTag(tag));
	internal static void Send(Component target, string methodName, object arg) {
		var method = target.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
		method?.Invoke(target, arg == null ? null : new[] { arg });
	}
}

public class Component : Object {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component {
	/// <summary>
	/// Invoke ignores its delay in this stub and calls the method at once, while Unity waits the
	/// given number of seconds.
	/// </summary>
	public void Invoke(string methodName, float time) { GameObject.Send(this, methodName, null); }
}

public class Transform : Component {
	public Transform target;
	public void LookAt(Transform target) { this.target = target; }
}

public class Collider : Component { }

public class Collision { public GameObject gameObject; }

public static class Time { public static float timeScale = 1; }
