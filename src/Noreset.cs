/*
 * Panelaus deactivates both assigned panels together; it never reactivates them.
 */
using UnityEngine;

public class Noreset : MonoBehaviour
{
    public GameObject Panel;
    public GameObject Panel1;

    public void Panelaus()
    {
        Panel.SetActive(false);
        Panel1.SetActive(false);
    }
}
