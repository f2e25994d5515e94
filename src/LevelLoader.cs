/*
 * Starts an asynchronous scene load by build index and shows a loading screen. Each frame until
 * the load finishes, it moves the slider to match load progress.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class LevelLoader : MonoBehaviour
{

    public GameObject LoadingScreen;
    public Slider slider;

    public void loadlevel(int sceneIndex)
    {
        StartCoroutine(LoadAsynchronously(sceneIndex));
    }

    IEnumerator LoadAsynchronously (int sceneIndex)
    {
        AsyncOperation operation = SceneManager.LoadSceneAsync(sceneIndex);

        LoadingScreen.SetActive(true);

        while(!operation.isDone)
        {
            // Unity's load progress stops at 0.9 until the scene activates, so dividing by 0.9
            // rescales it to 0–1. Example: 0.45 gives 0.5.
            float progress = Mathf.Clamp01(operation.progress / .9f);
            slider.value = progress;

            yield return null;
        }
    }
}
