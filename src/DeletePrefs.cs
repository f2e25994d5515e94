/*
 * Deletes every saved PlayerPrefs key, including all level progress, then hides both panels.
 */
using UnityEngine;

public class DeletePrefs : MonoBehaviour
{
   public GameObject Panel;
   public GameObject Panel1;

   public void delete()
    {
        PlayerPrefs.DeleteAll();
        Panel.SetActive(false);
        Panel1.SetActive(false);
    }
}
