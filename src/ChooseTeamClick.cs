/*
 * Records the team at this button's index as the selection on the shared MainManager, then
 * advances the game flow through PlayNext.
 */
using UnityEngine;

public class ChooseTeamClick : MonoBehaviour {
	private MainManager m_MainManager;
	/// <summary>
	/// Must be a valid index into MainManager.Teams.
	/// </summary>
	public int index;
	// Use this for initialization
	void Start () {
		m_MainManager = MainManager.Instance;
	}
	
	void OnClick () {
		m_MainManager.iSelectedTeam = index;
		m_MainManager.strSelectedTeam = m_MainManager.Teams[m_MainManager.iSelectedTeam].name;
		Debug.Log("Choose Team: "+m_MainManager.iSelectedTeam+" "+m_MainManager.strSelectedTeam);
		m_MainManager.PlayNext ();

	}
}
