using UnityEngine;

/// <summary>
/// Spins the coin every frame; the rotation speed does not depend on frame rate.
/// </summary>
public class CoinRotate : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        // Rotate defaults to local space, and scaling by deltaTime gives 90 degrees per second
        // about X.
        transform.Rotate(new Vector3(90,0,0) * Time.deltaTime);
    }
}
