// Stand-in for the engine's value types, time, input, settings and web access: only what src/ calls.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine {

public struct Vector2 {
	public float x, y;
	public Vector2(float x, float y) { this.x = x; this.y = y; }
	public static Vector2 zero { get { return new Vector2(0, 0); } }
}

public struct Vector3 {
	public float x, y, z;
	public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	public override string ToString() { return "(" + x + ", " + y + ", " + z + ")"; }
}

public struct Quaternion {
	public float x, y, z, w;
	public static Quaternion identity { get { return new Quaternion { w = 1 }; } }
}

public struct Rect {
	public float x, y, width, height;
	public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
	public Rect(Rect source) : this(source.x, source.y, source.width, source.height) {}
}

public struct Color {
	public float r, g, b, a;
	public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
	public static Color red { get { return new Color(1, 0, 0, 1); } }
	public static Color yellow { get { return new Color(1, 0.92f, 0.016f, 1); } }
	public static Color white { get { return new Color(1, 1, 1, 1); } }
}

public static class Mathf {
	public static int Max(int a, int b) { return Math.Max(a, b); }
}

public static class Random {
	static System.Random source = new System.Random();
	/// <summary>Upper bound excluded.</summary>
	public static int Range(int min, int max) { return min < max ? source.Next(min, max) : min; }
	/// <summary>Both bounds included.</summary>
	public static float Range(float min, float max) { return min + (float)source.NextDouble() * (max - min); }
}

public static class Screen {
	/// <summary>
	/// The screen size is fixed at 800 by 600 in this stub, unlike Unity, which reports the real
	/// display or window size.
	/// </summary>
	public static int width { get { return 800; } }
	public static int height { get { return 600; } }
}

public static class Time {
	public static float timeScale = 1;
	internal static double levelTime, gameTime;
	internal static float frameDelta;
	public static float timeSinceLevelLoad { get { return (float)levelTime; } }
	public static float deltaTime { get { return frameDelta; } }
}

public static class Input {
	internal static string keyDown;
	internal static float horizontal;
	public static bool GetKeyDown(string name) { return name == keyDown; }
	/// <summary>
	/// Only the Horizontal axis gives a value in this stub, and every other axis reads 0, unlike
	/// Unity, which reads each axis set up in its input settings.
	/// </summary>
	public static float GetAxis(string axisName) { return axisName == "Horizontal" ? horizontal : 0; }
}

public static class Application {
	public static string loadedLevelName { get { return Host.sceneName; } }
	public static int loadedLevel { get { return Array.IndexOf(Host.scenes, Host.sceneName); } }
	public static void LoadLevel(string name) { Host.pendingLoad = name; }
	/// <summary>
	/// Opening a URL only adds it to Host.log in this stub, unlike Unity, which opens it in the
	/// system browser.
	/// </summary>
	public static void OpenURL(string url) { Host.log.Add("OpenURL " + url); }
	public static void Quit() { Host.quit = true; }
}

public static class PlayerPrefs {
	/// <summary>
	/// Prefs are kept only in memory for the process in this stub, unlike Unity, which saves them
	/// to disk across runs.
	/// </summary>
	static Dictionary<string, object> prefs = new Dictionary<string, object>();
	public static void SetInt(string key, int value) { prefs[key] = value; }
	public static void SetFloat(string key, float value) { prefs[key] = value; }
	public static int GetInt(string key) { return prefs.TryGetValue(key, out object v) ? (int)v : 0; }
	public static float GetFloat(string key) { return prefs.TryGetValue(key, out object v) ? (float)v : 0; }
	internal static void DeleteAll() { prefs.Clear(); }
}

public enum QualityLevel { Fastest, Fast, Simple, Good, Beautiful, Fantastic }

public static class QualitySettings {
	public static QualityLevel currentLevel = QualityLevel.Good;
}

/// <summary>There is no graphics device here, and it says so.</summary>
public static class SystemInfo {
	public static string graphicsDeviceName { get { return "no graphics device"; } }
	public static int graphicsMemorySize { get { return 0; } }
	public static string graphicsDeviceVersion { get { return "none"; } }
	public static string graphicsDeviceVendor { get { return "none"; } }
}

public class Coroutine {}

public class WaitForSeconds {
	public float seconds;
	public WaitForSeconds(float seconds) { this.seconds = seconds; }
}

/// <summary>Downloads over HTTP for real, started at once, without blocking the frame.</summary>
public class WWW {
	static HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
	internal Task<string> download;

	public WWW(string url) { download = Fetch(url); }

	static async Task<string> Fetch(string url) {
		HttpResponseMessage response = await client.GetAsync(url);
		if (!response.IsSuccessStatusCode) throw new WebException((int)response.StatusCode + " " + response.ReasonPhrase);
		return await response.Content.ReadAsStringAsync();
	}

	public bool isDone { get { return download.IsCompleted; } }
	public string error { get { return isDone && !download.IsCompletedSuccessfully ? (download.IsFaulted ? download.Exception.InnerException.Message : "timed out") : null; } }
	public string data { get { return download.IsCompletedSuccessfully ? download.Result : ""; } }

	public static string EscapeURL(string s) { return WebUtility.UrlEncode(s); }
}

public class GUIStyle {
	public string name;
	public static implicit operator GUIStyle(string name) { return new GUIStyle { name = name }; }
}

public class GUISkin {}
public class Texture : Object {}
public class Texture2D : Texture {}
}
