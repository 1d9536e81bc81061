// Stand-in for the engine's objects and components: only the members src/ calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine {

public class Object {
	public string name;

	public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object {
		GameObject source = original as GameObject ?? ((Component)(Object)original).gameObject;
		GameObject clone = source.Clone(position, rotation);
		if (original is Component) return (T)(Object)clone.GetComponent(original.GetType());
		return (T)(Object)clone;
	}

	public static void Destroy(Object obj) {
		Host.Destroy(obj as GameObject ?? ((Component)obj).gameObject);
	}

	public static void DontDestroyOnLoad(Object target) {
		(target as GameObject ?? ((Component)target).gameObject).kept = true;
	}

	/// <summary>
	/// Only components are gathered here. Unity also returns the active GameObjects themselves when
	/// the type is GameObject, but this stub returns an empty array for that type.
	/// </summary>
	public static Object[] FindObjectsOfType(Type type) {
		List<Object> found = new List<Object>();
		foreach (GameObject go in Host.objects) {
			if (!go.active) continue;
			foreach (Component c in go.components) if (type.IsInstanceOfType(c)) found.Add(c);
		}
		System.Array array = System.Array.CreateInstance(type, found.Count);
		for (int i = 0; i < found.Count; i++) array.SetValue(found[i], i);
		return (Object[])array;
	}

	public static Object FindObjectOfType(Type type) {
		Object[] all = FindObjectsOfType(type);
		return all.Length > 0 ? all[0] : null;
	}
}

public sealed class GameObject : Object {
	public string tag = "Untagged";
	public bool active = true;
	public Transform transform;
	internal List<Component> components = new List<Component>();
	internal bool kept;

	public GameObject(string name) : this(name, true) {}

	internal GameObject(string name, bool inScene) {
		this.name = name;
		transform = AddComponent<Transform>();
		if (inScene) Host.objects.Add(this);
	}

	public T AddComponent<T>() where T : Component, new() {
		return (T)AddComponent(typeof(T));
	}

	public Component AddComponent(Type type) {
		Component c = (Component)Activator.CreateInstance(type);
		c.gameObject = this;
		components.Add(c);
		return c;
	}

	public Component GetComponent(Type type) {
		return components.Find(c => type.IsInstanceOfType(c));
	}

	public T GetComponent<T>() where T : Component {
		return (T)GetComponent(typeof(T));
	}

	public Renderer renderer { get { return GetComponent<Renderer>(); } }
	public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
	public AudioSource audio { get { return GetComponent<AudioSource>(); } }
	public Animation animation { get { return GetComponent<Animation>(); } }

	/// <summary>Calls the method of that name, public or not, on every behaviour here.</summary>
	public void SendMessage(string methodName) {
		if (!Host.Send(this, methodName)) Host.log.Add("SendMessage " + methodName + " has no receiver!");
	}

	internal GameObject Clone(Vector3 position, Quaternion rotation) {
		GameObject clone = new GameObject(name + "(Clone)", true);
		clone.tag = tag;
		clone.active = active;
		clone.components.Clear();
		foreach (Component c in components) {
			Component copy = c.Copy();
			copy.gameObject = clone;
			clone.components.Add(copy);
			if (copy is Transform) clone.transform = (Transform)copy;
		}
		clone.transform.position = position;
		clone.transform.rotation = rotation;
		if (clone.active) Host.Awaken(clone);
		return clone;
	}
}

public class Component : Object {
	public GameObject gameObject;
	public Transform transform { get { return gameObject.transform; } }
	public string tag { get { return gameObject.tag; } }
	public Renderer renderer { get { return gameObject.renderer; } }
	public Rigidbody rigidbody { get { return gameObject.rigidbody; } }
	public AudioSource audio { get { return gameObject.audio; } }
	public Animation animation { get { return gameObject.animation; } }

	public void SendMessage(string methodName) {
		gameObject.SendMessage(methodName);
	}

	internal virtual Component Copy() {
		return (Component)MemberwiseClone();
	}
}

public class Transform : Component {
	public Vector3 position;
	public Quaternion rotation = Quaternion.identity;
	public Quaternion localRotation = Quaternion.identity;

	/// <summary>
	/// Unity's Translate moves in the object's own space by default, so rotation turns the step.
	/// This stub adds x, y and z in world space and ignores rotation.
	/// </summary>
	public void Translate(float x, float y, float z) {
		position = new Vector3(position.x + x, position.y + y, position.z + z);
	}
}

public class Behaviour : Component {
	public bool enabled = true;
}

public class MonoBehaviour : Behaviour {
	internal bool awoken, started;

	public Coroutine StartCoroutine(IEnumerator routine) {
		return Host.StartCoroutine(this, routine);
	}

	public static void print(object message) {
		Host.log.Add("" + message);
	}

	internal override Component Copy() {
		MonoBehaviour copy = (MonoBehaviour)base.Copy();
		copy.awoken = copy.started = false;
		return copy;
	}
}

public class Material {
	public Color color = Color.white;
}

public class Renderer : Component {
	public bool enabled = true;
	public Material material = new Material();
}

/// <summary>No physics engine: it only records what the game asks of it.</summary>
public class Rigidbody : Component {
	public float drag;
	public bool sleeping;
	public void Sleep() { sleeping = true; }
	public void WakeUp() { sleeping = false; }
}

/// <summary>No sound device: it only records whether it plays, and how loud.</summary>
public class AudioSource : Component {
	public float volume = 1;
	public bool ignoreListenerVolume;
	public bool isPlaying;
	public void Play() { isPlaying = true; }
	public void Stop() { isPlaying = false; }
}

public class Animation : Component {
	public string playing;
	/// <summary>
	/// Unity returns false when no clip has that name. This stub stores any name and always returns
	/// true.
	/// </summary>
	public bool Play(string animation) { playing = animation; return true; }
	public void Stop() { playing = null; }
}

public class Camera : Behaviour {}

public class Collider : Component {}

public class Collision {
	public GameObject gameObject;
	public Collision(GameObject other) { gameObject = other; }
}
}
