/*
 * Spawns one panel as a child of this object each time INI.Instanciado is set; Sube and Baja shift
 * the league offset and set INICIO.CARGALIST, and castar loads the scene named in casta.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

[Serializable]
public class GeneradorPaneles : MonoBehaviour
{
	public GameObject objetoAInstanciar;

	private Quaternion rot;

	public string casta;

	public GeneradorPaneles()
	{
		rot = Quaternion.identity;
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (INI.Instanciado == true)
		{
			GameObject panel = Object.Instantiate(objetoAInstanciar, gameObject.transform.position, rot);
			panel.transform.parent = transform;
			panel.transform.localScale = new Vector3(1f, 1f, 1f);
			// Clearing the flag makes each published entry produce one panel.
			INI.Instanciado = false;
		}
	}

	public virtual void Sube()
	{
		INICIO.LIGASup--;
		INICIO.CARGALIST = true;
	}

	public virtual void Baja()
	{
		INICIO.LIGASup++;
		INICIO.CARGALIST = true;
	}

	public virtual IEnumerator castar()
	{
		yield return new WaitForSeconds(0.1f);
		INICIO.async = Application.LoadLevelAsync(casta);
	}

	public virtual void Main()
	{
	}
}
