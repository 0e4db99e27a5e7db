/*
 * Freezes game time on level failure by setting the time scale to zero.
 */
using UnityEngine;

public class GameManager : MonoBehaviour {
	public void levelFailed() {
		Time.timeScale = 0;
	}
}
