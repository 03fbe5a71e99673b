/*
 * Opens a share page in the browser, on Facebook or on Twitter, each passing the game's store
 * listing address.
 */
using UnityEngine;

public class FaceTwit : MonoBehaviour {
	


	public void FaceAc(){
		Application.OpenURL("https://www.facebook.com/sharer/sharer.php?u=http://play.google.com/store/apps/details?id=com.syviLio.zombieisland");
	}

	public void TwitAc(){
		Application.OpenURL("http://twitter.com/home?status=http://play.google.com/store/apps/details?id=com.syviLio.zombieisland");
	}
}
