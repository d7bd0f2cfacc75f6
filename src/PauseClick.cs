/*
 * Pauses play on click by swapping the banner for the rectangle ad, freezing time-scaled updates,
 * hiding the joystick, showing m_Black and showing the play button in place of pause.
 */
using UnityEngine;

public class PauseClick : MonoBehaviour {
	private MainManager m_MainManager;

	// Use this for initialization
	void Start () {
		m_MainManager = MainManager.Instance;
	}
	
	void OnClick () {
		Debug.Log("Pause Click");
		m_MainManager.HideBanner();
		m_MainManager.ShowRectangleAd();
		Time.timeScale = 0.0F;
		m_MainManager.m_Joystick.SetActive(false);
		m_MainManager.m_Black.SetActive(true);

		m_MainManager.btnPlay.SetActive(true);
		m_MainManager.btnPause.SetActive(false);
	}
}
