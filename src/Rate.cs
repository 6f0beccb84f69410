/*
 * On start, destroys its own GameObject when INICIO.BUY equals one exact float value; any other
 * value leaves it in place.
 */
using System;
using UnityEngine;
[System.Serializable]
public class Rate : UnityEngine.MonoBehaviour
{
	public Rate()
	{
	}
	public virtual void Start()
	{
		if ((INICIO.BUY == 0.67234f))
		{
			UnityEngine.Object.Destroy(this.gameObject);
		}
	}
	public virtual void Main()
	{
	}
}
