/*
 * Destroys its own game object deadTime seconds after it loads, timed from Awake.
 */
using System;
using UnityEngine;

[Serializable]
public class DeadTime : MonoBehaviour
{
    public float deadTime;

    public DeadTime()
    {
    }

    // Use this for initialization
    void Awake()
    {
        UnityEngine.Object.Destroy(this.gameObject, this.deadTime);
    }
}
