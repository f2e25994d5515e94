/*
 * Shows the stored gold and silver scores every frame and adds 1000 to both on request.
 */
using UnityEngine.UI;
using UnityEngine;

public class sdgsg : MonoBehaviour
{
	public Text GoldMunzenScoreText, SilberMunzenScoreText;
	private int scoreGold, scoreSilber;

	void Update()
	{
		GoldMunzenScoreText.text = PlayerPrefs.GetInt("ScoreGold").ToString();
		scoreGold = PlayerPrefs.GetInt("ScoreGold");
		SilberMunzenScoreText.text = PlayerPrefs.GetInt("ScoreSilber").ToString();
		scoreSilber = PlayerPrefs.GetInt("ScoreSilber");
	}

	/// <summary>
	/// Adds to totals cached by the last Update: with ScoreGold at 250 it stores 1250, which the
	/// next frame's Update displays.
	/// </summary>
	public void GoldPlus()
	{
		GoldMunzenScoreText.text = scoreGold.ToString();
		SilberMunzenScoreText.text = scoreSilber.ToString();
		PlayerPrefs.SetInt("ScoreGold", scoreGold + 1000);
		PlayerPrefs.SetInt("ScoreSilber", scoreSilber + 1000);

	}

}
