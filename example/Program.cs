/*
 * Reads one command per console line, drives the host's frames with it, and prints the scene's
 * state after each command. Main installs the scene builder, loads Main and runs one frame before
 * reading any input. Run turns each line into a host call, and most of those calls run a frame
 * themselves. Show then prints the scene name and time, empties the log, and lists the GUI calls
 * drawn in the latest frame.
 */
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

/// <summary>
/// The start: loads Main, runs frames and hands on the typed commands, one a line. After each it
/// prints the scene, its time, the log lines and what the GUI drew in the last frame.
/// </summary>
public static class Program {
	public static void Main(string[] args) {
		// With the invariant culture, float.Parse reads "0.5" with a dot on any machine.
		CultureInfo.DefaultThreadCurrentCulture = CultureInfo.InvariantCulture;
		if(args.Length > 0) Scenes.server = args[0];
		Scenes.Install();
		Host.Load("Main");
		Host.Frame();
		Show();
		string line;
		while(!Host.quit && (line = Console.ReadLine()) != null) {
			if(line.Trim() == "quit") break;
			Run(line.Trim());
			Show();
		}
	}

	static void Run(string line) {
		// The line is split into at most two words, so the rest keeps its spaces: "type my name"
		// types "my name".
		string[] words = line.Split(' ', 2);
		string rest = words.Length > 1 ? words[1] : "";
		string[] parts = rest.Split(' ');
		switch(words[0]) {
		case "wait": Host.Run(float.Parse(rest)); break;
		case "key": Host.Key(rest); break;
		case "axis": Host.Axis(float.Parse(rest)); break;
		case "click":
			GameObject button = Live(rest);
			if(button != null) Host.Click(button);
			break;
		case "press": Host.Press(rest); break;
		case "type": Host.Type(rest); break;
		case "set": Host.Set(int.Parse(parts[0]), float.Parse(parts[1])); break;
		case "touch":
			GameObject one = Live(parts[0]);
			// With one name, the second object is Bola: "touch RingY" makes RingY meet the ball.
			GameObject other = one == null ? null : Live(parts.Length > 1 ? parts[1] : "Bola");
			if(other != null) Host.Touch(one, other);
			break;
		case "find":
			foreach(GameObject go in Host.Find(rest)) Console.WriteLine("  " + go.name + " at " + go.transform.position);
			break;
		case "load":
			if(Array.IndexOf(Scenes.names, rest) < 0) Console.WriteLine("no scene " + rest);
			else { Application.LoadLevel(rest); Host.Frame(); }
			break;
		default: Console.WriteLine("unknown command: " + line); break;
		}
	}

	static GameObject Live(string name) {
		GameObject go = Host.Find(name).FirstOrDefault();
		if(go == null) Console.WriteLine("no live object " + name);
		return go;
	}

	static void Show() {
		Console.WriteLine("scene " + Application.loadedLevelName + ", time " + Time.timeSinceLevelLoad.ToString("0.00"));
		foreach(string message in Host.log) Console.WriteLine("log: " + message);
		// The log is cleared here, so each log line is printed only once.
		Host.log.Clear();
		// The host clears drawn just before each OnGUI pass, so this list holds only the last
		// frame's calls.
		foreach(GUICall call in Host.drawn) Console.WriteLine("  " + call);
	}
}
