using UnityEngine;

/// <summary>
/// Hides the rectangle ad through MainManager before loading the scene named Menu, which replaces
/// the current scene.
/// </summary>
public class NextClick : MonoBehaviour {
	private MainManager m_MainManager;

	// Use this for initialization
	void Start () {
		m_MainManager = MainManager.Instance;
	}
	
	void OnClick () {
		Debug.Log("NextClick");

		m_MainManager.HideRectAd();

		Application.LoadLevel("Menu");
	}
}
