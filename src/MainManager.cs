/*
 * Holds the scene's UI references, builds the team list when it wakes and switches the screen
 * between menu, tutorial, running and paused states. Ads are gated on bPremium. Start subscribes
 * to the store's purchase result, and a paid RemoveAds sets bPremium, hides both ads and the NoAds
 * button. PlayNext hides the menu, shows the tutorial and then calls Init to enter the running
 * state.
 */
using UnityEngine;

public class Team {
	public string name;
}

public class MainManager : MonoBehaviour {
	/// <summary>
	/// Set in Awake, so it points at the last MainManager that woke.
	/// </summary>
	public static MainManager Instance;

	public GameObject m_TutorialPopup;
	public GameObject m_Endpopup;
	public GameObject m_Joystick;
	public GameObject m_Black;
	public GameObject m_Settings;
	public GameObject m_Title;
	public GameObject btnPlay;
	public GameObject btnPause;
	public GameObject btnStart;
	public GameObject btnMore;
	public GameObject btnSettings;
	public GameObject btnNoAds;

	/// <summary>
	/// Built from Constants in its order, so the index is the team index.
	/// </summary>
	public Team[] Teams;
	public int iSelectedTeam = 0;
	public string strSelectedTeam;
	public bool bPremium = false;

	void Awake () {
		Instance = this;
		string[] names = Constants.Teams_en;
		// The language is compared by its enum name, so only Turkish picks Teams_tr and every
		// other language keeps Teams_en.
		if(Application.systemLanguage.ToString() == "Turkish"){
			names = Constants.Teams_tr;
		}
		Teams = new Team[Constants.TEAM_COUNT];
		for(int i = 0; i < Constants.TEAM_COUNT; i++){
			Teams[i] = new Team();
			Teams[i].name = names[i];
		}
		// iSelectedTeam starts at 0, so until a team is chosen the name is that of the first team.
		strSelectedTeam = Teams[iSelectedTeam].name;
	}

	// Use this for initialization
	void Start () {
		SA_Singleton<UM_InAppPurchaseManager>.instance.OnPurchaseFinished += OnPurchaseFinished;
		SA_Singleton<UM_GameServiceManager>.instance.Connect();
	}

	/// <summary>
	/// Called by the store for a purchase and for each product restored.
	/// </summary>
	void OnPurchaseFinished (string productId, bool bought) {
		Debug.Log("Purchase " + productId + ": " + (bought ? "bought" : "not bought"));
		// An unpaid result or any other product id is only logged.
		if(bought && productId == "RemoveAds"){
			bPremium = true;
			HideBanner();
			HideRectAd();
			btnNoAds.SetActive(false);
		}
	}

	public void PlayNext () {
		Debug.Log("Play: " + iSelectedTeam + " " + strSelectedTeam);
		m_Title.SetActive(false);
		btnStart.SetActive(false);
		btnMore.SetActive(false);
		btnSettings.SetActive(false);
		btnNoAds.SetActive(false);
		m_TutorialPopup.SetActive(true);
		Init();
	}

	/// <summary>
	/// The running state: PauseClick leaves it and ResumeClick restores it.
	/// </summary>
	public void Init () {
		Time.timeScale = 1.0F;
		// The rectangle shown while paused is hidden first; ShowBanner does nothing once bPremium
		// is set.
		HideRectAd();
		ShowBanner();
		m_Joystick.SetActive(true);
		m_Black.SetActive(false);
		btnPlay.SetActive(false);
		btnPause.SetActive(true);
	}

	public void ShowBanner () {
		if(!bPremium){
			SA_Singleton<UM_AdManager>.instance.SetBanner(true);
		}
	}

	/// <summary>
	/// The hide methods ignore bPremium, so a purchase can take down ads that are already showing.
	/// </summary>
	public void HideBanner () {
		SA_Singleton<UM_AdManager>.instance.SetBanner(false);
	}

	public void ShowRectangleAd () {
		if(!bPremium){
			SA_Singleton<UM_AdManager>.instance.SetRectangle(true);
		}
	}

	public void HideRectAd () {
		SA_Singleton<UM_AdManager>.instance.SetRectangle(false);
	}
}
