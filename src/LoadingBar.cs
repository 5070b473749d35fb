/*
 * Continue hides its button, shows the progress panel and loads SceneName asynchronously, filling
 * loadingSlider from the load progress each frame.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class LoadingBar : MonoBehaviour {

	float value;
	public Image loadingSlider;
	public GameObject ContinueBtn, ProgressBarPanel;
	public string SceneName;

	public void ContinueBtnPressed()
    {
		ContinueBtn.SetActive(false);
		ProgressBarPanel.SetActive(true);
		StartCoroutine(loadAsync(SceneName));
    }
	IEnumerator loadAsync(string levelName)
    {
		yield return new WaitForSeconds(0.1f);
		AsyncOperation operation = SceneManager.LoadSceneAsync(levelName);

		while (!operation.isDone)
        {
			loadingSlider.fillAmount = operation.progress;
			// Yielding a plain bool only waits one frame, so the fill is refreshed every frame
			// until loading ends.
			yield return operation.isDone;
		}
	}
	
}
