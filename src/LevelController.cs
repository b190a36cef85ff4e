using UnityEngine;

public class LevelController : MonoBehaviour {
	// Index of the level being played, set by the level choice before the level loads.
	public static int levelLoaded;
}
