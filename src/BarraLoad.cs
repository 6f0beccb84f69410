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
		System.Single b = 0f;
		UnityEngine.Vector3 ices = this.Barra.transform.localScale;
		ices.x = b;
		this.Barra.transform.localScale = ices;
	}

	public virtual void Update()
	{
		// INICIO.BarraLoad is used as a 0..1 fraction of full width; values outside that range
		// overflow or mirror the bar.
		System.Single b = System.Convert.ToSingle(INICIO.BarraLoad);
		UnityEngine.Vector3 p = this.Barra.transform.localScale;
		p.x = b;
		this.Barra.transform.localScale = p;
	}

	public virtual void Main()
	{
	}
}
