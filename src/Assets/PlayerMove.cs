/*
 * Moves the player sideways from horizontal input, keeps its x between minus and plus edge, and
 * orbits it around the cylinder by Speed degrees each physics step, so Speed zero freezes the
 * orbit.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerMove : MonoBehaviour
{
    public float Speed;
    public float sideSpeed;
    public float edge;
    public GameObject cylinder;
    private void Start()
    {
        
    }
    void FixedUpdate()
    {
        float horizontal = Input.GetAxis("Horizontal");
        Vector3 direction = new Vector3 (horizontal, 0, 0);
        transform.Translate(direction * sideSpeed * Time.deltaTime, Space.Self);
        if (transform.position.x > edge)
        {
            // Resetting to 0.01 inside the edge keeps x strictly within range; for example, with
            // edge 3, an x of 3.2 becomes 2.99.
            transform.position = new Vector3(edge - 0.01f, transform.position.y, transform.position.z);
        }
        if (transform.position.x < -edge)
        {
            transform.position = new Vector3(-edge + 0.01f, transform.position.y, transform.position.z);
        }
        transform.RotateAround(cylinder.transform.position, Vector3.right, Speed);
    }
}
