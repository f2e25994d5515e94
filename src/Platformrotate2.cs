using UnityEngine;

public class Platformrotate2 : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        // −90 × 0.5 gives 45° per second about local Z, turning the opposite way.
        transform.Rotate(new Vector3(0, 0, -90) * Time.deltaTime * 0.5f);
    }
}
