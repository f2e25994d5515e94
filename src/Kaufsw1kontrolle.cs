/*
 * Shows the image for every item already bought, using the purchase flags kept in PlayerPrefs.
 * Each frame, Update checks the 36 keys 'SW1gekauft' to 'SW36gekauft' written by BalleKaufen1 and
 * activates ImageN when key N holds 1. Images are only switched on here, never off, so clearing a
 * flag does not hide an image that is already active. A key that was never set reads as 0, which
 * leaves that image in whatever state the scene gave it.
 */
using UnityEngine;

public class Kaufsw1kontrolle : MonoBehaviour
{
    /// <summary>
    /// Image1 to Image36 pair with keys SW1gekauft to SW36gekauft by number. Assigning them out of
    /// order in the inspector shows the wrong item as bought.
    /// </summary>
    public GameObject Image1;
    public GameObject Image2;
    public GameObject Image3;
    public GameObject Image4;
    public GameObject Image5;
    public GameObject Image6;
    public GameObject Image7;
    public GameObject Image8;
    public GameObject Image9;
    public GameObject Image10;
    public GameObject Image11;
    public GameObject Image12;
    public GameObject Image13;
    public GameObject Image14;
    public GameObject Image15;
    public GameObject Image16;
    public GameObject Image17;
    public GameObject Image18;
    public GameObject Image19;
    public GameObject Image20;
    public GameObject Image21;
    public GameObject Image22;
    public GameObject Image23;
    public GameObject Image24;
    public GameObject Image25;
    public GameObject Image26;
    public GameObject Image27;
    public GameObject Image28;
    public GameObject Image29;
    public GameObject Image30;
    public GameObject Image31;
    public GameObject Image32;
    public GameObject Image33;
    public GameObject Image34;
    public GameObject Image35;
    public GameObject Image36;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // The flags are read every frame, not once in Start. A purchase made while this component
        // is active therefore shows on the next frame even if nothing else activates the image.
        // Calling SetActive(true) on an object that is already active leaves it active.
        if (PlayerPrefs.GetInt("SW1gekauft") == 1)
        {
            Image1.SetActive(true);
        }
        if (PlayerPrefs.GetInt("SW2gekauft") == 1)
        {
            Image2.SetActive(true);
        }
        if (PlayerPrefs.GetInt("SW3gekauft") == 1)
        {
            Image3.SetActive(true);
        }
        if (PlayerPrefs.GetInt("SW4gekauft") == 1)
        {
            Image4.SetActive(true);
        }
        if (PlayerPrefs.GetInt("SW5gekauft") == 1)
        {
            Image5.SetActive(true);
        }
        if (PlayerPrefs.GetInt("SW6gekauft") == 1)
        {
            Image6.SetActive(true);
        }
        if (PlayerPrefs.GetInt("SW7gekauft") == 1)
        {
            Image7.SetActive(true);
        }
        if (PlayerPrefs.GetInt("SW8gekauft") == 1)
        {
            Image8.SetActive(true);
        }
        if (PlayerPrefs.GetInt("SW9gekauft") == 1)
        {
            Image9.SetActive(true);
        }
        if (PlayerPrefs.GetInt("SW10gekauft") == 1)
        {
            Image10.SetActive(true);
        }
        if (PlayerPrefs.GetInt("SW11gekauft") == 1)
        {
            Image11.SetActive(true);
        }
        if (PlayerPrefs.GetInt("SW12gekauft") == 1)
        {
            Image12.SetActive(true);
        }
        // Items 13 to 24 use the same check. The flag records only that an item was bought, not
        // the currency or the price.
        if (PlayerPrefs.GetInt("SW13gekauft") == 1)
        {
            Image13.SetActive(true);
        }
        if (PlayerPrefs.GetInt("SW14gekauft") == 1)
        {
            Image14.SetActive(true);
        }
        if (PlayerPrefs.GetInt("SW15gekauft") == 1)
        {
            Image15.SetActive(true);
        }
        if (PlayerPrefs.GetInt("SW16gekauft") == 1)
        {
            Image16.SetActive(true);
        }
        if (PlayerPrefs.GetInt("SW17gekauft") == 1)
        {
            Image17.SetActive(true);
        }
        if (PlayerPrefs.GetInt("SW18gekauft") == 1)
        {
            Image18.SetActive(true);
        }
        if (PlayerPrefs.GetInt("SW19gekauft") == 1)
        {
            Image19.SetActive(true);
        }
        if (PlayerPrefs.GetInt("SW20gekauft") == 1)
        {
            Image20.SetActive(true);
        }
        if (PlayerPrefs.GetInt("SW21gekauft") == 1)
        {
            Image21.SetActive(true);
        }
        if (PlayerPrefs.GetInt("SW22gekauft") == 1)
        {
            Image22.SetActive(true);
        }
        if (PlayerPrefs.GetInt("SW23gekauft") == 1)
        {
            Image23.SetActive(true);
        }
        if (PlayerPrefs.GetInt("SW24gekauft") == 1)
        {
            Image24.SetActive(true);
        }
        // Gold items 25 to 36 follow the same pattern; only the key and the image number change.
        if (PlayerPrefs.GetInt("SW25gekauft") == 1)
        {
            Image25.SetActive(true);
        }
        if (PlayerPrefs.GetInt("SW26gekauft") == 1)
        {
            Image26.SetActive(true);
        }
        if (PlayerPrefs.GetInt("SW27gekauft") == 1)
        {
            Image27.SetActive(true);
        }
        if (PlayerPrefs.GetInt("SW28gekauft") == 1)
        {
            Image28.SetActive(true);
        }
        if (PlayerPrefs.GetInt("SW29gekauft") == 1)
        {
            Image29.SetActive(true);
        }
        if (PlayerPrefs.GetInt("SW30gekauft") == 1)
        {
            Image30.SetActive(true);
        }
        if (PlayerPrefs.GetInt("SW31gekauft") == 1)
        {
            Image31.SetActive(true);
        }
        if (PlayerPrefs.GetInt("SW32gekauft") == 1)
        {
            Image32.SetActive(true);
        }
        if (PlayerPrefs.GetInt("SW33gekauft") == 1)
        {
            Image33.SetActive(true);
        }
        if (PlayerPrefs.GetInt("SW34gekauft") == 1)
        {
            Image34.SetActive(true);
        }
        if (PlayerPrefs.GetInt("SW35gekauft") == 1)
        {
            Image35.SetActive(true);
        }
        // This is the last of 36 PlayerPrefs reads made every frame. A new item needs both a new
        // field and a new block here.
        if (PlayerPrefs.GetInt("SW36gekauft") == 1)
        {
            Image36.SetActive(true);
        }


    }
}
