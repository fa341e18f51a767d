// Stand-in for the Unity engine's value types and static services (not the engine): vectors, colours,
// time, random numbers, input, screen, application and PlayerPrefs, as plain state.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	}

	public struct Color
	{
		public float r, g, b, a;
		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
	}

	public struct Color32
	{
		public byte r, g, b, a;
		public Color32(byte r, byte g, byte b, byte a) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public static implicit operator Color(Color32 c) { return new Color(c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f); }
	}

	public static class Time
	{
		// The frame's time step times timeScale.
		public static float deltaTime;
		public static float timeScale = 1;
	}

	public static class Random
	{
		static System.Random generator = new System.Random();
		public static void InitState(int seed) { generator = new System.Random(seed); }
		// The upper bound is excluded.
		public static int Range(int min, int max) { return generator.Next(min, max); }
		public static float Range(float min, float max) { return min + (max - min) * (float)generator.NextDouble(); }
	}

	public enum KeyCode { Escape }

	public static class Input
	{
		// Set by the host: the phone's tilt.
		public static Vector3 acceleration;
		public static bool GetKeyDown(KeyCode key) { return Engine.keys.Contains(key); }
	}

	public static class Screen
	{
		public static int width, height, sleepTimeout;
		public static bool fullScreen;
		public static void SetResolution(int width, int height, bool fullscreen)
		{
			Screen.width = width;
			Screen.height = height;
			fullScreen = fullscreen;
		}
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public static class Application
	{
		public static string loadedLevelName;
		// Takes effect at the end of the frame.
		public static void LoadLevel(string name) { Engine.level_to_load = name; }
		public static void Quit() { Engine.quitRequested = true; }
		public static void OpenURL(string url) { Engine.openedURL = url; }
	}

	// Saved values, kept in a file so that progress survives a restart; the setting PLAYERPREFS_FILE
	// (or path, set by the host) names the file.
	public static class PlayerPrefs
	{
		static string file;
		static Dictionary<string, object> values;

		public static string path
		{
			get { return file ?? Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? "PlayerPrefs.prefs"; }
			set { file = value; values = null; }
		}

		static Dictionary<string, object> Values()
		{
			if (values != null) return values;
			values = new Dictionary<string, object>();
			if (File.Exists(path))
				foreach (var line in File.ReadAllLines(path).Select(l => l.Split('\t')))
					values[line[0]] = line[1] == "i" ? (object)int.Parse(line[2]) : float.Parse(line[2], CultureInfo.InvariantCulture);
			return values;
		}

		static void Set(string key, object value)
		{
			Values()[key] = value;
			File.WriteAllLines(path, values.Select(v => v.Key + "\t" + (v.Value is int ? "i" : "f") + "\t" + Convert.ToString(v.Value, CultureInfo.InvariantCulture)));
		}

		// A missing key, or one of the other type, reads 0.
		public static int GetInt(string key) { return Values().TryGetValue(key, out var v) && v is int i ? i : 0; }
		public static float GetFloat(string key) { return Values().TryGetValue(key, out var v) && v is float f ? f : 0; }
		public static void SetInt(string key, int value) { Set(key, value); }
		public static void SetFloat(string key, float value) { Set(key, value); }

		public static void DeleteAll()
		{
			Values().Clear();
			File.Delete(path);
		}
	}
}
