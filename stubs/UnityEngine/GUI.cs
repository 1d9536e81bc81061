// Stand-in for the engine's immediate-mode GUI: there is no renderer, so each call made during
// OnGUI is recorded for the frame, and the host's presses and typing are handed back.
using System.Collections.Generic;

namespace UnityEngine {

public class GUICall {
	public string kind, text;
	public MonoBehaviour by;
	public override string ToString() { return by.GetType().Name + " " + kind + ": " + text; }
}

public static class GUI {
	public static GUISkin skin;
	internal static List<GUICall> drawn = new List<GUICall>();
	internal static string pressed, typed;
	internal static int setIndex, controls;
	internal static float setValue;

	static void Record(string kind, string text) {
		drawn.Add(new GUICall { kind = kind, text = text, by = Host.drawing });
	}

	public static void Label(Rect position, string text) { Record("Label", text); }
	public static void Label(Rect position, string text, GUIStyle style) { Record("Label", text); }
	public static void Box(Rect position, string text) { Record("Box", text); }
	public static void Box(Rect position, string text, GUIStyle style) { Record("Box", text); }
	public static void Box(Rect position, Texture image) { Record("Box", ""); }
	public static void TextArea(Rect position, string text, GUIStyle style) { Record("TextArea", text); }

	/// <summary>True once, for the button whose text the host pressed.</summary>
	public static bool Button(Rect position, string text) {
		Record("Button", text);
		if (text != pressed) return false;
		pressed = null;
		return true;
	}

	public static string TextField(Rect position, string text) {
		if (typed != null) { text = typed; typed = null; }
		Record("TextField", text);
		return text;
	}

	public static int Toolbar(Rect position, int selected, string[] texts) {
		selected = (int)SetValue(selected);
		Record("Toolbar", string.Join("|", texts) + " = " + selected);
		return selected;
	}

	public static float HorizontalSlider(Rect position, float value, float leftValue, float rightValue) {
		value = SetValue(value);
		Record("HorizontalSlider", "" + value);
		return value;
	}

	/// <summary>The n-th slider or toolbar of the frame takes the value the host set.</summary>
	static float SetValue(float value) {
		return ++controls == setIndex ? setValue : value;
	}

	public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect) { return scrollPosition; }
	public static void EndScrollView() {}
}
}
