/*
 * Opens the leaderboards UI when the game service reports a connected player; otherwise it builds
 * a native message in Japanese, Turkish or English, chosen from the system language.
 */
using UnityEngine;

public class ScoreClick : MonoBehaviour {
	private MainManager m_MainManager;
	// Use this for initialization
	void Start () {
		m_MainManager = MainManager.Instance;
	}
	
	void OnClick () {
		Debug.Log("Score Click");

		if(SA_Singleton<UM_GameServiceManager>.instance.ConnectionSate == UM_ConnectionState.CONNECTED){
			
			SA_Singleton<UM_GameServiceManager>.instance.ShowLeaderBoardsUI();
			
		} else {

			// Any language other than Japanese or Turkish falls through to the English text.
			if(Application.systemLanguage.ToString() == "Japanese"){
				new MobileNativeMessage("Game Centerは利用できません", "プレーヤーがサインインしていません");
			} else if(Application.systemLanguage.ToString() == "Turkish"){
				new MobileNativeMessage("Game Center hatası", "Oyuncu giriş yapmadı");
			} else {
				new MobileNativeMessage("Game Center Unavailable", "Player is not signed in");
			}
		
		}


	}
}
