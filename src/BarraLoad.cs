/*
 * Start gives Barra zero width, and each frame it is stretched horizontally to INICIO.BarraLoad,
 * so a value of 0.5 gives an x scale of 0.5.
 */
using System;
using UnityEngine;

[Serializable]
public class BarraLoad : MonoBehaviour
{
	public UnityEngine.GameObject Barra;
	
	public  BarraLoad()
	{
	}

	public virtual void Start()
	{
		UnityEngine.Vector3 scale = this.Barra.transform.localScale;
		scale.x = 0f;
		this.Barra.transform.localScale = scale;
	}

	public virtual void Update()
	{
		UnityEngine.Vector3 scale = this.Barra.transform.localScale;
		scale.x = INICIO.BarraLoad;
		this.Barra.transform.localScale = scale;
	}

	public virtual void Main()
	{
	}
}
