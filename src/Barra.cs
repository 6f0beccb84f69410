/*
 * Loading bar. Start clears INICIO.async and collapses the bar's x scale. While an operation is
 * stored there, Update scales x to its progress and hides Fondos once progress reaches 0.99.
 */
using System;
using UnityEngine;

[Serializable]
public class Barra : MonoBehaviour
{
	public UnityEngine.GameObject Fondos;
	public UnityEngine.GameObject Cam;
	
	public  Barra()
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
			if (INICIO.async.progress >= 0.99f)
				this.Fondos.SetActive(false);
			else
				this.Fondos.SetActive(true);
			UnityEngine.Vector3 scale = this.transform.localScale;
			scale.x = INICIO.async.progress;
			this.transform.localScale = scale;
		}
	}

	public virtual void Main()
	{
	}
}
