/*
 * Every frame, shows or hides the mas and menos objects from the league index INICIO.LIGA, and
 * hides both while INICIO.Limpia is set.
 */
using System;
using UnityEngine;
[System.Serializable]
public class Puntos1 : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject mas;
	public UnityEngine.GameObject menos;
	public Puntos1()
	{
	}
	public virtual void Start()
	{
	}
	public virtual void Update()
	{
		if (INICIO.Limpia)
		{
			mas.SetActive(false);
			menos.SetActive(false);
		}
		else
		{
			// mas is hidden at LIGA 1 or below.
			if ((INICIO.LIGA <= 1))
				mas.SetActive(false);
			else
				mas.SetActive(true);
			// menos stays visible only while LIGA is below TotalElementos / 25. For example, with
			// 100 elements it hides from LIGA 4 up.
			if (!(INICIO.LIGA < (INICIO.TotalElementos / 25)))
				menos.SetActive(false);
			else
				menos.SetActive(true);
		}
	}
	public virtual void Main()
	{
	}
}
