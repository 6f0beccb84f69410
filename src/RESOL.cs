/*
 * On start, switches the screen to 1280 by 720 in full-screen mode.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
[System.Serializable]
public class RESOL : UnityEngine.MonoBehaviour
{
	public RESOL()
	{
	}
	public virtual void Start()
	{
		UnityEngine.Screen.SetResolution(1280, 720, true);
	}
	public virtual void Update()
	{
	}
	public virtual void Main()
	{
	}
}
