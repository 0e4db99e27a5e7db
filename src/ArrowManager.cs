/*
 * Turns this object every frame to face the object tagged Destination.
 */
using UnityEngine;

public class ArrowManager : MonoBehaviour {
 private GameObject destination;

  void Awake () {
      destination = GameObject.FindGameObjectWithTag("Destination");
  }
	
	// Update is called once per frame
	void Update () {
		// A missing or destroyed target triggers a new search instead of rotating.
		if(!destination){
            destination = GameObject.FindGameObjectWithTag("Destination");
        }else{
		    transform.LookAt(destination.transform);
        }
	}
}
