// Stand-in for the engine's host side: it holds the loaded scene's objects, runs frames with the
// engine's life cycle, loads scenes by name through the host's builder, and hands on input,
// mouse clicks and contacts (there is no renderer and no physics engine).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;

namespace UnityEngine {

public static class Host {
	/// <summary>Scene names in build order; the index is Application.loadedLevel.</summary>
	public static string[] scenes = new string[0];
	/// <summary>Builds the named scene's objects.</summary>
	public static Action<string> build;
	public static List<string> log = new List<string>();
	public static bool quit;
	public static List<GUICall> drawn { get { return GUI.drawn; } }

	internal static List<GameObject> objects = new List<GameObject>();
	internal static string sceneName = "", pendingLoad;
	internal static MonoBehaviour drawing;
	static List<GameObject> doomed = new List<GameObject>();
	static List<Routine> routines = new List<Routine>();
	static Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
	static int frame;
	static Action events;
	static double fixedTime;
	const double Step = 0.02;

	class Routine {
		public MonoBehaviour owner;
		public IEnumerator steps;
		public double until;
		public WWW www;
		public int frame;
		public bool listed;
	}

	public static void Reset() {
		objects.Clear(); doomed.Clear(); routines.Clear(); log.Clear(); GUI.drawn.Clear();
		quit = false; sceneName = ""; pendingLoad = null; fixedTime = 0;
		Time.timeScale = 1; Time.levelTime = Time.gameTime = 0;
		Input.keyDown = null; Input.horizontal = 0;
		GUI.pressed = GUI.typed = null; GUI.setIndex = 0;
		PlayerPrefs.DeleteAll();
	}

	/// <summary>Loads a scene at once: all that is not kept goes, the host builds the scene, its objects wake.</summary>
	public static void Load(string name) {
		if (Array.IndexOf(scenes, name) < 0) throw new ArgumentException("Level '" + name + "' is not in the build");
		foreach (GameObject go in objects.ToArray()) if (!go.kept) Remove(go);
		sceneName = name;
		Time.levelTime = 0;
		int first = objects.Count;
		build(name);
		foreach (GameObject go in objects.GetRange(first, objects.Count - first)) if (go.active) Awaken(go);
	}

	public static void Frame() {
		frame++;
		foreach (GameObject go in objects.ToArray()) {
			if (!go.active) continue;
			Awaken(go);
			foreach (MonoBehaviour b in Behaviours(go)) {
				if (!b.enabled || b.started) continue;
				b.started = true;
				if (Call(b, "Start") is IEnumerator start) StartCoroutine(b, start);
			}
		}
		if (events != null) events();
		events = null;
		double scaled = Step * Time.timeScale;
		fixedTime += scaled;
		Time.frameDelta = (float)Step;
		for (; fixedTime >= Step - 1e-9; fixedTime -= Step) Each("FixedUpdate");
		Time.frameDelta = (float)scaled;
		Each("Update");
		Resume();
		GUI.drawn.Clear();
		GUI.controls = 0;
		Each("OnGUI");
		drawing = null;
		GUI.pressed = GUI.typed = null;
		GUI.setIndex = 0;
		Input.keyDown = null;
		Time.levelTime += scaled;
		Time.gameTime += scaled;
		foreach (GameObject go in doomed) Remove(go);
		doomed.Clear();
		if (pendingLoad != null) {
			string name = pendingLoad;
			pendingLoad = null;
			Load(name);
		}
	}

	public static void Run(float seconds) {
		for (int n = (int)Math.Round(seconds / Step); n > 0 && !quit; n--) Frame();
	}

	/// <summary>Key is down for one frame.</summary>
	public static void Key(string key) { Input.keyDown = key; Frame(); }
	public static void Axis(float value) { Input.horizontal = value; Frame(); }
	public static void Press(string text) { GUI.pressed = text; Frame(); }
	public static void Type(string text) { GUI.typed = text; Frame(); }
	/// <summary>The n-th slider or toolbar drawn (from 1) takes the value.</summary>
	public static void Set(int n, float value) { GUI.setIndex = n; GUI.setValue = value; Frame(); }

