/*
 * Hides the end-of-game popup on click, then re-runs MainManager.Init.
 */
using UnityEngine;

public class HomeClick : MonoBehaviour {
	private MainManager m_MainManager;
	// Use this for initialization
	void Start () {
		m_MainManager = MainManager.Instance;
	}
	
	void OnClick () {
		Debug.Log("Restart Click");
		m_MainManager.m_Endpopup.SetActive(false);
		m_MainManager.Init();
	}
}
