/*
 * When a Player-tagged collider enters this trigger, saves WeltForestLevel30reached as 1 for
 * ForestUnlock.
 */
using UnityEngine;

public class ZielForest30 : MonoBehaviour
{

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            PlayerPrefs.SetInt("WeltForestLevel30reached", 1);
        }
    }
}
