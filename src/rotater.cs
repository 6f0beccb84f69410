/*
 * Spins its object in place each frame, either constantly about the world x, y and z axes or, when
 * manual is set, by the horizontal and vertical input axes.
 */
using System;
using UnityEngine;

[Serializable]
public class rotater : MonoBehaviour
{
    public float xSpeed;
    public float ySpeed;
    public float zSpeed;

    // rotate by user input instead of automatically?
    public bool manual;

    // constructor
    public rotater()
    {
        // start with sane rotation
        xSpeed = 1;
        ySpeed = 1;
        zSpeed = 1;
    }

    // Update is called once per frame
    void Update()
    {
        // automatic rotation
        if (manual == false)
        {
            // RotateAround at its own position spins without moving; ySpeed drives world x and
            // xSpeed world y, in degrees per second.
            this.transform.RotateAround(this.transform.position, Vector3.right, ySpeed*Time.deltaTime);
            this.transform.RotateAround(this.transform.position, Vector3.up, xSpeed * Time.deltaTime);
            this.transform.RotateAround(this.transform.position, Vector3.forward, zSpeed * Time.deltaTime);
        
        // user input movement
        } else {
            // Axis values scale the speed, so half-tilted input turns at half rate.
            if (Input.GetAxis("Horizontal") != 0)
                this.transform.RotateAround(this.transform.position, Vector3.up, Input.GetAxis("Horizontal") * xSpeed * Time.deltaTime);
            
            if (Input.GetAxis("Vertical") != 0)
                this.transform.RotateAround(this.transform.position, Vector3.right, Input.GetAxis("Vertical") * ySpeed * Time.deltaTime);
        }
    }
}
