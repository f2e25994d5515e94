/*
 * Mirrors the stored "TiltSensitivity" value onto six button objects every frame. For the stored
 * level it activates that level's grun object and hides its grau object, and the other two levels
 * show grau.
 */
using UnityEngine;

public class sensitivitybehold : MonoBehaviour
{
    public GameObject Btn1grau;
    public GameObject Btn2grau;
    public GameObject Btn3grau;

    public GameObject Btn1grun;
    public GameObject Btn2grun;
    public GameObject Btn3grun;

    void Start()
    {

    }

    void Update()
    {
        // GetInt returns 0 for a missing key, so until a value is saved no branch matches and the
        // buttons keep their current state.
        if (PlayerPrefs.GetInt("TiltSensitivity") == 1)
        {
            Btn1grau.SetActive(false);
            Btn1grun.SetActive(true);
            Btn2grau.SetActive(true);
            Btn2grun.SetActive(false);
            Btn3grun.SetActive(false);
            Btn3grau.SetActive(true);
        }
        if (PlayerPrefs.GetInt("TiltSensitivity") == 2)
        {
            Btn2grau.SetActive(false);
            Btn2grun.SetActive(true);
            Btn1grun.SetActive(false);
            Btn1grau.SetActive(true);
            Btn3grau.SetActive(true);
            Btn3grun.SetActive(false);
        }
        if (PlayerPrefs.GetInt("TiltSensitivity") == 3)
        {
            Btn3grau.SetActive(false);
            Btn3grun.SetActive(true);
            Btn1grun.SetActive(false);
            Btn1grau.SetActive(true);
            Btn2grun.SetActive(false);
            Btn2grau.SetActive(true);
        }
    }
}
