/*
 * Shows a once INICIO.EstadoBatalla is 1 or 2; for 2 it also sets MENSAJE to You Win! each frame.
 */
using System;
using UnityEngine;


[System.Serializable]
public class FinBattle : MonoBehaviour
{
	public GameObject a;



	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (INICIO.EstadoBatalla == 1)
		{
			a.SetActive(true);
		}
		if (INICIO.EstadoBatalla == 2)
		{
			INICIO.MENSAJE = "You Win!";
			a.SetActive(true);
		}
	}

	public virtual void Main()
	{
	}
}
