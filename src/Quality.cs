/*
 * Saves quality level 1, 2 or 3 to the PlayerPrefs key "quality".
 */
using UnityEngine;

public class Quality : MonoBehaviour
{
    public GameObject Btn1grau;
    public GameObject Btn2grau;
    public GameObject Btn3grau;

    public GameObject Btn1grun;
    public GameObject Btn2grun;
    public GameObject Btn3grun;

    /// <summary>
    /// Leaves Btn1grau, Btn3grau and Btn2grun active at start whatever value is stored, since
    /// nothing here reads it.
    /// </summary>
    void Start()
    {
        Btn2grau.SetActive(false);

        Btn1grun.SetActive(false);
        Btn3grun.SetActive(false);
    }

    public void Qualityeins()
    {
        PlayerPrefs.SetInt("quality", 1);
    }
    public void Qualityzwei()
    {
        PlayerPrefs.SetInt("quality", 2);
    }
    public void Qualitydrei()
    {
        PlayerPrefs.SetInt("quality", 3);
    }
}
