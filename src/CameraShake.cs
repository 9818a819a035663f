/*
 * Shakes the camera by jumping it each frame to a random point within a circle of radius
 * shakeAmount around its resting position. ShakeCamera picks the radius from DataCtrl's critical
 * flag and sets the duration in seconds. Update counts that down at one unit per second and then
 * snaps the camera back. For example, ShakeCamera(0.5f) shakes for about half a second.
 */
using UnityEngine;

public class CameraShake : MonoBehaviour
{
    float shakeAmount = 0.1f;
    float decreaseShake = 1f;

    private float shakes;
    private Vector3 OriginalPos;
    public bool isShaking;

    // Start is called before the first frame update
    void Start()
    {
        isShaking = false;
        OriginalPos = gameObject.transform.position;
    }

    public void ShakeCamera(float Shaking)
    {
        if (DataCtrl.dataCtrl.isCritical == 0)
        {
            shakeAmount = 0.08f;
        }
        else if (DataCtrl.dataCtrl.isCritical == 1)
        {
            shakeAmount = 0.2f;
        }

        if (!isShaking)
        {
            // A call during a shake keeps the first saved position, so the camera returns to its
            // true rest point and not to an offset frame.
            OriginalPos = gameObject.transform.position;
        }

        shakes = Shaking;
        isShaking = true;
    }

    // Update is called once per frame
    void Update()
    {
        if (isShaking)
        {
            if (shakes > 0)
            {
                gameObject.transform.position = OriginalPos + (Vector3)(Random.insideUnitCircle * shakeAmount);

                shakes -= decreaseShake * Time.deltaTime;

            }
            else
            {
                shakes = 0f;
                isShaking = false;
                gameObject.transform.position = OriginalPos;
            }
        }
    }
}
