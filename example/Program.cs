// Plays the engine's part: builds the one scene in code, then sends OnClick to the button named on
// each line of standard input and prints the objects shown and the time scale.
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Lists the scene's objects in creation order and records which buttons sit in a panel. Click,
/// Shown and Describe all look objects up here by name.
/// </summary>
public class Scene {
	public MainManager Manager;
	/// <summary>
	/// Find returns the first object with a name, so each name must be unique for Click and Shown
	/// to reach the intended object.
	/// </summary>
	private List<GameObject> m_Objects = new List<GameObject>();
	// A button inside a panel shows only while the panel does.
	private Dictionary<GameObject, GameObject> m_Parents = new Dictionary<GameObject, GameObject>();

	public Scene () {
		// AddComponent runs MainManager.Awake at once, before any of its fields below are set;
		// Awake reads only Constants and the language.
		Manager = Add("MainManager", true).AddComponent<MainManager>();
		Manager.m_Title = Add("Title", true);
		Manager.btnStart = Button<PlayClick>("Start", true);
		Manager.btnMore = Button<MoreClick>("More", true);
		Manager.btnSettings = Button<SettingsClick>("Settings", true);
		Manager.btnNoAds = Button<PurchaseClick>("NoAds", true);
		Button<RestoreClick>("Restore", true);
		Button<ScoreClick>("Score", true);
		for (int i = 0; i < Constants.TEAM_COUNT; i++) {
			// Names run Team0 to TeamN-1. The index is assigned after AddComponent returns, so any
			// Awake the script has sees the default index.
			Add("Team" + i, true).AddComponent<ChooseTeamClick>().index = i;
		}
		Manager.m_Settings = Add("SettingsPanel", false);
		// The close button itself starts active and is hidden only through its panel entry.
		m_Parents[Button<SettingsCloseClick>("SettingsClose", true)] = Manager.m_Settings;
		Manager.m_Joystick = Add("Joystick", false);
		Manager.m_Black = Add("Black", false);
		Manager.btnPlay = Button<ResumeClick>("Play", false);
		Manager.btnPause = Button<PauseClick>("Pause", false);
		Button<NextClick>("Next", false);
		Manager.m_TutorialPopup = Add("TutorialPopup", false);
		m_Parents[Button<HideClick>("Hide", true)] = Manager.m_TutorialPopup;
		Manager.m_Endpopup = Add("EndPopup", false);
		m_Parents[Button<RestartClick>("Restart", true)] = Manager.m_Endpopup;
		m_Parents[Button<HomeClick>("Home", true)] = Manager.m_Endpopup;
		// Start is sent only after every object exists and every Manager field is wired, because
		// MainManager.Start uses the store and game service at that point.
		foreach (GameObject gameObject in m_Objects) {
			gameObject.SendMessage("Start");
		}
	}

	private GameObject Add (string name, bool active) {
		GameObject gameObject = new GameObject(name);
		gameObject.SetActive(active);
		m_Objects.Add(gameObject);
		return gameObject;
	}

	private GameObject Button<T> (string name, bool active) where T : MonoBehaviour, new() {
		GameObject button = Add(name, active);
		button.AddComponent<T>();
		return button;
	}

	/// <summary>
	/// Sends OnClick to the button of that name; false when there is none.
	/// </summary>
	public bool Click (string name) {
		// Find gives null when no name matches, which leads to the false result.
		GameObject button = m_Objects.Find(o => o.name == name);
		if (button == null) {
			return false;
		}
		button.SendMessage("OnClick");
		return true;
	}

	public bool Shown (string name) {
		return Shown(m_Objects.Find(o => o.name == name));
	}

	private bool Shown (GameObject gameObject) {
		GameObject parent;
		// Only one level is checked. For example, Hide is active, but while TutorialPopup is
		// inactive it is not shown.
		return gameObject.activeSelf && (!m_Parents.TryGetValue(gameObject, out parent) || parent.activeSelf);
	}

	public string Describe () {
		// Kept in creation order, for example "Shown: MainManager Title Start ..." followed by the
		// time scale line.
		List<string> shown = m_Objects.FindAll(Shown).ConvertAll(o => o.name);
		return "Shown: " + string.Join(" ", shown) + "\nTime scale: " + Time.timeScale;
	}

	public static void Main () {
		Scene scene = new Scene();
		string line;
		// Runs until end of input. Blank lines are skipped, and an unknown name prints a message
		// instead of the scene.
		while ((line = Console.ReadLine()) != null) {
			line = line.Trim();
			if (line.Length == 0) {
				continue;
			}
			Console.WriteLine(scene.Click(line) ? scene.Describe() : "No button named " + line);
		}
	}
}
