/*
 * Writes tilt sensitivity 1, 2 or 3 to the PlayerPrefs key "TiltSensitivity"; nothing here reads
 * it back.
 */
using UnityEngine;

public class Settings : MonoBehaviour
{
    public GameObject Btn1grau;
    public GameObject Btn2grau;
    public GameObject Btn3grau;

    public GameObject Btn1grun;
    public GameObject Btn2grun;
    public GameObject Btn3grun;

    /// <summary>
    /// Leaves Btn1grau, Btn3grau and Btn2grun active, a starting state that does not depend on the
    /// stored value.
    /// </summary>
    void Start()
    {
        Btn2grau.SetActive(false);

        Btn1grun.SetActive(false);
        Btn3grun.SetActive(false);
    }

    void Update()
    {

    }

    public void Sensitivityeins()
    {
        PlayerPrefs.SetInt("TiltSensitivity", 1);
    }
    public void Sensitivityzwei()
    {
        PlayerPrefs.SetInt("TiltSensitivity", 2);
    }
    public void Sensitivitydrei()
    {
        PlayerPrefs.SetInt("TiltSensitivity", 3);
    }
}
