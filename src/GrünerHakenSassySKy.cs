/*
 * Drives a 30-level select screen for world 1 from flags kept in PlayerPrefs. Start locks the
 * screen once: every checkmark object is hidden and buttons 2 to 30 are made non-interactable.
 * Update then runs every frame in two passes: it first copies each level's reached flag into a
 * matching ready flag, then for each ready flag shows that level's checkmark and unlocks the
 * button of the following level. The ready flags are stored in PlayerPrefs and this class never
 * resets them, so progress survives scene reloads and the screen only ever unlocks, never relocks.
 */
using UnityEngine.UI;
using UnityEngine;

public class GrünerHakenSassySKy : MonoBehaviour
{
	/// <summary>
	/// Checkmark objects, one per level; HakenN is shown once level N is ready. All thirty must be
	/// assigned in the Inspector, since Start and Update call SetActive on each of them without a
	/// null check.
	/// </summary>
	public GameObject Haken1, Haken2, Haken3, Haken4, Haken5, Haken6, Haken7, Haken8, Haken9, Haken10, Haken11, Haken12, Haken13, Haken14, 
	Haken15, Haken16, Haken17, Haken18, Haken19, Haken20, Haken21, Haken22, Haken23, Haken24, Haken25, Haken26, Haken27,Haken28, 
	Haken29, Haken30;

	/// <summary>
	/// Level buttons, one per level; Btn(N+1) is the one unlocked by level N, so the index of the
	/// button is always one higher than the level that opens it.
	/// </summary>
	public Button Btn1, Btn2, Btn3, Btn4, Btn5, Btn6, Btn7, Btn8, Btn9, Btn10, Btn11, Btn12, Btn13, Btn14, Btn15, Btn16, Btn17, Btn18, Btn19,
	Btn20, Btn21, Btn22, Btn23, Btn24, Btn25, Btn26, Btn27, Btn28, Btn29, Btn30    ;

	/// <summary>
	/// Runs once before the first Update, so this locked state is the baseline that Update opens up
	/// again, in the same first frame, for every level already marked ready.
	/// </summary>
	void Start()
	{
		Haken1.SetActive(false); Haken2.SetActive(false); Haken3.SetActive(false); Haken4.SetActive(false); 
		Haken5.SetActive(false); Haken6.SetActive(false); Haken7.SetActive(false); Haken8.SetActive(false); 
		Haken9.SetActive(false); Haken10.SetActive(false); Haken11.SetActive(false); Haken12.SetActive(false); 
		Haken13.SetActive(false); Haken14.SetActive(false); Haken15.SetActive(false); Haken16.SetActive(false); 
		Haken17.SetActive(false); Haken18.SetActive(false); Haken19.SetActive(false); Haken20.SetActive(false); 
		Haken21.SetActive(false); Haken22.SetActive(false); Haken23.SetActive(false); Haken24.SetActive(false); 
		Haken25.SetActive(false); Haken26.SetActive(false); Haken27.SetActive(false); Haken28.SetActive(false); 
		Haken29.SetActive(false); Haken30.SetActive(false);  // Hacken werden auf inactive gesetzt.

		// Btn1 is left out here and is never set in Update either, so its interactable state comes
		// only from the scene.
		Btn2.interactable = false; Btn3.interactable = false; Btn4.interactable = false; Btn5.interactable = false; 
		Btn6.interactable = false; Btn7.interactable = false; Btn8.interactable = false; Btn9.interactable = false; 
		Btn10.interactable = false; Btn11.interactable = false; Btn12.interactable = false; Btn13.interactable = false; 
		Btn14.interactable = false; Btn15.interactable = false; Btn16.interactable = false; Btn17.interactable = false; 
		Btn18.interactable = false; Btn19.interactable = false; Btn20.interactable = false; Btn21.interactable = false; 
		Btn22.interactable = false; Btn23.interactable = false; Btn24.interactable = false; Btn25.interactable = false; 
		Btn26.interactable = false; Btn27.interactable = false; Btn28.interactable = false; Btn29.interactable = false; 
		Btn30.interactable = false;  // Buttons werden nicht interactable gesetzt.
	}

