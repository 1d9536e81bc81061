using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the example's scenes afresh for a test, with the game's statics back at their first values.
/// </summary>
public static class Play {
	public static readonly string root = FindRoot();
	static string scoreServer;
	/// <summary>The game's statics as they stand before any test runs.</summary>
	static readonly Dictionary<FieldInfo, object> firstValues = FirstValues();

	static Dictionary<FieldInfo, object> FirstValues() {
		Dictionary<FieldInfo, object> values = new Dictionary<FieldInfo, object>();
		foreach(Type t in typeof(GameController).Assembly.GetTypes()) {
			if(t.IsGenericTypeDefinition) continue;
			RuntimeHelpers.RunClassConstructor(t.TypeHandle);
			foreach(FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
				if(!f.IsLiteral && !f.IsInitOnly) values[f] = f.GetValue(null) is System.Array array ? array.Clone() : f.GetValue(null);
		}
		return values;
	}

	public static void Start(string scene, string server = "http://127.0.0.1:9/closed/") {
		foreach(KeyValuePair<FieldInfo, object> first in firstValues)
			first.Key.SetValue(null, first.Value is System.Array array ? array.Clone() : first.Value);
		Host.Reset();
		Scenes.server = server;
		Scenes.Install();
		Host.Load(scene);
		Host.Frame();
	}

	/// <summary>Enters a stage from Main, as the game does, and runs its intro until the ball is released.</summary>
	public static void Stage(string scene) {
		Start("Main");
		Application.LoadLevel(scene);
		Host.Run(5.3f);
	}

	public static bool Drew<T>(string text) {
		return Host.drawn.Any(c => c.by is T && c.text == text);
	}

	public static bool Drew<T>() {
		return Host.drawn.Any(c => c.by is T);
	}

	public static GameObject Live(string name) {
		return Host.Find(name).First();
	}

	/// <summary>Runs frames until the condition holds, for at most the given seconds of frames.</summary>
	public static void Until(Func<bool> condition, float seconds = 10) {
		for(int n = (int)(seconds / 0.02f); n > 0 && !condition(); n--) Host.Frame();
		Assert.True(condition());
	}

	/// <summary>The score server stand-in, started once for the run, serving version 2.</summary>
	public static string ScoreServer() {
		if(scoreServer != null) return scoreServer;
		TcpListener probe = new TcpListener(System.Net.IPAddress.Loopback, 0);
		probe.Start();
		int port = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port;
		probe.Stop();
		Process server = Process.Start("python3", root + "/stubs/highscores/server.py " + port + " --latest 2");
		AppDomain.CurrentDomain.ProcessExit += (s, e) => server.Kill();
		for(int i = 0; i < 100; i++) {
			try { new TcpClient("127.0.0.1", port).Close(); break; }
			catch(SocketException) { System.Threading.Thread.Sleep(50); }
		}
		return scoreServer = "http://127.0.0.1:" + port + "/highscores/";
	}

	static string FindRoot() {
		string dir = AppContext.BaseDirectory;
		while(!File.Exists(Path.Combine(dir, "Game.sln"))) dir = Path.GetDirectoryName(dir);
		return dir;
	}
}
