using UnityEngine;

public class ST21base : MonoBehaviour{
	// Use this for initialization
  void Start () {
	  // Gravity is global across scenes, so this stage sets it here.
	  Physics.gravity = new Vector3(0,-9.81f,0);
		
	  GameObject.Find("MwnuTouch").SendMessage("Itemsyokika");
	  PlayerPrefs.SetInt("Item01",1);
	  PlayerPrefs.SetInt("Item03",5);
	  PlayerPrefs.SetInt("Item04",1);
		
	}
	// Update is called once per frame
  void Update () {
	}
}
