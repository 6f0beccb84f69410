/*
 * Spawns a copy of Objetivo at this position about every 0.1 s: Update starts Gen every frame, and
 * generando makes the extra coroutines end at once.
 */
using System;
using UnityEngine;
using System.Collections;


[System.Serializable]
public class GeneEsp : MonoBehaviour
{
	public GameObject Objetivo;

	private Quaternion rot = Quaternion.identity;

	private bool generando;



	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		StartCoroutine(Gen());
	}

	public virtual IEnumerator Gen()
	{
		if (!generando)
		{
			generando = true;
			Instantiate(Objetivo, gameObject.transform.position, rot);
			yield return new WaitForSeconds(0.1f);
			generando = false;
		}
	}

	public virtual void Main()
	{
	}
}
