/*
 * Watches the shared INI.SalvarRank flag each frame and, when it is set, clears it and starts the
 * Save coroutine. Save writes a one-line record of player name, points and flag into a folder
 * under the persistent data path, then activates Uploader a tenth of a second later.
 */
using System;
using System.IO;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
[System.Serializable]
public class PuntoCRank : UnityEngine.MonoBehaviour
{
	private string Ruta;
	public UnityEngine.GameObject Uploader;
	public PuntoCRank()
	{
	}
	public virtual void Start()
	{
		// The trailing slash matters, because Save builds the file path by plain string
		// concatenation onto Ruta.
		Ruta = System.IO.Path.Combine(UnityEngine.Application.persistentDataPath, "Raore2/");
	}
	public virtual void Update()
	{
		if ((object.Equals(INI.SalvarRank, true)))
		{
			INI.SalvarRank = false;
			StartCoroutine(Save());
		}
	}
	public virtual System.Collections.IEnumerator Save()
	{
		if ((System.IO.Directory.Exists(Ruta) == false))
		{
			System.IO.Directory.CreateDirectory(Ruta);
		}
		// The file is named after MiPlayerON in braces. It holds "{name|points_flag%" plus a
		// newline and is overwritten on each save.
		System.IO.File.WriteAllText((Ruta + "{" + INICIO.MiPlayerON) + "}",("{" + INICIO.MiPlayerON + "|" + INICIO.Puntos + "_" + INICIO.FLAG + "%" + "\n"));
		yield return new WaitForSeconds(0.1f);
		Uploader.SetActive(true);
	}
	public virtual void Main()
	{
	}
}
