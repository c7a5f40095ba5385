// Stand-in for the Unity engine: only what the scripts call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public string name { get; set; }
		public static implicit operator bool(Object o) { return (object)o != null; }
	}

	public class GameObject : Object {
		List<MonoBehaviour> parts = new List<MonoBehaviour>();
		public bool activeSelf = true;
		public GameObject(string name) { this.name = name; }
		public void SetActive(bool value) { activeSelf = value; }
		public T AddComponent<T>() where T : MonoBehaviour, new() {
			T part = new T { gameObject = this };
			parts.Add(part);
			Call(part, "Awake");
			return part;
		}
		public void SendMessage(string method) {
			// Unity reports an error when no component has the method; this stub skips it
			// silently.
			foreach (MonoBehaviour part in parts) Call(part, method);
		}
		static void Call(MonoBehaviour part, string method) {
			part.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(part, null);
		}
	}

	public class MonoBehaviour : Object {
		public GameObject gameObject { get; set; }
		public static void print(object message) { Console.WriteLine(message); }
	}

	public static class Application {
		public static string loadedLevelName;
		public static void LoadLevel(string name) {
			loadedLevelName = name;
			Console.WriteLine("LoadLevel " + name);
		}
	}
}
