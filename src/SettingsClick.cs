/*
 * Opens the settings panel on click and hides the title plus the start, more, settings and no-ads
 * buttons.
 */
using UnityEngine;

public class SettingsClick : MonoBehaviour {
	private MainManager m_MainManager;
	// Use this for initialization
	void Start () {
		m_MainManager = MainManager.Instance;

	}
	
	void OnClick () {
		Debug.Log("Settings Click");

		m_MainManager.m_Settings.SetActive(true);
		m_MainManager.m_Title.SetActive(false);
		m_MainManager.btnStart.SetActive(false);
		m_MainManager.btnMore.SetActive(false);
		m_MainManager.btnSettings.SetActive(false);
		// The no-ads button is hidden whatever the premium state; the close handler decides
		// whether to show it again.
		m_MainManager.btnNoAds.SetActive(false);


	}
}
