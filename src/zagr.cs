/*
 * Loads a named scene in the background after a 0.4 second delay and shows the load progress on a
 * slider. StartLev launches the coroutine, and the coroutine creates the operation. Update stays
 * idle until then and hides the slider once progress reaches 0.9.
 */
using UnityEngine;
using System.Collections;

public class zagr : MonoBehaviour {
	public AsyncOperation sceneLoadingOperation;
	float menuLoadTime;

	public void StartLev(string st)
	{
		StartCoroutine("LoadLevelAsync", st);
	}
	
	IEnumerator LoadLevelAsync(string s) {
		yield return new WaitForSeconds(0.4f);
		sceneLoadingOperation = Application.LoadLevelAsync(s);
		sceneLoadingOperation.allowSceneActivation = true;
		
		while (!sceneLoadingOperation.isDone && sceneLoadingOperation.progress < 0.9f) {
			// Adds up the seconds spent while the load is still below 0.9.
			menuLoadTime += Time.deltaTime;
			yield return 0;
		}
	}
	
	public UISlider missionLoadingProgressBar;
	
	void Update () {
		if (sceneLoadingOperation == null)
			return;
		
		if(sceneLoadingOperation.progress >= 0.9f) {
			missionLoadingProgressBar.sliderValue = 1;
			
			missionLoadingProgressBar.gameObject.SetActive(false);
		}
		else {
			missionLoadingProgressBar.sliderValue = sceneLoadingOperation.progress;
		}
	}
}
