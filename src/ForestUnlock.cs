/*
 * Sets up a 30-level menu for the forest world from flags saved in PlayerPrefs. When the scene
 * starts, Start hides every Haken object and locks buttons 2 to 30. It then copies each level's
 * "reached" flag, which the ZielForest trigger scripts write, into a matching "reachedReady" key.
 * Finally it reads those Ready keys to unlock the next level's button and show the finished
 * level's Haken. All progress lives in PlayerPrefs, so it survives restarts until DeletePrefs
 * wipes it. Update is empty, so the menu shows progress only as it was when the scene started.
 */
using UnityEngine;
using UnityEngine.UI;

public class ForestUnlock : MonoBehaviour
{


    /// <summary>
    /// HakenN is shown for a finished level: it appears once level N's Ready key is 1. All thirty
    /// must be assigned, because Start calls SetActive on each one without a null check. An
    /// unassigned field throws at that line, and every later step of Start is skipped, so no button
    /// gets unlocked.
    /// </summary>
    public GameObject Haken1;
    public GameObject Haken2;
    public GameObject Haken3;
    public GameObject Haken4;
    public GameObject Haken5;
    public GameObject Haken6;
    public GameObject Haken7;
    public GameObject Haken8;
    public GameObject Haken9;
    public GameObject Haken10;
    public GameObject Haken11;
    public GameObject Haken12;
    public GameObject Haken13;
    public GameObject Haken14;
    public GameObject Haken15;
    public GameObject Haken16;
    public GameObject Haken17;
    public GameObject Haken18;
    public GameObject Haken19;
    public GameObject Haken20;
    public GameObject Haken21;
    public GameObject Haken22;
    public GameObject Haken23;
    public GameObject Haken24;
    public GameObject Haken25;
    public GameObject Haken26;
    public GameObject Haken27;
    public GameObject Haken28;
    public GameObject Haken29;
    public GameObject Haken30;

    /// <summary>
    /// BtnN is the button for level N. Nothing in this class reads or writes Btn1, so level 1 keeps
    /// whatever interactable state the scene gives it. BtnN for N from 2 to 30 becomes interactable
    /// only when level N-1's Ready key is 1. Like the Haken fields, every button from Btn2 to Btn30
    /// must be assigned, or Start throws part way through.
    /// </summary>
    public Button Btn1;
    public Button Btn2;
    public Button Btn3;
    public Button Btn4;
    public Button Btn5;
    public Button Btn6;
    public Button Btn7;
    public Button Btn8;
    public Button Btn9;
    public Button Btn10;
    public Button Btn11;
    public Button Btn12;
    public Button Btn13;
    public Button Btn14;
    public Button Btn15;
    public Button Btn16;
    public Button Btn17;
    public Button Btn18;
    public Button Btn19;
    public Button Btn20;
    public Button Btn21;
    public Button Btn22;
    public Button Btn23;
    public Button Btn24;
    public Button Btn25;
    public Button Btn26;
    public Button Btn27;
    public Button Btn28;
    public Button Btn29;
    public Button Btn30;


