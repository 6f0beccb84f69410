/*
 * While Shot is true, Update starts Lanzando whenever lanza is clear. Lanzando spawns Objetivo
 * here, aims it at MiraX, zeroes the x and z parts of its rotation quaternion, and clears lanza
 * 0.8 s later.
 */
using System;
using UnityEngine;
using System.Collections;


[System.Serializable]
public class GeneraInter : MonoBehaviour
{
	public GameObject Objetivo;

	private Quaternion rot = Quaternion.identity;

	public bool lanza;

	public bool Shot;

	public GameObject MiraX;



	public virtual void Update()
	{
		if (Shot)
		{
			if (!lanza)
			{
				lanza = true;
				StartCoroutine(Lanzando());
			}
		}
	}

	public virtual IEnumerator Lanzando()
	{
		GameObject objeto = Instantiate(Objetivo, this.gameObject.transform.position, rot);
		objeto.transform.LookAt(MiraX.transform);
		Quaternion rotacion = objeto.transform.rotation;
		rotacion.x = 0;
		objeto.transform.rotation = rotacion;
		rotacion = objeto.transform.rotation;
		rotacion.z = 0;
		objeto.transform.rotation = rotacion;
		yield return new WaitForSeconds(0.8f);
		lanza = false;
	}

	public virtual void Main()
	{
	}
}
