using UnityEngine;

public class Rotate : MonoBehaviour
{
    private float _time = 0;

    // Update is called once per frame
    void Update()
    {
        _time += Time.deltaTime;
        // Offset follows a sine of elapsed time, so it bobs between -1 and +1 units.
        transform.localPosition = Mathf.Sin(_time) * Vector3.up;

    }
}
