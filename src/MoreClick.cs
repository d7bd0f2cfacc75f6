/*
 * Opens a games web page in the browser, picking the Japanese, Turkish or default-language page
 * from the device's system language.
 */
using UnityEngine;

public class MoreClick : MonoBehaviour {
	
	void Start () {
		
	}
	
	void OnClick () {
		if(Application.systemLanguage.ToString()== "Japanese"){
			Application.OpenURL("http://games.studio.example/ja/app_category/games/");
		}
		else if(Application.systemLanguage.ToString()== "Turkish"){
			Application.OpenURL("http://games.studio.example/tr/app_category/games/");
		}
		else{
			Application.OpenURL("http://games.studio.example/app_category/games/");
		}
		
	}
}
