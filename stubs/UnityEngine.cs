// Stand-in for the Unity engine: only the members that the scripts call, so they run under .NET.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace UnityEngine {

	public class MonoBehaviour {
	}

	public class GameObject {
		public string name;
		private bool m_Active = true;
		private List<MonoBehaviour> m_Components = new List<MonoBehaviour>();

		public GameObject (string name) {
			this.name = name;
		}

		public bool activeSelf {
			get { return m_Active; }
		}

		public void SetActive (bool value) {
			m_Active = value;
		}

		// Runs Awake, as the engine does when a scene loads the script.
		public T AddComponent<T> () where T : MonoBehaviour, new() {
			T component = new T();
			m_Components.Add(component);
			Call(component, "Awake");
			return component;
		}

		// Calls the method of that name, private too, on each script that has it.
		public void SendMessage (string methodName) {
			foreach (MonoBehaviour component in m_Components) {
				Call(component, methodName);
			}
		}

		private static void Call (MonoBehaviour component, string methodName) {
			MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null) {
				method.Invoke(component, null);
			}
		}
	}

	public static class Debug {
		public static void Log (object message) {
			Console.WriteLine(message);
		}
	}

	public static class Time {
		public static float timeScale = 1.0F;
	}

	public enum SystemLanguage { English, Japanese, Turkish, Unknown }

	public static class Application {
		// From the machine's UI culture, so LANG=tr_TR.UTF-8 gives Turkish.
		public static SystemLanguage systemLanguage {
			get {
				switch (CultureInfo.CurrentUICulture.TwoLetterISOLanguageName) {
					case "en": return SystemLanguage.English;
					case "ja": return SystemLanguage.Japanese;
					case "tr": return SystemLanguage.Turkish;
					default: return SystemLanguage.Unknown;
				}
			}
		}

		// No browser here: the page is only printed.
		public static void OpenURL (string url) {
			Console.WriteLine("OpenURL: " + url);
		}

		// Scenes are not loaded here: the level's name is only printed.
		public static void LoadLevel (string name) {
			Console.WriteLine("LoadLevel: " + name);
		}
	}
}
