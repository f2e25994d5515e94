/*
 * Opens a confirmation dialog by activating its panel, its question text and both answer texts.
 */
using UnityEngine;
using UnityEngine.UI;
public class ShopSure : MonoBehaviour
{
    public GameObject SureShopPanel;
    public GameObject SureLeaveText;
    public GameObject YesShopText;
    public GameObject NoText;

    public void SureShop()
    {
        SureShopPanel.SetActive(true);
        SureLeaveText.SetActive(true);
        YesShopText.SetActive(true);
        NoText.SetActive(true);
    }
}
