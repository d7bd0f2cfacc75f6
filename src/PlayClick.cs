/*
 * Advances the game flow through MainManager.PlayNext when its button is clicked.
 */
using UnityEngine;

public class PlayClick : MonoBehaviour {
	private MainManager m_MainManager;

	// Use this for initialization
	void Start () {
		m_MainManager = MainManager.Instance;
	}
	
	void OnClick () {
		Debug.Log("PlayClick");
		
		m_MainManager.PlayNext ();
	}
}
