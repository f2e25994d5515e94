using UnityEngine;

/// <summary>
/// Hides the confirmation panel and its question and buttons when the scene starts, so they only
/// appear once another script activates them.
/// </summary>
public class Balleschwarzweiß : MonoBehaviour
{
    public GameObject SUrePanel;
    public GameObject QuestionText;
    public GameObject YesBTN;
    public GameObject NoBTN;

    // Start is called before the first frame update
    void Start()
    {
        SUrePanel.SetActive(false);
        QuestionText.SetActive(false);
        YesBTN.SetActive(false);
        NoBTN.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {

    }
}
