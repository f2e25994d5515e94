/*
 * Closes both confirmation prompts, back and shop, by deactivating their panels and texts.
 */
using UnityEngine;

public class No : MonoBehaviour
{
    public GameObject SureBackPanel;
    public GameObject SureLeaveText;
    public GameObject YesText;
    public GameObject NoText;
    public GameObject SureShopPanel;
    public GameObject YesShopText;

    public void NoNoNo()
    {
        SureLeaveText.SetActive(false);
        YesText.SetActive(false);
        NoText.SetActive(false);
        SureBackPanel.SetActive(false);

        // Shop prompt objects are hidden too, so one call closes either prompt.
        SureShopPanel.SetActive(false);
        YesShopText.SetActive(false);
    }
}
