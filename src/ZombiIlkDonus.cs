using UnityEngine;

public class ZombiIlkDonus : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Integer Range excludes 360, so sayi runs from 0 to 359.
		int sayi = Random.Range(0,360);
		transform.rotation= Quaternion.Euler(new Vector3(0,sayi,0));
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
