/*
 * Scrolls the object left at moveSpeed units per second, frame-rate independent, and destroys it
 * once its x passes deadZone.
 */
using UnityEngine;

public class MovementScript : MonoBehaviour
{
    public float moveSpeed = 5f;
    public float deadZone = -45f;
    

    private void Start()
    {

    }

    private void Update()
    {
        //for constant motion
        transform.position += Vector3.left * moveSpeed * Time.deltaTime;

        if (transform.position.x < deadZone)
        {
            Destroy(gameObject);
        }

    }
}
