/*
 * Charges for 36 shop items and records each purchase in PlayerPrefs. Start loads the gold and
 * silver balances into private fields and the two labels. Each SWnkaufen method then subtracts a
 * fixed price from the cached balance, writes the result and a 'SWngekauft' flag of 1 to
 * PlayerPrefs, activates the matching ImageN, and reloads the label and the field from
 * PlayerPrefs. Items 1–12 cost 500 silver, items 13–24 cost 750 silver and items 25–36 cost 1000
 * gold. Start has to run before any purchase, because the subtraction starts from the cached
 * field, which is 0 until Start fills it.
 */
using UnityEngine;
using UnityEngine.UI;

public class BalleKaufen1 : MonoBehaviour
{
    /// <summary>
    /// Label that shows the gold balance. It is set in Start and again after each gold purchase,
    /// which covers items 25 to 36.
    /// </summary>
    public Text GoldMunzenScoreText;

    /// <summary>
    /// Label that shows the silver balance. It is set in Start and again after each silver
    /// purchase, which covers items 1 to 24.
    /// </summary>
    public Text SilberMunzenScoreText;

    /// <summary>
    /// Cached copy of the 'ScoreGold' preference. Gold purchases subtract their price from this
    /// value rather than from a fresh PlayerPrefs read, so it has to match the stored balance.
    /// </summary>
    private int scoreGold;

    /// <summary>
    /// Cached copy of 'ScoreSilber'. Silver purchases start from this value, and it is reloaded
    /// from PlayerPrefs only in Start and after a silver purchase here. A change that other code
    /// makes to the stored balance after that reload is not seen by the next purchase in this
    /// class.
    /// </summary>
    private int scoreSilber;

    /// <summary>
    /// ImageN is activated when item N is bought. The number matches both the SWnkaufen method and
    /// the 'SWngekauft' key, so Image5 belongs to SW5kaufen. Kaufsw1kontrolle pairs its own ImageN
    /// fields with the same keys.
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





    /// <summary>
    /// Loads both balances. PlayerPrefs.GetInt returns 0 for a key that was never set, so on a
    /// first run both labels show 0 and both fields hold 0.
    /// </summary>
    public void Start()
    {
        // Each balance is read twice, once for the label and once for the field. Both reads return
        // the same stored value.
        GoldMunzenScoreText.text = PlayerPrefs.GetInt("ScoreGold").ToString();
        scoreGold = PlayerPrefs.GetInt("ScoreGold");

        SilberMunzenScoreText.text = PlayerPrefs.GetInt("ScoreSilber").ToString();
        scoreSilber = PlayerPrefs.GetInt("ScoreSilber");
    }

    /// <summary>
    /// Item 1 costs 500 silver. Example: with scoreSilber at 1200, the stored balance becomes 700,
    /// Image1 is shown, and both the label and the field end at 700.
    /// </summary>
    public void SW1kaufen()
    {

        // The new balance is computed from the cached field and written before the purchase flag.
        PlayerPrefs.SetInt("ScoreSilber", scoreSilber - 500);
        // Kaufsw1kontrolle looks for exactly the value 1, so while that component runs it
        // reactivates Image1 every frame.
        PlayerPrefs.SetInt("SW1gekauft", 1);

        // Shows Image1 at once instead of waiting for the per-frame check in Kaufsw1kontrolle.
        Image1.SetActive(true);


        // The label and the field are refreshed from PlayerPrefs after the write. This way both
        // hold the stored value, and the next purchase subtracts from the updated balance.
        SilberMunzenScoreText.text = PlayerPrefs.GetInt("ScoreSilber").ToString();
        scoreSilber = PlayerPrefs.GetInt("ScoreSilber");
       

    }

