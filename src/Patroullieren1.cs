using UnityEngine;

public class Patroullieren1 : MonoBehaviour
{
    public Transform farEnd;
    Vector3 startPosition;
    Vector3 endPosition;
    float secondsForOneLength = 2;
    // Start is called before the first frame update
    void Start()
    {
        startPosition = transform.position;
        endPosition = farEnd.transform.position;
    }

    // Update is called once per frame
    void Update()
    {
        // PingPong runs 0→1→0: 2 s per length, 4 s per round trip, eased at both ends.
        transform.position = Vector3.Lerp(startPosition, endPosition, Mathf.SmoothStep(0f, 1f, Mathf.PingPong(Time.time / secondsForOneLength, 1f)));
    }
}
