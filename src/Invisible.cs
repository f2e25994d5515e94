/*
 * Logs a console message each time this object's renderer becomes invisible or visible.
 */
using UnityEngine;

public class Invisible : MonoBehaviour
{
    void OnBecameInvisible()
    {
        Debug.Log("I'm not visible anymore");
    }

    void OnBecameVisible()
    {
        Debug.Log("Hey! I'm visible!");
    }
}
