using UnityEngine;

public class Distroyer : MonoBehaviour {
    private  GameManager mGameManager;

	// Use this for initialization
	void Start () {
	        // find the one game manager in scene
        mGameManager = FindObjectOfType<GameManager>();
	}

    private void OnCollisionEnter(Collision col) {
 		if(col.gameObject.CompareTag("Player")){
             // Any contact with the player fails the level; needs a GameManager in scene.
             mGameManager.levelFailed();
        }
    }
}
