/*
 * A click loads the scene whose build index follows the current one.
 */
using UnityEngine;

public class hack : MonoBehaviour {
	void Start () {
			
	}
	
	void OnClick () {
		var nextScene=Application.loadedLevel+1;
		Application.LoadLevel(nextScene);
	}
}
