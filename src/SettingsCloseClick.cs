/*
 * Closes the settings panel and brings back the title and the menu buttons.
 */
using UnityEngine;

public class SettingsCloseClick : MonoBehaviour {
	private MainManager m_MainManager;

	// Use this for initialization
	void Start () {
		m_MainManager = MainManager.Instance;

	}
	
	void OnClick () {
		Debug.Log("Settings Close Click");
		
		m_MainManager.m_Settings.SetActive(false);
		m_MainManager.m_Title.SetActive(true);
		m_MainManager.btnStart.SetActive(true);
		m_MainManager.btnMore.SetActive(true);
		m_MainManager.btnSettings.SetActive(true);

		// Premium players do not get the no-ads button back here; for others it reappears, undoing
		// the hide done when settings opened.
		if(!m_MainManager.bPremium){
			m_MainManager.btnNoAds.SetActive(true);
		}
		
	}
}
