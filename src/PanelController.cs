/*
 * Button handlers for a menu screen: they show or hide the exit, credit, help and market panels,
 * pass share, more-games and rate actions to ADManager, load the BusSelection scene, and quit the
 * application.
 */
using UnityEngine;

using UnityEngine.UI;

public class PanelController : MonoBehaviour {
	public GameObject EPanel ;
	public GameObject CreditPanel;
	public GameObject HelpPanel ; 
	public GameObject market ; 
	
	public void OpenURL(string url)
	{
		Application.OpenURL (url);
	}
	// Use this for initialization
	void Start () {
	
	}
	
	public void Share()
	{
		ADManager.ShareURL();
		
	}public void mmarket(bool check)
	{
		            market.SetActive(check);
	}
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Shows the exit confirmation panel; btnYes then quits and btnNo hides the panel again.
	/// </summary>
	public void QuitBtn ()
	{
		ADManager.BackPress();
		EPanel.gameObject.SetActive(true);
			}
	public void btnYes()
	{
		Application.Quit();
	}
	public void btnNo()
	{
		EPanel.gameObject.SetActive(false);
	}
	public void btnPlay()
	{
		Application.LoadLevel("BusSelection");
	}
	public void btnMore ()
	{
		ADManager.MoreGameDortaRa();
	}
	public void btnRateUs()
	{
		ADManager.RateUS();
	}
	public void btnRemveAdd()
	{
		
	}
	public void btnCredit()
	{
		CreditPanel.gameObject.SetActive(true);
	}
	public void btnHelp()
	{
		HelpPanel.gameObject.SetActive(true);
	}
	public void btnCreditToHome()
	{
		CreditPanel.gameObject.SetActive(false);
	}
	public void btnHelpToHome()
	{
		HelpPanel.gameObject.SetActive(false);
	}
}
