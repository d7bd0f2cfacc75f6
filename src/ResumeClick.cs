/*
 * Undoes the pause state on click: restores normal time scale, swaps the rectangle ad back for the
 * banner, re-enables the joystick, hides m_Black and shows pause instead of play.
 */
using UnityEngine;

public class ResumeClick : MonoBehaviour {
	private MainManager m_MainManager;

	// Use this for initialization
	void Start () {
		m_MainManager = MainManager.Instance;
	}
	
	void OnClick () {
		Debug.Log("Resume Click");
		Time.timeScale = 1.0F;
		m_MainManager.HideRectAd();
		m_MainManager.ShowBanner();
		m_MainManager.m_Joystick.SetActive(true);
		m_MainManager.m_Black.SetActive(false);

		m_MainManager.btnPlay.SetActive(false);
		m_MainManager.btnPause.SetActive(true);
	}
}