	/// <summary>
	/// Polls PlayerPrefs every frame instead of reacting to events, so a flag written by a goal
	/// trigger or any other code shows up within one frame. The first pass must run before the
	/// second: a level reached this frame gets its ready flag written and is then read back as
	/// ready in the same call.
	/// </summary>
	void Update()
	{
		// PlayerPrefs.GetInt returns 0 for a key that was never written, so unreached levels skip
		// their block; only the exact value 1 counts. The ready flag is only ever set to 1 here,
		// so clearing a reached flag later does not relock its level.
		if (PlayerPrefs.GetInt("Welt1Level1reached") == 1) // sobald ein Level als ERREICHT markiert wird,
		{
			PlayerPrefs.SetInt("Welt1Level1reachedReady", 1); // wird ein anderes Level als BEREIT markiert.
		}
		if (PlayerPrefs.GetInt("Welt1Level2reached") == 1) 
		{
			PlayerPrefs.SetInt("Welt1Level2reachedReady", 1); 
		}
		if (PlayerPrefs.GetInt("Welt1Level3reached") == 1) 
		{
			PlayerPrefs.SetInt("Welt1Level3reachedReady", 1); 
		}
		if (PlayerPrefs.GetInt("Welt1Level4reached") == 1) 
		{
			PlayerPrefs.SetInt("Welt1Level4reachedReady", 1); 
		}
		if (PlayerPrefs.GetInt("Welt1Level5reached") == 1) 
		{
			PlayerPrefs.SetInt("Welt1Level5reachedReady", 1); 
		}
		if (PlayerPrefs.GetInt("Welt1Level6reached") == 1) 
		{
			PlayerPrefs.SetInt("Welt1Level6reachedReady", 1); 
		}
		if (PlayerPrefs.GetInt("Welt1Level7reached") == 1) 
		{
			PlayerPrefs.SetInt("Welt1Level7reachedReady", 1); 
		}
		if (PlayerPrefs.GetInt("Welt1Level8reached") == 1) 
		{
			PlayerPrefs.SetInt("Welt1Level8reachedReady", 1); 
		}
		if (PlayerPrefs.GetInt("Welt1Level9reached") == 1) 
		{
			PlayerPrefs.SetInt("Welt1Level9reachedReady", 1); 
		}
		if (PlayerPrefs.GetInt("Welt1Level10reached") == 1) 
		{
			PlayerPrefs.SetInt("Welt1Level10reachedReady", 1); 
		}
		if (PlayerPrefs.GetInt("Welt1Level11reached") == 1) 
		{
			PlayerPrefs.SetInt("Welt1Level11reachedReady", 1); 
		}
		if (PlayerPrefs.GetInt("Welt1Level12reached") == 1) 
		{
			PlayerPrefs.SetInt("Welt1Level12reachedReady", 1); 
		}
		if (PlayerPrefs.GetInt("Welt1Level13reached") == 1) 
		{
			PlayerPrefs.SetInt("Welt1Level13reachedReady", 1); 
		}
		if (PlayerPrefs.GetInt("Welt1Level14reached") == 1) 
		{
			PlayerPrefs.SetInt("Welt1Level14reachedReady", 1); 
		}
		if (PlayerPrefs.GetInt("Welt1Level15reached") == 1) 
		{
			PlayerPrefs.SetInt("Welt1Level15reachedReady", 1); 
		}
		if (PlayerPrefs.GetInt("Welt1Level16reached") == 1) 
		{
			PlayerPrefs.SetInt("Welt1Level16reachedReady", 1); 
		}
		if (PlayerPrefs.GetInt("Welt1Level17reached") == 1) 
		{
			PlayerPrefs.SetInt("Welt1Level17reachedReady", 1); 
		}
		if (PlayerPrefs.GetInt("Welt1Level18reached") == 1) 
		{
			PlayerPrefs.SetInt("Welt1Level18reachedReady", 1); 
		}
		if (PlayerPrefs.GetInt("Welt1Level19reached") == 1) 
		{
			PlayerPrefs.SetInt("Welt1Level19reachedReady", 1); 
		}
		if (PlayerPrefs.GetInt("Welt1Level20reached") == 1) 
		{
			PlayerPrefs.SetInt("Welt1Level20reachedReady", 1); 
		}
		if (PlayerPrefs.GetInt("Welt1Level21reached") == 1) 
		{
			PlayerPrefs.SetInt("Welt1Level21reachedReady", 1); 
		}
		if (PlayerPrefs.GetInt("Welt1Level22reached") == 1) 
		{
			PlayerPrefs.SetInt("Welt1Level22reachedReady", 1); 
		}
		if (PlayerPrefs.GetInt("Welt1Level23reached") == 1) 
		{
			PlayerPrefs.SetInt("Welt1Level23reachedReady", 1); 
		}
		if (PlayerPrefs.GetInt("Welt1Level24reached") == 1) 
		{
			PlayerPrefs.SetInt("Welt1Level24reachedReady", 1); 
		}
		if (PlayerPrefs.GetInt("Welt1Level25reached") == 1) 
		{
			PlayerPrefs.SetInt("Welt1Level25reachedReady", 1); 
		}
		if (PlayerPrefs.GetInt("Welt1Level26reached") == 1) 
		{
			PlayerPrefs.SetInt("Welt1Level26reachedReady", 1); 
		}
		if (PlayerPrefs.GetInt("Welt1Level27reached") == 1) 
		{
			PlayerPrefs.SetInt("Welt1Level27reachedReady", 1); 
		}
		if (PlayerPrefs.GetInt("Welt1Level28reached") == 1) 
		{
			PlayerPrefs.SetInt("Welt1Level28reachedReady", 1); 
		}
		if (PlayerPrefs.GetInt("Welt1Level29reached") == 1) 
		{
			PlayerPrefs.SetInt("Welt1Level29reachedReady", 1); 
		}
		// The reached-to-ready copy covers all thirty levels, including the last one, which only
		// has a checkmark to show.
		if (PlayerPrefs.GetInt("Welt1Level30reached") == 1) 
		{
			PlayerPrefs.SetInt("Welt1Level30reachedReady", 1); 
		}

		// Ready flag N unlocks the button one index higher and shows checkmark N. Example: with
		// Welt1Level3reached set to 1, the first pass writes Welt1Level3reachedReady = 1 and this
		// chain sets Btn4.interactable and activates Haken3, while Btn5 stays locked until level 4
		// is reached. The blocks are independent, so gaps are possible: if only level 5 is ready,
		// Btn6 unlocks while Btn2 to Btn5 stay locked.
		if (PlayerPrefs.GetInt("Welt1Level1reachedReady") == 1) // sobald ein Level als BEREIT markiert wird,
		{
			// These assignments repeat every frame for each ready level; writing a value that is
			// already true again changes nothing visible.
			Btn2.interactable = true; // geht das Button in das nächste Level interaktiv
			Haken1.SetActive(true); // UND ein gruener Ziel-Haken wird aktiviert. 
		}
		if (PlayerPrefs.GetInt("Welt1Level2reachedReady") == 1) 
		{
			Btn3.interactable = true;
			Haken2.SetActive(true); 
		}
		if (PlayerPrefs.GetInt("Welt1Level3reachedReady") == 1) 
		{
			Btn4.interactable = true;
			Haken3.SetActive(true);
		}
		if (PlayerPrefs.GetInt("Welt1Level4reachedReady") == 1) 
		{
			Btn5.interactable = true;
			Haken4.SetActive(true);
		}
		if (PlayerPrefs.GetInt("Welt1Level5reachedReady") == 1) 
		{
			Btn6.interactable = true;
			Haken5.SetActive(true);
		}
		if (PlayerPrefs.GetInt("Welt1Level6reachedReady") == 1) 
		{
			Btn7.interactable = true;
			Haken6.SetActive(true);
		}
		if (PlayerPrefs.GetInt("Welt1Level7reachedReady") == 1) 
		{
			Btn8.interactable = true;
			Haken7.SetActive(true);
		}
		if (PlayerPrefs.GetInt("Welt1Level8reachedReady") == 1) 
		{
			Btn9.interactable = true;
			Haken8.SetActive(true);
		}
		if (PlayerPrefs.GetInt("Welt1Level9reachedReady") == 1) 
		{
			Btn10.interactable = true;
			Haken9.SetActive(true);
		}
		if (PlayerPrefs.GetInt("Welt1Level10reachedReady") == 1) 
		{
			Btn11.interactable = true;
			Haken10.SetActive(true);
		}
		if (PlayerPrefs.GetInt("Welt1Level11reachedReady") == 1) 
		{
			Btn12.interactable = true;
			Haken11.SetActive(true);
		}
		if (PlayerPrefs.GetInt("Welt1Level12reachedReady") == 1) 
		{
			Btn13.interactable = true;
			Haken12.SetActive(true);
		}
		if (PlayerPrefs.GetInt("Welt1Level13reachedReady") == 1) 
		{
			Btn14.interactable = true;
			Haken13.SetActive(true);
		}
		if (PlayerPrefs.GetInt("Welt1Level14reachedReady") == 1) 
		{
			Btn15.interactable = true;
			Haken14.SetActive(true);
		}
		if (PlayerPrefs.GetInt("Welt1Level15reachedReady") == 1) 
		{
			Btn16.interactable = true;
			Haken15.SetActive(true);
		}
		if (PlayerPrefs.GetInt("Welt1Level16reachedReady") == 1) 
		{
			Btn17.interactable = true;
			Haken16.SetActive(true);
		}
		if (PlayerPrefs.GetInt("Welt1Level17reachedReady") == 1) 
		{
			Btn18.interactable = true;
			Haken17.SetActive(true);
		}
		if (PlayerPrefs.GetInt("Welt1Level18reachedReady") == 1) 
		{
			Btn19.interactable = true;
			Haken18.SetActive(true);
		}
		if (PlayerPrefs.GetInt("Welt1Level19reachedReady") == 1) 
		{
			Btn20.interactable = true;
			Haken19.SetActive(true);
		}
		if (PlayerPrefs.GetInt("Welt1Level20reachedReady") == 1) 
		{
			Btn21.interactable = true;
			Haken20.SetActive(true);
		}
		if (PlayerPrefs.GetInt("Welt1Level21reachedReady") == 1) 
		{
			Btn22.interactable = true;
			Haken21.SetActive(true);
		}
		if (PlayerPrefs.GetInt("Welt1Level22reachedReady") == 1) 
		{
			Btn23.interactable = true;
			Haken22.SetActive(true);
		}
		if (PlayerPrefs.GetInt("Welt1Level23reachedReady") == 1) 
		{
			Btn24.interactable = true;
			Haken23.SetActive(true);
		}
		if (PlayerPrefs.GetInt("Welt1Level24reachedReady") == 1) 
		{
			Btn25.interactable = true;
			Haken24.SetActive(true);
		}
		if (PlayerPrefs.GetInt("Welt1Level25reachedReady") == 1) 
		{
			Btn26.interactable = true;
			Haken25.SetActive(true);
		}
		if (PlayerPrefs.GetInt("Welt1Level26reachedReady") == 1) 
		{
			Btn27.interactable = true;
			Haken26.SetActive(true);
		}
		if (PlayerPrefs.GetInt("Welt1Level27reachedReady") == 1) 
		{
			Btn28.interactable = true;
			Haken27.SetActive(true);
		}
		if (PlayerPrefs.GetInt("Welt1Level28reachedReady") == 1) 
		{
			Btn29.interactable = true;
			Haken28.SetActive(true);
		}
		// Btn30 is the highest button, so level 29 is the last level that unlocks one.
		if (PlayerPrefs.GetInt("Welt1Level29reachedReady") == 1) 
		{
			Btn30.interactable = true;
			Haken29.SetActive(true);
		}
		if (PlayerPrefs.GetInt("Welt1Level30reachedReady") == 1) // Level 30 is the last: it has no next button to unlock.
		{
			Haken30.SetActive(true);
		}
	}

}
