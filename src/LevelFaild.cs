/*
 * Runs a per-level countdown and fails the level when the time reaches zero or when an object
 * named Player collides with this one. Start picks the time limit from LevelController.levelLoaded
 * and unfreezes the player's Rigidbody. Update counts down while the static timeFlag is true and
 * shows the remaining time. Both failure paths check and increment counter, so the fail sequence
 * (ad call, stop timer, show FPanel, freeze player) runs at most once per instance.
 */
using UnityEngine;

using UnityEngine.UI;

public class LevelFaild : MonoBehaviour {
    /// <summary>
    /// Static, so every instance shares it; Start sets it back to true.
    /// </summary>
    public  static bool timeFlag = true;
    public Transform  Player ; 
    public GameObject FPanel ; 
	
	float time;
	public Text timer;
	
	
	
	int   counter ; 
	// Use this for initialization
	void Start () {
		counter = 0;
	       timeFlag  = true ;
		  Player.GetComponent<Rigidbody>().isKinematic = false;
        
	   // Levels 0–27 get 100 seconds, except level 6 (150) and level 27 (50); any other value
	   // leaves time at its default 0, so the first Update fails the level.
	   if(LevelController.levelLoaded == 0)
		{
		time = 100;
		}
	   if(LevelController.levelLoaded == 1)
		{
		time = 100;
		}
	   if(LevelController.levelLoaded == 2)
		{
		time = 100;
		}
		if(LevelController.levelLoaded == 3)
		{
		time = 100;
		}
		if(LevelController.levelLoaded == 4)
		{
		time = 100;
		}
		
		if(LevelController.levelLoaded == 5)
		{
		time = 100;
		}
		if(LevelController.levelLoaded == 6)
		{
		time = 150;
		}
		if(LevelController.levelLoaded == 7)
		{
		time = 100;
		}
		if(LevelController.levelLoaded == 8)
		{
		time = 100;
		}
		if(LevelController.levelLoaded == 9)
		{
		time = 100;
		}
		if(LevelController.levelLoaded == 10)
		{
		time = 100;
		}
		
		if(LevelController.levelLoaded == 11)
		{
		time = 100;
		}
		if(LevelController.levelLoaded == 12)
		{
		time = 100;
		}
		if(LevelController.levelLoaded == 13)
		{
		time = 100;
		}
		if(LevelController.levelLoaded == 14)
		{
		time = 100;
		}
		if(LevelController.levelLoaded == 15)
		{
		time = 100;
		}
		if(LevelController.levelLoaded == 16)
		{
		time = 100;
		}
		
		if(LevelController.levelLoaded == 17)
		{
		time = 100;
		}
		if(LevelController.levelLoaded == 18)
		{
		time = 100;
		}
		if(LevelController.levelLoaded == 19)
		{
		time = 100;
		}
		if(LevelController.levelLoaded == 20)
		{
		time = 100;
		}
		if(LevelController.levelLoaded == 21)
		{
		time = 100;
		}
		if(LevelController.levelLoaded == 22)
		{
		time = 100;
		}
		
		if(LevelController.levelLoaded == 23)
		{
		time = 100;
		}
		if(LevelController.levelLoaded == 24)
		{
		time = 100;
		}
		if(LevelController.levelLoaded == 25)
		{
		time = 100;
		}
		if(LevelController.levelLoaded == 26)
		{
		time = 100;
		}
		if(LevelController.levelLoaded == 27)
		{
		time = 50;
		}
    }
	
	// Update is called once per frame
	void Update () {
	 if(timeFlag)
		{
		time -=Time.deltaTime;
		}
		// Formats to two decimals, e.g. 12.345 becomes "12.35"; the frame that crosses zero can
		// show a small negative value such as "-0.01".
		timer.text= time.ToString("f2");
		if( time<=0  && counter < 1)
		{
			ADManager.Failed();
		timeFlag = false ; 
		FPanel.gameObject.SetActive(true);
	       // A kinematic Rigidbody is no longer moved by physics, which freezes the player in
	       // place.
	       Player.GetComponent<Rigidbody>().isKinematic = true;
		   counter++;
		}

	}
	public void OnCollisionEnter (Collision col)
	{
	if(col.gameObject.name == "Player" && counter < 1)
		{
			ADManager.Failed();
       timeFlag = false ; 
	   Player.GetComponent<Rigidbody>().isKinematic = true;
    FPanel.gameObject.SetActive(true);
	counter++;
		}
	}
}
