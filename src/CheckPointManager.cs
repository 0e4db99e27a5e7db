/*
 * When the Player enters its trigger, this checkpoint activates the next point and destroys
 * itself.
 */
using UnityEngine;

public class CheckPointManager : MonoBehaviour {

    public GameObject NextPoint; 

	private void OnTriggerEnter(Collider col) {
 	   if(col.gameObject.CompareTag("Player")){
           NextPoint.SetActive(true);
           Destroy(transform.gameObject);
       }	    		
 	}
}
