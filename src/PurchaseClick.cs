using UnityEngine;

/// <summary>
/// Asks the UM_InAppPurchaseManager singleton to buy the product with ID RemoveAds.
/// </summary>
public class PurchaseClick : MonoBehaviour {

	void OnClick(){
		
		Debug.Log("PurchaseClick OnClick");
		
		SA_Singleton<UM_InAppPurchaseManager>.instance.Purchase("RemoveAds");
		
		
	}
}
