using UnityEngine;

public class RestoreClick : MonoBehaviour {

	void OnClick(){
		Debug.Log("RestoreClick OnClick");
	}
	
	
}
