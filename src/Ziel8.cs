/*
 * Sets Welt1Level8reached to 1 when a Player-tagged collider enters.
 */
using UnityEngine;

public class Ziel8 : MonoBehaviour
{
	void OnTriggerEnter (Collider other)
	{
        if (other.gameObject.tag == "Player")
        {
			PlayerPrefs.SetInt("Welt1Level8reached", 1);
        }
	}
}
