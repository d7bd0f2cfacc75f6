// Stand-ins for the mobile plug-ins: store, game service, ads and native dialog. None reaches a
// real service.
using System;
using System.Collections.Generic;
using UnityEngine;

public class SA_Singleton<T> where T : new() {
	public static T instance = new T();
}

// The store answers unpaid; only a test's own call sets answerPaid.
public class UM_InAppPurchaseManager {
	public event Action<string, bool> OnPurchaseFinished;
	public bool answerPaid = false;
	private List<string> m_Bought = new List<string>();

	public void Purchase (string productId) {
		if (answerPaid) {
			m_Bought.Add(productId);
		}
		Report(productId, answerPaid);
	}

	// Reports again each product bought earlier.
	public void Restore () {
		foreach (string productId in m_Bought) {
			Report(productId, true);
		}
	}

	private void Report (string productId, bool bought) {
		if (OnPurchaseFinished != null) {
			OnPurchaseFinished(productId, bought);
		}
	}
}

public enum UM_ConnectionState { DISCONNECTED, CONNECTED }

// Signs in only when GAME_SERVICE_PLAYER names a player on this machine.
public class UM_GameServiceManager {
	public UM_ConnectionState ConnectionSate = UM_ConnectionState.DISCONNECTED;

	public void Connect () {
		string player = Environment.GetEnvironmentVariable("GAME_SERVICE_PLAYER");
		if (!string.IsNullOrEmpty(player)) {
			ConnectionSate = UM_ConnectionState.CONNECTED;
			Debug.Log("Game service: signed in as " + player);
		}
	}

	public void ShowLeaderBoardsUI () {
		Debug.Log("Game service: leaderboard opened");
	}
}

public class UM_AdManager {
	public bool bannerShown = false;
	public bool rectangleShown = false;

	public void SetBanner (bool shown) {
		bannerShown = shown;
		Debug.Log("Ads: banner " + (shown ? "shown" : "hidden"));
	}

	public void SetRectangle (bool shown) {
		rectangleShown = shown;
		Debug.Log("Ads: rectangle " + (shown ? "shown" : "hidden"));
	}
}

public class MobileNativeMessage {
	public MobileNativeMessage (string title, string message) {
		Debug.Log("Message: " + title + ": " + message);
	}
}
