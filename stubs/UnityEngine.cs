// Plain stand-in for the Unity engine: only the members that src/ and example/ call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine {
	public enum RuntimePlatform { Android, IPhonePlayer }
	public class HideInInspector : Attribute { }
	public class Transform { public int childCount; }
	public class GameObject {
		static List<GameObject> scene = new();
		public string name;
		public Transform transform = new();
		public GameObject(string name = null) { this.name = name; scene.Add(this); }
		public static GameObject Find(string name) => scene.Find(g => g.name == name);
		public T AddComponent<T>() where T : MonoBehaviour, new() {
			T c = new T();
			// Unlike Unity, the component is not attached to this object, and only a non-public
			// Awake runs, at once.
			typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(c, null);
			return c;
		}
	}
	public class MonoBehaviour {
		/// <summary>
		/// Runs the coroutine to its end at once, unlike Unity, which resumes it frame by frame.
		/// </summary>
		public void StartCoroutine(IEnumerator routine) { while (routine.MoveNext()) { } }
		public static void DontDestroyOnLoad(GameObject target) { }
	}
	public static class Application {
		public static string bundleIdentifier;
		public static RuntimePlatform platform;
	}
	public static class PlayerPrefs {
		static Dictionary<string, int> prefs = new();
		public static void SetInt(string key, int value) => prefs[key] = value;
		public static int GetInt(string key) => prefs.GetValueOrDefault(key);
	}
	public static class Random {
		public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
	}
	public static class Debug {
		public static void Log(object message) => Console.WriteLine(message);
	}
	public static class JsonUtility {
		public static T FromJson<T>(string json) => JsonSerializer.Deserialize<T>(json, new JsonSerializerOptions { IncludeFields = true });
	}
}

namespace UnityEngine.Networking {
	public class DownloadHandler { public string text; }
	public class UnityWebRequest : IDisposable {
		string url;
		public bool isError;
		public string error;
		public DownloadHandler downloadHandler = new();
		public static UnityWebRequest Get(string url) => new UnityWebRequest { url = url };
		// The ad server can't be reached: the address's path is read from the folder that WEB_ROOT names.
		public object Send() {
			try { downloadHandler.text = File.ReadAllText(Environment.GetEnvironmentVariable("WEB_ROOT") + new Uri(url).AbsolutePath); }
			catch (Exception e) { isError = true; error = e.Message; }
			return null;
		}
		public void Dispose() { }
	}
}
