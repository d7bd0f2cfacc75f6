/*
 * Closes the tutorial popup held by the shared MainManager when its button is clicked.
 */
using UnityEngine;

public class HideClick : MonoBehaviour {
	private MainManager m_MainManager;
	// Use this for initialization
	void Start () {
		m_MainManager = MainManager.Instance;
	}
	
	void OnClick () {
		Debug.Log("HideClick");
		m_MainManager.m_TutorialPopup.SetActive(false);
	}
}
