/*
 * Destroys its own game object when enabled in any scene except level9.
 */
using UnityEngine;

public class fari : MonoBehaviour {
	void OnEnable(){
		if (!Application.loadedLevelName.Equals("level9")){
			Destroy(gameObject);
		}
	}
}
