/*
 * When a Player-tagged collider enters this trigger, saves WeltForestLevel9reached as 1 for
 * ForestUnlock.
 */
using UnityEngine;

public class ZielForest9 : MonoBehaviour
{

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            PlayerPrefs.SetInt("WeltForestLevel9reached", 1);
        }
    }
}
