/*
 * Downloads a text record for the current player, stores it under the persistent data path, then
 * reads it back line by line. Values at fixed line positions are copied into the static INICIO
 * state. INISub is shown at the end. Busca clears points and resources.
 */
using System;
using System.Collections;
using System.IO;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class LecturaInicial : MonoBehaviour
{
	private string Ruta;

	private string TEXTO;

	public WWW www;

	public GameObject city;

	public GameObject INISub;

	public GameObject Usuario;

	public string User;

	public LecturaInicial()
	{
	}

	/// <summary>
	/// Start runs as a coroutine, so the short wait and the yield on the download let Unity resume
	/// it once the response arrives.
	/// </summary>
	public virtual IEnumerator Start()
	{
		yield return new WaitForSeconds(0.3f);
		INICIO.PuntosTemp = INICIO.Puntos;
		User = "{" + INICIO.MiPlayerON;
		www = new WWW("http://www.pelredor.com/EAW3Players/" + User);
		yield return www;
		Ruta = Path.Combine(Application.persistentDataPath, "Pmaore1/");
		if (!Directory.Exists(Ruta))
		{
			Directory.CreateDirectory(Ruta);
		}
		// The response is written to disk and read back, so FileTxt is that text split into lines.
		// The file is named with the same "{"-prefixed user string used in the request.
		File.WriteAllText(Ruta + User, www.text);
		string[] FileTxt = File.ReadAllLines(Ruta + User);
		// Index 88 is read further down, so a record with fewer than 89 lines only shows INISub
		// and leaves all stored values unchanged.
		if (FileTxt.Length < 89)
		{
			INISub.SetActive(true);
			yield break;
		}
		INICIO.PuntosServer = int.Parse(FileTxt[87]);
		if (FileTxt.Length > 160 && FileTxt[160].StartsWith("00", StringComparison.Ordinal))
		{
			INICIO.PASSServer = FileTxt[160];
		}
		if (INICIO.PASSServer == "00LEE")
		{
			INICIO.Gold = int.Parse(FileTxt[36]);
			if (INICIO.Gold == -1000)
			{
				INICIO.Puntos = 0;
			}
			INICIO.Wood = int.Parse(FileTxt[37]);
			INICIO.Iron = int.Parse(FileTxt[38]);
			INICIO.Baya = int.Parse(FileTxt[39]);
			INICIO.AlmacenGeneral = int.Parse(FileTxt[57]);
			INICIO.CENTROCIUDAD = float.Parse(FileTxt[58]);
			INICIO.Population = int.Parse(FileTxt[40]);
			INICIO.Puntos = int.Parse(FileTxt[87]);
			INICIO.PuntosRef = INICIO.Puntos;
			INICIO.Salvar = true;
			INICIO.PASSServer = "0029065";
			INICIO.CARPINTERO = int.Parse(FileTxt[61]);
		}
		if (FileTxt.Length > 160 && FileTxt[160].StartsWith("00", StringComparison.Ordinal))
		{
			INICIO.PASSServer = FileTxt[160];
			if (INICIO.PASSServer == "00ERROR")
			{
				INICIO.ERROR3 = true;
			}
		}
		if (FileTxt.Length > 95)
		{
			INICIO.TERRENOene = int.Parse(FileTxt[95]);
		}
		if (FileTxt[86] != INICIO.MiPlayerON)
		{
			INICIO.ATACADO = false;
			city.SetActive(true);
			((Text)Usuario.GetComponent(typeof(Text))).text = FileTxt[86];
			INICIO.UserVenga = "{" + FileTxt[86] + "@" + FileTxt[87] + "$" + FileTxt[88] + "}";
		}
		INICIO.X1 = 0;
		INICIO.Salvar = true;
		INISub.SetActive(true);
		yield break;
	}

	public virtual void Update()
	{
	}

	/// <summary>
	/// Resets points and all four resource counters to zero, and sets Salvar.
	/// </summary>
	public virtual void Busca()
	{
		INICIO.Puntos = 0;
		INICIO.Gold = 0;
		INICIO.Wood = 0;
		INICIO.Iron = 0;
		INICIO.Baya = 0;
		INICIO.Salvar = true;
	}

	public virtual void Main()
	{
	}
}
