using System;
using UnityEngine;

[Serializable]
public class CCamera : MonoBehaviour
{
    public float mainSpeed;
    public float shiftAdd;
    public float maxShift;
    public float camSens;

    //Last known mouse position
    private Vector3 lastMouse;

    //Total amount of time we've been speeding up with shift
    private float totalRun;

    public CCamera()
    {

        // moving speed
        mainSpeed = 1.0f*100f;
        // extra gain of moving speed by pressing shift
        shiftAdd = 2.5f*100f;
        // max limit of moving speed
        maxShift = 1000f;
        // sensitivity of camera movement
        camSens = 0.15f;
        // default mouse position
        lastMouse = new Vector3(255, 255, 255);
        // total run time
        totalRun = 1.0f;
    }

    // Use this for initialization
    void Start()
    {
        // Seed with the real cursor so the first frame's delta isn't measured from the
        // constructor's placeholder position.
        this.lastMouse = Input.mousePosition;
    }

    // Update is called once per frame
    void Update()
    {
        // Camera movements
        this.lastMouse = Input.mousePosition - this.lastMouse;
        // Vertical mouse motion pitches and horizontal motion yaws, in degrees. A 10 pixel move
        // right at camSens 0.15 yaws 1.5.
        this.lastMouse = new Vector3(-this.lastMouse.y * this.camSens, this.lastMouse.x * this.camSens, 0);
        this.lastMouse = new Vector3(this.transform.eulerAngles.x + this.lastMouse.x, this.transform.eulerAngles.y + this.lastMouse.y, 0);
        this.transform.eulerAngles = this.lastMouse;
        // lastMouse was reused as scratch above, so it must get the raw cursor back for next
        // frame's delta.
        this.lastMouse = Input.mousePosition;

        float savedHeight = 0;
        Vector3 p = this.GetBaseInput();
        if (Input.GetKey(KeyCode.LeftShift))
        {
            this.totalRun += Time.deltaTime;
            // totalRun grows while shift is held. At totalRun 1 one key gives 0.05*250 = 12.5
            // units/s.
            p = p * this.totalRun * this.shiftAdd;
            // Each axis is capped on its own, before deltaTime scaling.
            p.x = Mathf.Clamp(p.x, -this.maxShift, this.maxShift);
            p.y = Mathf.Clamp(p.y, -this.maxShift, this.maxShift);
            p.z = Mathf.Clamp(p.z, -this.maxShift, this.maxShift);
        }
        else
        {
            // Halving each frame brings the boost back down to its floor of 1 within a few frames.
            this.totalRun = Mathf.Clamp(this.totalRun * 0.5f, 1, 1000);
            p = p * this.mainSpeed;
        }

        // Makes speeds per second. Without shift one key gives 0.05*100 = 5 units/s.
        p = p * Time.deltaTime;

        if (Input.GetKey(KeyCode.Space))
        {
            // keep the current height while space is held
            savedHeight = this.transform.position.y;
            // Translate moves in local space, so looking up or down changes height. The saved y is
            // written back below.
            this.transform.Translate(p);
            Vector3 position = this.transform.position;
            position.y = savedHeight;
            this.transform.position = position;
        }
        else
        {
            this.transform.Translate(p);
        }

    }

    // returns directional movements, treating w as forward
    private Vector3 GetBaseInput()
    {
        // Opposite keys cancel. Two perpendicular keys give length 0.05*√2, so diagonals are
        // faster.
        Vector3 intention = new Vector3();

        if (Input.GetKey(KeyCode.W))
            intention += new Vector3(0, 0, 1) * 0.05f;

        if (Input.GetKey(KeyCode.S))
            intention += new Vector3(0, 0, -1) * 0.05f;

        if (Input.GetKey(KeyCode.A))
            intention += new Vector3(-1, 0, 0) * 0.05f;

        if (Input.GetKey(KeyCode.D))
            intention += new Vector3(1, 0, 0) * 0.05f;

        return intention;
    }
}
