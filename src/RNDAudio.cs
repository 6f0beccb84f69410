/*
 * On start, gives the attached AudioSource a random pitch between 0.75 and 1.15, so each instance
 * plays at its own pitch.
 */
using System;
using UnityEngine;
[System.Serializable]
public class RNDAudio : UnityEngine.MonoBehaviour
{
	public RNDAudio()
	{
	}
	public virtual void Start()
	{
		((AudioSource)GetComponent(typeof(AudioSource))).pitch = UnityEngine.Random.Range(0.75f, 1.15f);
	}
	public virtual void Update()
	{
	}
	public virtual void Main()
	{
	}
}
