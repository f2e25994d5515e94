/*
 * Synchronously loads the named scene through changemenuscene, replacing the current scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class BtnKlickScript : MonoBehaviour
{


    public void changemenuscene(string scenename)
    {
        SceneManager.LoadScene(scenename);
    }
}