    /// <summary>
    /// Runs once before the first frame, and its passes must stay in order. Reset comes first, so
    /// the later passes can switch on only what the saved flags allow. Copying comes before
    /// reading, so a level whose reached flag was set before this scene loaded unlocks its
    /// successor on this same visit. Adding a level needs a new Haken field, a new Btn field,
    /// matching entries in all four blocks below, and a ZielForest script that writes the new
    /// reached key.
    /// </summary>
    void Start()
    {

        // Start from a clean state: every Haken is hidden, whatever the scene had enabled.
        Haken1.SetActive(false);
        Haken2.SetActive(false);
        Haken3.SetActive(false);
        Haken4.SetActive(false);
        Haken5.SetActive(false);
        Haken6.SetActive(false);
        Haken7.SetActive(false);
        Haken8.SetActive(false);
        Haken9.SetActive(false);
        Haken10.SetActive(false);
        Haken11.SetActive(false);
        Haken12.SetActive(false);
        Haken13.SetActive(false);
        Haken14.SetActive(false);
        Haken15.SetActive(false);
        Haken16.SetActive(false);
        Haken17.SetActive(false);
        Haken18.SetActive(false);
        Haken19.SetActive(false);
        Haken20.SetActive(false);
        Haken21.SetActive(false);
        Haken22.SetActive(false);
        Haken23.SetActive(false);
        Haken24.SetActive(false);
        Haken25.SetActive(false);
        Haken26.SetActive(false);
        Haken27.SetActive(false);
        Haken28.SetActive(false);
        Haken29.SetActive(false);
        Haken30.SetActive(false);

        // Lock every button except Btn1. A fresh save with no keys leaves only level 1 playable,
        // because GetInt returns 0 for a missing key, and 0 never matches the checks below.
        Btn2.interactable = false;
        Btn3.interactable = false;
        Btn4.interactable = false;
        Btn5.interactable = false;
        Btn6.interactable = false;
        Btn7.interactable = false;
        Btn8.interactable = false;
        Btn9.interactable = false;
        Btn10.interactable = false;
        Btn11.interactable = false;
        Btn12.interactable = false;
        Btn13.interactable = false;
        Btn14.interactable = false;
        Btn15.interactable = false;
        Btn16.interactable = false;
        Btn17.interactable = false;
        Btn18.interactable = false;
        Btn19.interactable = false;
        Btn20.interactable = false;
        Btn21.interactable = false;
        Btn22.interactable = false;
        Btn23.interactable = false;
        Btn24.interactable = false;
        Btn25.interactable = false;
        Btn26.interactable = false;
        Btn27.interactable = false;
        Btn28.interactable = false;
        Btn29.interactable = false;
        Btn30.interactable = false;



        // Promote each reached flag into its Ready key. Only a stored value of exactly 1 counts.
        // In this class a Ready key is only ever set to 1 and never cleared, so a marked level
        // stays marked until PlayerPrefs is wiped, for example by DeletePrefs.
        if (PlayerPrefs.GetInt("WeltForestLevel1reached") == 1)
        {
            // No PlayerPrefs.Save call is made here, so these new Ready keys reach disk only when
            // Unity writes PlayerPrefs itself, for example when the application quits.
            PlayerPrefs.SetInt("WeltForestLevel1reachedReady", 1);
        }
        if (PlayerPrefs.GetInt("WeltForestLevel2reached") == 1)
        {
            PlayerPrefs.SetInt("WeltForestLevel2reachedReady", 1);
        }
        if (PlayerPrefs.GetInt("WeltForestLevel3reached") == 1)
        {
            PlayerPrefs.SetInt("WeltForestLevel3reachedReady", 1);
        }
        if (PlayerPrefs.GetInt("WeltForestLevel4reached") == 1)
        {
            PlayerPrefs.SetInt("WeltForestLevel4reachedReady", 1);
        }
        if (PlayerPrefs.GetInt("WeltForestLevel5reached") == 1)
        {
            PlayerPrefs.SetInt("WeltForestLevel5reachedReady", 1);
        }
        if (PlayerPrefs.GetInt("WeltForestLevel6reached") == 1)
        {
            PlayerPrefs.SetInt("WeltForestLevel6reachedReady", 1);
        }
        if (PlayerPrefs.GetInt("WeltForestLevel7reached") == 1)
        {
            PlayerPrefs.SetInt("WeltForestLevel7reachedReady", 1);
        }
        if (PlayerPrefs.GetInt("WeltForestLevel8reached") == 1)
        {
            PlayerPrefs.SetInt("WeltForestLevel8reachedReady", 1);
        }
        if (PlayerPrefs.GetInt("WeltForestLevel9reached") == 1)
        {
            PlayerPrefs.SetInt("WeltForestLevel9reachedReady", 1);
        }
        if (PlayerPrefs.GetInt("WeltForestLevel10reached") == 1)
        {
            PlayerPrefs.SetInt("WeltForestLevel10reachedReady", 1);
        }
        if (PlayerPrefs.GetInt("WeltForestLevel10reached") == 1)
        {
            PlayerPrefs.SetInt("WeltForestLevel10reachedReady", 1);
        }
        if (PlayerPrefs.GetInt("WeltForestLevel11reached") == 1)
        {
            PlayerPrefs.SetInt("WeltForestLevel11reachedReady", 1);
        }
        if (PlayerPrefs.GetInt("WeltForestLevel12reached") == 1)
        {
            PlayerPrefs.SetInt("WeltForestLevel12reachedReady", 1);
        }
        if (PlayerPrefs.GetInt("WeltForestLevel13reached") == 1)
        {
            PlayerPrefs.SetInt("WeltForestLevel13reachedReady", 1);
        }
        if (PlayerPrefs.GetInt("WeltForestLevel14reached") == 1)
        {
            PlayerPrefs.SetInt("WeltForestLevel14reachedReady", 1);
        }
        if (PlayerPrefs.GetInt("WeltForestLevel15reached") == 1)
        {
            PlayerPrefs.SetInt("WeltForestLevel15reachedReady", 1);
        }
        if (PlayerPrefs.GetInt("WeltForestLevel16reached") == 1)
        {
            PlayerPrefs.SetInt("WeltForestLevel16reachedReady", 1);
        }
        if (PlayerPrefs.GetInt("WeltForestLevel17reached") == 1)
        {
            PlayerPrefs.SetInt("WeltForestLevel17reachedReady", 1);
        }
        if (PlayerPrefs.GetInt("WeltForestLevel18reached") == 1)
        {
            PlayerPrefs.SetInt("WeltForestLevel18reachedReady", 1);
        }
        if (PlayerPrefs.GetInt("WeltForestLevel19reached") == 1)
        {
            PlayerPrefs.SetInt("WeltForestLevel19reachedReady", 1);
        }
        if (PlayerPrefs.GetInt("WeltForestLevel20reached") == 1)
        {
            PlayerPrefs.SetInt("WeltForestLevel20reachedReady", 1);
        }
        if (PlayerPrefs.GetInt("WeltForestLevel21reached") == 1)
        {
            PlayerPrefs.SetInt("WeltForestLevel21reachedReady", 1);
        }
        if (PlayerPrefs.GetInt("WeltForestLevel22reached") == 1)
        {
            PlayerPrefs.SetInt("WeltForestLevel22reachedReady", 1);
        }
        if (PlayerPrefs.GetInt("WeltForestLevel23reached") == 1)
        {
            PlayerPrefs.SetInt("WeltForestLevel23reachedReady", 1);
        }
        if (PlayerPrefs.GetInt("WeltForestLevel24reached") == 1)
        {
            PlayerPrefs.SetInt("WeltForestLevel24reachedReady", 1);
        }
        if (PlayerPrefs.GetInt("WeltForestLevel25reached") == 1)
        {
            PlayerPrefs.SetInt("WeltForestLevel25reachedReady", 1);
        }
        if (PlayerPrefs.GetInt("WeltForestLevel26reached") == 1)
        {
            PlayerPrefs.SetInt("WeltForestLevel26reachedReady", 1);
        }
        if (PlayerPrefs.GetInt("WeltForestLevel27reached") == 1)
        {
            PlayerPrefs.SetInt("WeltForestLevel27reachedReady", 1);
        }
        if (PlayerPrefs.GetInt("WeltForestLevel28reached") == 1)
        {
            PlayerPrefs.SetInt("WeltForestLevel28reachedReady", 1);
        }
        if (PlayerPrefs.GetInt("WeltForestLevel29reached") == 1)
        {
            PlayerPrefs.SetInt("WeltForestLevel29reachedReady", 1);
        }
        if (PlayerPrefs.GetInt("WeltForestLevel30reached") == 1)
        {
            PlayerPrefs.SetInt("WeltForestLevel30reachedReady", 1);
        }




        // Unlock pass: level N's Ready key opens Btn(N+1) and shows HakenN. Each check looks only
        // at the level just before, not the whole chain. So a save with level 2 marked but not
        // level 1 makes Btn3 interactable while Btn2 stays locked. Example: reached flags set for
        // levels 1 and 2 give Btn2 and Btn3 interactable and Haken1 and Haken2 visible, while Btn4
        // to Btn30 stay locked.
        if (PlayerPrefs.GetInt("WeltForestLevel1reachedReady") == 1)
        {
            // This runs after the lock pass above, so setting it to true here overrides the false
            // set earlier in the same Start.
            Btn2.interactable = true;
            // HakenN marks level N itself, while the button opened belongs to level N+1. Keep the
            // two indices one apart when editing these blocks.
            Haken1.SetActive(true);
        }
        if (PlayerPrefs.GetInt("WeltForestLevel2reachedReady") == 1)
        {
            Btn3.interactable = true;
            Haken2.SetActive(true);
        }
        if (PlayerPrefs.GetInt("WeltForestLevel3reachedReady") == 1)
        {
            Btn4.interactable = true;
            Haken3.SetActive(true);
        }
        if (PlayerPrefs.GetInt("WeltForestLevel4reachedReady") == 1)
        {
            Btn5.interactable = true;
            Haken4.SetActive(true);
        }
        if (PlayerPrefs.GetInt("WeltForestLevel5reachedReady") == 1)
        {
            Btn6.interactable = true;
            Haken5.SetActive(true);
        }
        if (PlayerPrefs.GetInt("WeltForestLevel6reachedReady") == 1)
        {
            Btn7.interactable = true;
            Haken6.SetActive(true);
        }
        if (PlayerPrefs.GetInt("WeltForestLevel7reachedReady") == 1)
        {
            Btn8.interactable = true;
            Haken7.SetActive(true);
        }
        if (PlayerPrefs.GetInt("WeltForestLevel8reachedReady") == 1)
        {
            Btn9.interactable = true;
            Haken8.SetActive(true);
        }
        if (PlayerPrefs.GetInt("WeltForestLevel9reachedReady") == 1)
        {
            Btn10.interactable = true;
            Haken9.SetActive(true);
        }
        // The index shift continues past ten: level 10's Ready key opens Btn11 and shows Haken10.
        if (PlayerPrefs.GetInt("WeltForestLevel10reachedReady") == 1)
        {
            Btn11.interactable = true;
            Haken10.SetActive(true);
        }
        if (PlayerPrefs.GetInt("WeltForestLevel11reachedReady") == 1)
        {
            Btn12.interactable = true;
            Haken11.SetActive(true);
        }
        if (PlayerPrefs.GetInt("WeltForestLevel12reachedReady") == 1)
        {
            Btn13.interactable = true;
            Haken12.SetActive(true);
        }
        if (PlayerPrefs.GetInt("WeltForestLevel13reachedReady") == 1)
        {
            Btn14.interactable = true;
            Haken13.SetActive(true);
        }
        if (PlayerPrefs.GetInt("WeltForestLevel14reachedReady") == 1)
        {
            Btn15.interactable = true;
            Haken14.SetActive(true);
        }
        if (PlayerPrefs.GetInt("WeltForestLevel15reachedReady") == 1)
        {
            Btn16.interactable = true;
            Haken15.SetActive(true);
        }
        if (PlayerPrefs.GetInt("WeltForestLevel16reachedReady") == 1)
        {
            Btn17.interactable = true;
            Haken16.SetActive(true);
        }
        if (PlayerPrefs.GetInt("WeltForestLevel17reachedReady") == 1)
        {
            Btn18.interactable = true;
            Haken17.SetActive(true);
        }
        if (PlayerPrefs.GetInt("WeltForestLevel18reachedReady") == 1)
        {
            Btn19.interactable = true;
            Haken18.SetActive(true);
        }
        if (PlayerPrefs.GetInt("WeltForestLevel19reachedReady") == 1)
        {
            Btn20.interactable = true;
            Haken19.SetActive(true);
        }
        if (PlayerPrefs.GetInt("WeltForestLevel20reachedReady") == 1)
        {
            Btn21.interactable = true;
            Haken20.SetActive(true);
        }
        if (PlayerPrefs.GetInt("WeltForestLevel21reachedReady") == 1)
        {
            Btn22.interactable = true;
            Haken21.SetActive(true);
        }
        if (PlayerPrefs.GetInt("WeltForestLevel22reachedReady") == 1)
        {
            Btn23.interactable = true;
            Haken22.SetActive(true);
        }
        if (PlayerPrefs.GetInt("WeltForestLevel23reachedReady") == 1)
        {
            Btn24.interactable = true;
            Haken23.SetActive(true);
        }
        if (PlayerPrefs.GetInt("WeltForestLevel24reachedReady") == 1)
        {
            Btn25.interactable = true;
            Haken24.SetActive(true);
        }
        if (PlayerPrefs.GetInt("WeltForestLevel25reachedReady") == 1)
        {
            Btn26.interactable = true;
            Haken25.SetActive(true);
        }
        if (PlayerPrefs.GetInt("WeltForestLevel26reachedReady") == 1)
        {
            Btn27.interactable = true;
            Haken26.SetActive(true);
        }
        if (PlayerPrefs.GetInt("WeltForestLevel27reachedReady") == 1)
        {
            Btn28.interactable = true;
            Haken27.SetActive(true);
        }
        if (PlayerPrefs.GetInt("WeltForestLevel28reachedReady") == 1)
        {
            Btn29.interactable = true;
            Haken28.SetActive(true);
        }
        if (PlayerPrefs.GetInt("WeltForestLevel29reachedReady") == 1)
        {
            // Btn30, the last button, opens once level 29's Ready key is 1.
            Btn30.interactable = true;
            Haken29.SetActive(true);
        }
        // Final level: there is no Btn31, so a finished level 30 only shows Haken30.
        if (PlayerPrefs.GetInt("WeltForestLevel30reachedReady") == 1)
        {
            Haken30.SetActive(true);
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
