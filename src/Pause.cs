/*
 * Pauses and restarts play by switching Time.timeScale and toggling assigned UI and effect
 * objects. Start hides the pause panel, confirmation prompts and boost slider so the scene opens
 * unpaused. pause freezes scaled time and shows the pause panel. Restart resumes time, moves the
 * player to (0, 1, 0) and hides the Trainingstext objects, banners, boost particles and menu
 * panels. Every reference must be assigned, since an unset one throws when its SetActive call is
 * reached.
 */
using UnityEngine;

public class Pause : MonoBehaviour
{
    public GameObject PausePanel;
    public GameObject Player;
    public GameObject SureBackPanel;
    public GameObject SureShopPanel;
    public GameObject SureLeaveText;
    public GameObject YesText;
    public GameObject NoText;
    public GameObject YesShopText;
    public GameObject FadeImage;
    public GameObject TouchhereImage;
    public GameObject BannerImage;
    public GameObject BannerImageLang;
    public GameObject Trainingstext1;
    public GameObject Trainingstext2;
    public GameObject Trainingstext3;
    public GameObject Trainingstext4;
    public GameObject Trainingstext5;
    public GameObject Trainingstext6;
    public GameObject Trainingstext7;
    public GameObject Trainingstext8;
    public GameObject ParticleBoost1x;
    public GameObject ParticleBoost2x;
    public GameObject ParticleBoost3x;
    public GameObject SliderPanelBoost;
    public GameObject YesShop;
    public GameObject YesMenu;
    public GameObject NoBtn;
    public GameObject Panels;
    public GameObject Panels2;
    public GameObject Panels3;


    public void Start()
    {
        PausePanel.SetActive(false);
        SureBackPanel.SetActive(false);
        SureShopPanel.SetActive(false);
        SureLeaveText.SetActive(false);
        YesText.SetActive(false);
        NoText.SetActive(false);
        YesShopText.SetActive(false);
        SliderPanelBoost.SetActive(false);
    }

    public void pause()
        {
            // Only acts when time runs at exactly normal speed, so calling it again while paused
            // does nothing; it never resumes play.
            if (Time.timeScale == 1)
            {
                Time.timeScale = 0;
                PausePanel.SetActive(true);
            }
        }

        public void Restart()
        {
            // The position is written straight to the transform, placing the player at (0, 1, 0)
            // wherever it was before.
            Player.transform.position = new Vector3(0, 1, 0);
            PausePanel.SetActive(false);
            Time.timeScale = 1;
        // Switching FadeImage off and at once back on makes its components get OnDisable then
        // OnEnable, so anything they start on enable runs again.
        FadeImage.SetActive(false);
        FadeImage.SetActive(true);

        Trainingstext1.SetActive(false);
        Trainingstext2.SetActive(false);
        Trainingstext3.SetActive(false);
        Trainingstext4.SetActive(false);
        Trainingstext5.SetActive(false);
        Trainingstext6.SetActive(false);
        Trainingstext7.SetActive(false);
        Trainingstext8.SetActive(false);
        BannerImage.SetActive(false);
        BannerImageLang.SetActive(false);
        TouchhereImage.SetActive(false);
        ParticleBoost1x.SetActive(false);
        ParticleBoost2x.SetActive(false);
        ParticleBoost3x.SetActive(false);
        SliderPanelBoost.SetActive(false);
        YesMenu.SetActive(false);
        YesShop.SetActive(false);
        NoBtn.SetActive(false);
        Panels.SetActive(false);
        Panels2.SetActive(false);
        Panels3.SetActive(false);
    }
}
