/*
 * Start clears INICIO.async and zeroes this object's x scale. While an operation is stored there,
 * Update copies its progress into the x scale.
 */
using System;
using UnityEngine;

[Serializable]
public class Barreo : MonoBehaviour
{
	
	public  Barreo()
	{
	}

	public virtual void Start()
	{
		INICIO.async = null;
		UnityEngine.Vector3 scale = this.transform.localScale;
		scale.x = 0f;
		this.transform.localScale = scale;
	}

	public virtual void Update()
	{
		if (INICIO.async != null)
		{
			UnityEngine.Vector3 scale = this.transform.localScale;
			scale.x = INICIO.async.progress;
			this.transform.localScale = scale;
		}
	}

	public virtual void Main()
	{
	}
}
