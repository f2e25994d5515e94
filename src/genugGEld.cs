/*
 * Disables shop buttons the player cannot afford. Start loads both balances into the labels and
 * the private fields. Update reads the stored balances straight from PlayerPrefs each frame:
 * buttons 1–12 need 500 silver, 13–24 need 750 silver and 25–36 need 1000 gold, matching the
 * prices in BalleKaufen1. Update only sets interactable to false, so a button it has disabled
 * stays disabled for the rest of this component's lifetime.
 */
using UnityEngine;
using UnityEngine.UI;

public class genugGEld : MonoBehaviour
{
    public Text GoldMunzenScoreText;

    public Text SilberMunzenScoreText;

    private int scoreGold;

    private int scoreSilber;

    public Button btn1;
    public Button btn2;
    public Button btn3;
    public Button btn4;
    public Button btn5;
    public Button btn6;
    public Button btn7;
    public Button btn8;
    public Button btn9;
    public Button btn10;
    public Button btn11;
    public Button btn12;
    public Button btn13;
    public Button btn14;
    public Button btn15;
    public Button btn16;
    public Button btn17;
    public Button btn18;
    public Button btn19;
    public Button btn20;
    public Button btn21;
    public Button btn22;
    public Button btn23;
    public Button btn24;
    public Button btn25;
    public Button btn26;
    public Button btn27;
    public Button btn28;
    public Button btn29;
    public Button btn30;
    public Button btn31;
    public Button btn32;
    public Button btn33;
    public Button btn34;
    public Button btn35;
    public Button btn36;


    public void Start()
    {
        // Update does not read the fields filled here; it queries PlayerPrefs directly.
        GoldMunzenScoreText.text = PlayerPrefs.GetInt("ScoreGold").ToString();
        scoreGold = PlayerPrefs.GetInt("ScoreGold");

        SilberMunzenScoreText.text = PlayerPrefs.GetInt("ScoreSilber").ToString();
        scoreSilber = PlayerPrefs.GetInt("ScoreSilber");

    }


    void Update()
    {
        // Example: with 600 silver this block is skipped but the next one runs, so buttons 1–12
        // stay usable while buttons 13–24 are disabled.
        if (PlayerPrefs.GetInt("ScoreSilber") < 500)
        {
            btn1.interactable = false;
            btn2.interactable = false;
            btn3.interactable = false;
            btn4.interactable = false;
            btn5.interactable = false;
            btn6.interactable = false;
            btn7.interactable = false;
            btn8.interactable = false;
            btn9.interactable = false;
            btn10.interactable = false;
            btn11.interactable = false;
            btn12.interactable = false;

        }
        // This is a separate if, not an else-if. Below 500 silver, both silver groups are disabled
        // in the same frame.
        if (PlayerPrefs.GetInt("ScoreSilber") < 750)
        {
            btn13.interactable = false;
            btn14.interactable = false;
            btn15.interactable = false;
            btn16.interactable = false;
            btn17.interactable = false;
            btn18.interactable = false;
            btn19.interactable = false;
            btn20.interactable = false;
            btn21.interactable = false;
            btn22.interactable = false;
            btn23.interactable = false;
            btn24.interactable = false;

        }
        // Gold is checked independently of silver, so 0 gold disables buttons 25–36 however much
        // silver the player has.
        if (PlayerPrefs.GetInt("ScoreGold") < 1000)
        {

            btn25.interactable = false;
            btn26.interactable = false;
            btn27.interactable = false;
            btn28.interactable = false;
            btn29.interactable = false;
            btn30.interactable = false;
            btn31.interactable = false;
            btn32.interactable = false;
            btn33.interactable = false;
            btn34.interactable = false;
            btn35.interactable = false;
            btn36.interactable = false;

        }
    }
}
