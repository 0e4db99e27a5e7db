using UnityEngine;

public class ArrowManager : MonoBehaviour {
 private GameObject destinatoin;

  void Awake () {
      destinatoin = GameObject.FindGameObjectWithTag("Destination");
  }
	
	// Update is called once per frame
	void Update () {
		// A destroyed or missing destination tests false, so search again every frame.
		if(!destinatoin){
            destinatoin = GameObject.FindGameObjectWithTag("Destination");
        }else{
		    transform.LookAt(destinatoin.transform);
        }
	}
}
