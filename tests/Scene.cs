using System;
using System.IO;
using UnityEngine;
using Xunit;

// The game keeps its state in statics and PlayerPrefs: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from an empty scene, running time and empty PlayerPrefs in a file of its own, and
/// builds the objects that the scene would hold.
/// </summary>
public abstract class Scene : IDisposable
{
	protected Scene()
	{
		Engine.Reset();
		PlayerPrefs.path = Path.Combine(Path.GetTempPath(), "game-tests-" + Environment.ProcessId + ".prefs");
		PlayerPrefs.DeleteAll();
		Controller.can_play = false;
		Controller.paused = false;
	}

	public void Dispose() { PlayerPrefs.DeleteAll(); }

	protected static T Make<T>(string name) where T : Component, new()
	{
		return new GameObject(name).AddComponent<T>();
	}

	protected static T Prefab<T>(string name) where T : Component, new()
	{
		return Engine.Prefab(name).AddComponent<T>();
	}

	/// <summary>The boot scene's Controller, started: saved progress is loaded.</summary>
	protected static Controller Boot()
	{
		var go = new GameObject("Controller");
		go.AddComponent<AudioSource>();
		var controller = go.AddComponent<Controller>();
		Engine.Step(0.02f);
		return controller;
	}

	/// <summary>The sound player, with a clip of its own for each sound.</summary>
	protected static AudioSource Audio()
	{
		var go = new GameObject("Audio_Controller");
		var source = go.AddComponent<AudioSource>();
		var audio = go.AddComponent<Audio_Controller>();
		audio.audio_click = new AudioClip { name = "click" };
		audio.audio_cant = new AudioClip { name = "cant" };
		audio.audio_money = new AudioClip { name = "money" };
		audio.audio_spray = new AudioClip { name = "spray" };
		audio.audio_tune = new AudioClip { name = "tune" };
		return source;
	}

	protected static string Played(AudioSource source) { return source.played ? source.played.name : null; }

	protected static void Frames(int count = 1)
	{
		for (int i = 0; i < count; i++) Engine.Step(0.02f);
	}
}
