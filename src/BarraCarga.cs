/*
 * A behaviour whose Start, Update and Main do nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class BarraCarga : MonoBehaviour
{
	
	public  BarraCarga()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
