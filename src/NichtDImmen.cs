/*
 * Turns off screen sleep once at Start so the display stays on.
 */
using UnityEngine;

public class NichtDImmen : MonoBehaviour
{
    void Start()
    {
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
    }

    void Update()
    {

    }
}
