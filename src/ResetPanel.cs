/*
 * Panelein activates both assigned panels together; it never hides them.
 */
using UnityEngine;

public class ResetPanel : MonoBehaviour
{
    public GameObject Panel;
    public GameObject Panel1;

    public void Panelein()
    {
        Panel.SetActive(true);
        Panel1.SetActive(true);
    }
}
