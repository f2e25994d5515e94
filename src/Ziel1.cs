using UnityEngine;

/// <summary>
/// Goal trigger for level 1; it needs a collider set as a trigger.
/// </summary>
public class Ziel1 : MonoBehaviour
{
	void OnTriggerEnter (Collider other)
	{
        // Only objects tagged "Player" record progress.
        if (other.gameObject.tag == "Player")
        {
			PlayerPrefs.SetInt("Welt1Level1reached", 1);
        }
	}
}
