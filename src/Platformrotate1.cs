using UnityEngine;

public class Platformrotate1 : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        // 90 × 0.5 gives 45° per second about local Y, one turn every 8 s.
        transform.Rotate(new Vector3(0, 90, 0) * Time.deltaTime * 0.5f);
    }
}
