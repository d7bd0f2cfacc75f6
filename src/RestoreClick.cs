using UnityEngine;

/// <summary>
/// Asks the UM_InAppPurchaseManager singleton to restore earlier purchases.
/// </summary>
public class RestoreClick : MonoBehaviour {

	void OnClick(){
		Debug.Log("RestoreClick OnClick");
		SA_Singleton<UM_InAppPurchaseManager>.instance.Restore();
	}
	
	
}