	/// <summary>In the next frame, before its updates, the mouse enters, presses and leaves a 3-D button.</summary>
	public static void Click(GameObject button) {
		events = () => {
			foreach (string message in new[] { "OnMouseEnter", "OnMouseOver", "OnMouseDown", "OnMouseExit" }) Send(button, message);
		};
		Frame();
	}

	/// <summary>In the next frame two objects meet: each is told of the other's collider and collision.</summary>
	public static void Touch(GameObject a, GameObject b) {
		events = () => {
			Meet(a, b);
			Meet(b, a);
		};
		Frame();
	}

	static void Meet(GameObject go, GameObject other) {
		Send(go, "OnTriggerEnter", other.GetComponent<Collider>() ?? other.AddComponent<Collider>());
		Send(go, "OnCollisionEnter", new Collision(other));
	}

	/// <summary>Live objects of that name, clones included.</summary>
	public static GameObject[] Find(string name) {
		return objects.FindAll(go => go.active && (go.name == name || go.name == name + "(Clone)")).ToArray();
	}

	/// <summary>An object kept outside the scene, for Instantiate to copy.</summary>
	public static GameObject Prefab(string name) {
		return new GameObject(name, false);
	}

	internal static void Destroy(GameObject go) {
		if (!doomed.Contains(go)) doomed.Add(go);
	}

	static void Remove(GameObject go) {
		objects.Remove(go);
		routines.RemoveAll(r => r.owner.gameObject == go);
	}

	internal static void Awaken(GameObject go) {
		foreach (MonoBehaviour b in Behaviours(go)) {
			if (b.awoken) continue;
			b.awoken = true;
			Call(b, "Awake");
			Call(b, "Main");
		}
	}

	static MonoBehaviour[] Behaviours(GameObject go) {
		return go.components.OfType<MonoBehaviour>().ToArray();
	}

	static void Each(string method) {
		foreach (GameObject go in objects.ToArray()) {
			if (!go.active) continue;
			foreach (MonoBehaviour b in Behaviours(go)) {
				if (!b.enabled || !b.started) continue;
				drawing = b;
				Call(b, method);
			}
		}
	}

	/// <summary>Calls the method of that name, public or not, on every behaviour of the object.</summary>
	internal static bool Send(GameObject go, string method, params object[] args) {
		bool received = false;
		foreach (MonoBehaviour b in Behaviours(go)) {
			if (Method(b.GetType(), method) == null) continue;
			received = true;
			Call(b, method, args);
		}
		return received;
	}

	static object Call(MonoBehaviour b, string name, params object[] args) {
		MethodInfo m = Method(b.GetType(), name);
		if (m == null) return null;
		return m.Invoke(b, BindingFlags.DoNotWrapExceptions, null, m.GetParameters().Length == 0 ? null : args, null);
	}

	static MethodInfo Method(Type type, string name) {
		if (methods.TryGetValue((type, name), out MethodInfo m)) return m;
		for (Type t = type; m == null && t != typeof(MonoBehaviour); t = t.BaseType)
			m = t.GetMethod(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
		return methods[(type, name)] = m;
	}

	internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator steps) {
		Advance(new Routine { owner = owner, steps = steps });
		return new Coroutine();
	}

	/// <summary>Runs a coroutine to its next yield and notes what it waits for.</summary>
	static void Advance(Routine r) {
		r.frame = frame;
		if (!r.steps.MoveNext()) {
			routines.Remove(r);
			return;
		}
		if (!r.listed) routines.Add(r);
		r.listed = true;
		object current = r.steps.Current;
		r.www = current as WWW;
		r.until = current is WaitForSeconds wait ? Time.gameTime + wait.seconds : 0;
	}

	static void Resume() {
		foreach (Routine r in routines.ToArray()) {
			if (r.frame == frame) continue;
			if (r.www != null) {
				// A download in flight holds the frame up to 20 ms, so frames keep near real time.
				if (!r.www.isDone) Task.WhenAny(r.www.download, Task.Delay(20)).Wait();
				if (!r.www.isDone) continue;
			} else if (Time.gameTime < r.until - 1e-9) continue;
			Advance(r);
		}
	}
}
}
