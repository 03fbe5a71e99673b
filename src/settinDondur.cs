using UnityEngine;

public class settinDondur : MonoBehaviour {

	// Update is called once per frame
	void Update () {
		// This turns 0.5 per frame, so the speed follows the frame rate.
		transform.Rotate(new Vector3(0,0,-0.5f));
	}
}