    /// <summary>
    /// Item 2 uses the same steps as SW1kaufen, with key 'SW2gekauft', Image2 and a price of 500
    /// silver.
    /// </summary>
    public void SW2kaufen()
    {

        PlayerPrefs.SetInt("ScoreSilber", scoreSilber - 500);
        PlayerPrefs.SetInt("SW2gekauft", 1);

        Image2.SetActive(true);

        SilberMunzenScoreText.text = PlayerPrefs.GetInt("ScoreSilber").ToString();
        scoreSilber = PlayerPrefs.GetInt("ScoreSilber");
       

    }
    /// <summary>
    /// Item 3 costs 500 silver. Only the key and the image change from the methods above.
    /// </summary>
    public void SW3kaufen()
    {

        PlayerPrefs.SetInt("ScoreSilber", scoreSilber - 500);
        PlayerPrefs.SetInt("SW3gekauft", 1);

        Image3.SetActive(true);

        SilberMunzenScoreText.text = PlayerPrefs.GetInt("ScoreSilber").ToString();
        scoreSilber = PlayerPrefs.GetInt("ScoreSilber");
      

    }
    public void SW4kaufen()
    {

        PlayerPrefs.SetInt("ScoreSilber", scoreSilber - 500);
        PlayerPrefs.SetInt("SW4gekauft", 1);

        Image4.SetActive(true);

        SilberMunzenScoreText.text = PlayerPrefs.GetInt("ScoreSilber").ToString();
        scoreSilber = PlayerPrefs.GetInt("ScoreSilber");

     

    }
    public void SW5kaufen()
    {

        PlayerPrefs.SetInt("ScoreSilber", scoreSilber - 500);
        PlayerPrefs.SetInt("SW5gekauft", 1);

        Image5.SetActive(true);

        SilberMunzenScoreText.text = PlayerPrefs.GetInt("ScoreSilber").ToString();
        scoreSilber = PlayerPrefs.GetInt("ScoreSilber");

      

    }
    /// <summary>
    /// Item 6 costs 500 silver and touches only the silver label and field.
    /// </summary>
    public void SW6kaufen()
    {

        PlayerPrefs.SetInt("ScoreSilber", scoreSilber - 500);
        PlayerPrefs.SetInt("SW6gekauft", 1);

        Image6.SetActive(true);

        SilberMunzenScoreText.text = PlayerPrefs.GetInt("ScoreSilber").ToString();
        scoreSilber = PlayerPrefs.GetInt("ScoreSilber");

       

    }
    public void SW7kaufen()
    {

        PlayerPrefs.SetInt("ScoreSilber", scoreSilber - 500);
        PlayerPrefs.SetInt("SW7gekauft", 1);

        Image7.SetActive(true);

        SilberMunzenScoreText.text = PlayerPrefs.GetInt("ScoreSilber").ToString();
        scoreSilber = PlayerPrefs.GetInt("ScoreSilber");
       
    }
    public void SW8kaufen()
    {

        PlayerPrefs.SetInt("ScoreSilber", scoreSilber - 500);
        PlayerPrefs.SetInt("SW8gekauft", 1);

        Image8.SetActive(true);

        SilberMunzenScoreText.text = PlayerPrefs.GetInt("ScoreSilber").ToString();
        scoreSilber = PlayerPrefs.GetInt("ScoreSilber");

      

    }
    public void SW9kaufen()
    {

        PlayerPrefs.SetInt("ScoreSilber", scoreSilber - 500);
        PlayerPrefs.SetInt("SW9gekauft", 1);

        Image9.SetActive(true);

        SilberMunzenScoreText.text = PlayerPrefs.GetInt("ScoreSilber").ToString();
        scoreSilber = PlayerPrefs.GetInt("ScoreSilber");

     
    }
    /// <summary>
    /// Item 10 costs 500 silver. Example: scoreSilber 500 becomes 0.
    /// </summary>
    public void SW10kaufen()
    {

        PlayerPrefs.SetInt("ScoreSilber", scoreSilber - 500);
        PlayerPrefs.SetInt("SW10gekauft", 1);

        Image10.SetActive(true);

        SilberMunzenScoreText.text = PlayerPrefs.GetInt("ScoreSilber").ToString();
        scoreSilber = PlayerPrefs.GetInt("ScoreSilber");

       

    }
    public void SW11kaufen()
    {

        PlayerPrefs.SetInt("ScoreSilber", scoreSilber - 500);
        PlayerPrefs.SetInt("SW11gekauft", 1);

        Image11.SetActive(true);

        SilberMunzenScoreText.text = PlayerPrefs.GetInt("ScoreSilber").ToString();
        scoreSilber = PlayerPrefs.GetInt("ScoreSilber");
       

    }
    /// <summary>
    /// Item 12 is the last item in the 500-silver tier. It matches the first button group that
    /// genugGEld disables below 500 silver.
    /// </summary>
    public void SW12kaufen()
    {

        PlayerPrefs.SetInt("ScoreSilber", scoreSilber - 500);
        PlayerPrefs.SetInt("SW12gekauft", 1);

        Image12.SetActive(true);

        SilberMunzenScoreText.text = PlayerPrefs.GetInt("ScoreSilber").ToString();
        scoreSilber = PlayerPrefs.GetInt("ScoreSilber");

       

    }
    /// <summary>
    /// From here through SW24kaufen the price is 750 silver. Example: scoreSilber 1000 becomes 250,
    /// and the label shows 250.
    /// </summary>
    public void SW13kaufen()
    {

        // Only the amount subtracted differs from the 500-silver methods. The currency, label and
        // field stay the same.
        PlayerPrefs.SetInt("ScoreSilber", scoreSilber - 750);
        PlayerPrefs.SetInt("SW13gekauft", 1);

        Image13.SetActive(true);

        SilberMunzenScoreText.text = PlayerPrefs.GetInt("ScoreSilber").ToString();
        scoreSilber = PlayerPrefs.GetInt("ScoreSilber");

      

    }
    public void SW14kaufen()
    {

        PlayerPrefs.SetInt("ScoreSilber", scoreSilber - 750);
        PlayerPrefs.SetInt("SW14gekauft", 1);

        Image14.SetActive(true);

        SilberMunzenScoreText.text = PlayerPrefs.GetInt("ScoreSilber").ToString();
        scoreSilber = PlayerPrefs.GetInt("ScoreSilber");

        

    }
    public void SW15kaufen()
    {

        PlayerPrefs.SetInt("ScoreSilber", scoreSilber - 750);
        PlayerPrefs.SetInt("SW15gekauft", 1);

        Image15.SetActive(true);

        SilberMunzenScoreText.text = PlayerPrefs.GetInt("ScoreSilber").ToString();
        scoreSilber = PlayerPrefs.GetInt("ScoreSilber");

       

    }
    public void SW16kaufen()
    {

        PlayerPrefs.SetInt("ScoreSilber", scoreSilber - 750);
        PlayerPrefs.SetInt("SW16gekauft", 1);

        Image16.SetActive(true);

        SilberMunzenScoreText.text = PlayerPrefs.GetInt("ScoreSilber").ToString();
        scoreSilber = PlayerPrefs.GetInt("ScoreSilber");

        

    }
    /// <summary>
    /// Item 17 costs 750 silver and writes 'SW17gekauft' before activating Image17.
    /// </summary>
    public void SW17kaufen()
    {

        PlayerPrefs.SetInt("ScoreSilber", scoreSilber - 750);
        PlayerPrefs.SetInt("SW17gekauft", 1);

        Image17.SetActive(true);

        SilberMunzenScoreText.text = PlayerPrefs.GetInt("ScoreSilber").ToString();
        scoreSilber = PlayerPrefs.GetInt("ScoreSilber");
     

    }
    public void SW18kaufen()
    {

        PlayerPrefs.SetInt("ScoreSilber", scoreSilber - 750);
        PlayerPrefs.SetInt("SW18gekauft", 1);

        Image18.SetActive(true);

        SilberMunzenScoreText.text = PlayerPrefs.GetInt("ScoreSilber").ToString();
        scoreSilber = PlayerPrefs.GetInt("ScoreSilber");
      

    }
    public void SW19kaufen()
    {

        PlayerPrefs.SetInt("ScoreSilber", scoreSilber - 750);
        PlayerPrefs.SetInt("SW19gekauft", 1);

        Image19.SetActive(true);

        SilberMunzenScoreText.text = PlayerPrefs.GetInt("ScoreSilber").ToString();
        scoreSilber = PlayerPrefs.GetInt("ScoreSilber");

       

    }
    public void SW20kaufen()
    {

        PlayerPrefs.SetInt("ScoreSilber", scoreSilber - 750);
        PlayerPrefs.SetInt("SW20gekauft", 1);

        Image20.SetActive(true);

        SilberMunzenScoreText.text = PlayerPrefs.GetInt("ScoreSilber").ToString();
        scoreSilber = PlayerPrefs.GetInt("ScoreSilber");

        

    }
    /// <summary>
    /// Item 21 costs 750 silver and follows the same write-then-reload order.
    /// </summary>
    public void SW21kaufen()
    {

        PlayerPrefs.SetInt("ScoreSilber", scoreSilber - 750);
        PlayerPrefs.SetInt("SW21gekauft", 1);

        Image21.SetActive(true);

        SilberMunzenScoreText.text = PlayerPrefs.GetInt("ScoreSilber").ToString();
        scoreSilber = PlayerPrefs.GetInt("ScoreSilber");

        

    }
    public void SW22kaufen()
    {

        PlayerPrefs.SetInt("ScoreSilber", scoreSilber - 750);
        PlayerPrefs.SetInt("SW22gekauft", 1);

        Image22.SetActive(true);

        SilberMunzenScoreText.text = PlayerPrefs.GetInt("ScoreSilber").ToString();
        scoreSilber = PlayerPrefs.GetInt("ScoreSilber");

     

    }
    public void SW23kaufen()
    {

        PlayerPrefs.SetInt("ScoreSilber", scoreSilber - 750);
        PlayerPrefs.SetInt("SW23gekauft", 1);

        Image23.SetActive(true);

        SilberMunzenScoreText.text = PlayerPrefs.GetInt("ScoreSilber").ToString();
        scoreSilber = PlayerPrefs.GetInt("ScoreSilber");

      

    }
    /// <summary>
    /// Item 24 is the last silver item. Its price of 750 matches the second button group checked in
    /// genugGEld.
    /// </summary>
    public void SW24kaufen()
    {

        PlayerPrefs.SetInt("ScoreSilber", scoreSilber - 750);
        PlayerPrefs.SetInt("SW24gekauft", 1);

        Image24.SetActive(true);

        SilberMunzenScoreText.text = PlayerPrefs.GetInt("ScoreSilber").ToString();
        scoreSilber = PlayerPrefs.GetInt("ScoreSilber");

       

    }
    /// <summary>
    /// From here through SW36kaufen the price is 1000 gold. These methods change only the gold
    /// balance, label and field, and silver is left as it is. Example: scoreGold 2500 becomes 1500.
    /// </summary>
    public void SW25kaufen()
    {

        // The new gold balance comes from the cached scoreGold field, which is loaded in Start and
        // refreshed only by gold purchases.
        PlayerPrefs.SetInt("ScoreGold", scoreGold - 1000);
        PlayerPrefs.SetInt("SW25gekauft", 1);

        Image25.SetActive(true);

        // Refreshes the gold label and field from the stored value. The silver label is not
        // touched here.
        GoldMunzenScoreText.text = PlayerPrefs.GetInt("ScoreGold").ToString();
        scoreGold = PlayerPrefs.GetInt("ScoreGold");

        

    }
    public void SW26kaufen()
    {

        PlayerPrefs.SetInt("ScoreGold", scoreGold - 1000);
        PlayerPrefs.SetInt("SW26gekauft", 1);

        Image26.SetActive(true);

        GoldMunzenScoreText.text = PlayerPrefs.GetInt("ScoreGold").ToString();
        scoreGold = PlayerPrefs.GetInt("ScoreGold");

      

    }
    public void SW27kaufen()
    {

        PlayerPrefs.SetInt("ScoreGold", scoreGold - 1000);
        PlayerPrefs.SetInt("SW27gekauft", 1);

        Image27.SetActive(true);

        GoldMunzenScoreText.text = PlayerPrefs.GetInt("ScoreGold").ToString();
        scoreGold = PlayerPrefs.GetInt("ScoreGold");
     

    }
    public void SW28kaufen()
    {

        PlayerPrefs.SetInt("ScoreGold", scoreGold - 1000);
        PlayerPrefs.SetInt("SW28gekauft", 1);

        Image28.SetActive(true);

        GoldMunzenScoreText.text = PlayerPrefs.GetInt("ScoreGold").ToString();
        scoreGold = PlayerPrefs.GetInt("ScoreGold");

        

    }
    public void SW29kaufen()
    {

        PlayerPrefs.SetInt("ScoreGold", scoreGold - 1000);
        PlayerPrefs.SetInt("SW29gekauft", 1);

        Image29.SetActive(true);

        GoldMunzenScoreText.text = PlayerPrefs.GetInt("ScoreGold").ToString();
        scoreGold = PlayerPrefs.GetInt("ScoreGold");

        

    }
    /// <summary>
    /// Item 30 costs 1000 gold and uses key 'SW30gekauft' with Image30.
    /// </summary>
    public void SW30kaufen()
    {

        PlayerPrefs.SetInt("ScoreGold", scoreGold - 1000);
        PlayerPrefs.SetInt("SW30gekauft", 1);

        Image30.SetActive(true);

        GoldMunzenScoreText.text = PlayerPrefs.GetInt("ScoreGold").ToString();
        scoreGold = PlayerPrefs.GetInt("ScoreGold");

     

    }
    public void SW31kaufen()
    {

        PlayerPrefs.SetInt("ScoreGold", scoreGold - 1000);
        PlayerPrefs.SetInt("SW31gekauft", 1);

        Image31.SetActive(true);

        GoldMunzenScoreText.text = PlayerPrefs.GetInt("ScoreGold").ToString();
        scoreGold = PlayerPrefs.GetInt("ScoreGold");
     
      

    }
    public void SW32kaufen()
    {

        PlayerPrefs.SetInt("ScoreGold", scoreGold - 1000);
        PlayerPrefs.SetInt("SW32gekauft", 1);

        Image32.SetActive(true);

        GoldMunzenScoreText.text = PlayerPrefs.GetInt("ScoreGold").ToString();
        scoreGold = PlayerPrefs.GetInt("ScoreGold");
     

    }
    public void SW33kaufen()
    {

        PlayerPrefs.SetInt("ScoreGold", scoreGold - 1000);
        PlayerPrefs.SetInt("SW33gekauft", 1);

        Image33.SetActive(true);

        GoldMunzenScoreText.text = PlayerPrefs.GetInt("ScoreGold").ToString();
        scoreGold = PlayerPrefs.GetInt("ScoreGold");
      

    }
    public void SW34kaufen()
    {

        PlayerPrefs.SetInt("ScoreGold", scoreGold - 1000);
        PlayerPrefs.SetInt("SW34gekauft", 1);

        Image34.SetActive(true);

        GoldMunzenScoreText.text = PlayerPrefs.GetInt("ScoreGold").ToString();
        scoreGold = PlayerPrefs.GetInt("ScoreGold");
        

    }
    public void SW35kaufen()
    {

        PlayerPrefs.SetInt("ScoreGold", scoreGold - 1000);
        PlayerPrefs.SetInt("SW35gekauft", 1);

        Image35.SetActive(true);

        GoldMunzenScoreText.text = PlayerPrefs.GetInt("ScoreGold").ToString();
        scoreGold = PlayerPrefs.GetInt("ScoreGold");
        

    }
    /// <summary>
    /// Item 36 is the last item. Adding an item means a new Image field, a new method, and a
    /// matching key check in Kaufsw1kontrolle.
    /// </summary>
    public void SW36kaufen()
    {

        PlayerPrefs.SetInt("ScoreGold", scoreGold - 1000);
        PlayerPrefs.SetInt("SW36gekauft", 1);

        Image36.SetActive(true);

        GoldMunzenScoreText.text = PlayerPrefs.GetInt("ScoreGold").ToString();
        scoreGold = PlayerPrefs.GetInt("ScoreGold");
       
    }


}
