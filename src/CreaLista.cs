/*
 * Turns the lines of Temp.txt into a ranking once the attached TextMesh leaves "Nada". Update
 * reads the file once and SHOW parses it. Ordena, Concordar and Retorno then sort the scores high
 * to low, attach names, flags and marks, drop repeated players and find the local player's rank.
 * GeneraLista feeds one 25-entry league page to the shared INI and INICIO fields, and Sube and
 * Baja move that page.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Object = UnityEngine.Object;

[Serializable]
public class CreaLista : MonoBehaviour
{
	public int Listar;

	[NonSerialized]
	public static object url;

	[NonSerialized]
	public static WWW www;

	private bool Ana;

	/// <summary>
	/// True while GeneraLista runs; Sube and Baja are ignored while it is set.
	/// </summary>
	private bool ESP;

	private int d;

	private float Cambia;

	private int CambiaPlayer;

	private string Listados;

	private float Decimales;

	private float[] Punto;

	private string[] PuntoDobles;

	private string[] Puntos;

	private string[] Player;

	private string[] Players;

	private string[] FLAGS;

	private int[] Flags;

	private string[] VS;

	private int[] VSi;

	public CreaLista()
	{
		Listar = 10;
		Punto = new float[10000];
		PuntoDobles = new string[10000];
		Puntos = new string[10000];
		Player = new string[10000];
		Players = new string[10000];
		FLAGS = new string[10000];
		Flags = new int[10000];
		VS = new string[10000];
		VSi = new int[10000];
	}

	public virtual void Start()
	{
		INICIO.Limpia = false;
	}

	public virtual void Update()
	{
		if (((TextMesh)GetComponent(typeof(TextMesh))).text != "Nada" && Ana != true)
		{
			string[] array = File.ReadAllLines(Application.persistentDataPath + "/Temp.txt");
			File.Delete(Application.persistentDataPath + "/Temp.txt");
			for (int i = 1; i < array.Length; i++)
			{
				Listados = Listados + array[i];
			}
			Punto = new float[array.Length];
			PuntoDobles = new string[array.Length];
			Puntos = new string[array.Length];
			Player = new string[array.Length];
			Players = new string[array.Length];
			FLAGS = new string[array.Length];
			Flags = new int[array.Length];
			VS = new string[array.Length];
			VSi = new int[array.Length];
			for (int j = 0; j < VS.Length; j++)
			{
				VS[j] = "0";
			}
			Ana = true;
			SHOW();
			return;
		}
	}

	public virtual void SHOW()
	{
		CambiaPlayer = 0;
		Cambia = 0f;
		INI.Cambia2 = 0;
		INI.ccc = string.Empty;
		// Records look like {name@score$flag} with an optional "&" after "}"; each score text
		// grows until the next "$", so "{Ana@120$3}" yields "120".
		for (int i = 0; i < Listados.Length; i++)
		{
			if (Listados.Substring(i, 1) != "@")
			{
				continue;
			}
			for (int j = 0; j < Listados.Length; j++)
			{
				Puntos[(int)Cambia] = Listados.Substring(i + 1, j);
				if (Listados.Substring(j + i + 1, 1) == "$")
				{
					j = Listados.Length;
					Cambia += 1f;
				}
			}
		}
		// Repeated score texts get a rising 1E-05 offset and the scan restarts, so Concordar can
		// match each text to one sorted slot.
		for (int k = 0; k < Cambia; k++)
		{
			PuntoDobles[k] = Puntos[k];
			for (int l = 0; l < k; l++)
			{
				if (!(PuntoDobles[k] == Puntos[l]))
				{
					continue;
				}
				Decimales += 1E-05f;
				Puntos[k] = float.Parse(PuntoDobles[k]) + Decimales + string.Empty;
				k = 0;
				l = 0;
			}
		}
		for (int m = 0; m < Listados.Length; m++)
		{
			if (Listados.Substring(m, 1) != "{")
			{
				continue;
			}
			for (int n = 0; n < Listados.Length; n++)
			{
				Player[CambiaPlayer] = Listados.Substring(m + 1, n);
				if (Listados.Substring(n + m + 1, 1) == "@")
				{
					n = Listados.Length;
					CambiaPlayer++;
				}
			}
		}
		CambiaPlayer = 0;
		// A "&" right after "}" sets that record's VS to "1".
		for (int num = 0; num < Listados.Length; num++)
		{
			if (Listados.Substring(num, 1) != "$")
			{
				continue;
			}
			for (int num2 = 0; num2 < Listados.Length; num2++)
			{
				FLAGS[CambiaPlayer] = Listados.Substring(num + 1, num2);
				if (!(Listados.Substring(num2 + num + 1, 1) == "}"))
				{
					continue;
				}
				if (Listados.Substring(num2 + num + 2, 1) == "&")
				{
					VS[CambiaPlayer] = "1";
				}
				num2 = Listados.Length;
				CambiaPlayer++;
			}
		}
		Ordena();
		Concordar();
		Retorno();
	}

	public virtual void Ordena()
	{
		// Negate, sort, negate back: 120, 300, 50 become 300, 120, 50.
		for (int i = 0; i < Cambia; i++)
		{
			Punto[i] = float.Parse(Puntos[i]) * -1;
		}
		Array.Sort(Punto);
		for (int j = 0; j < Cambia; j++)
		{
			Punto[j] = Punto[j] * -1f;
		}
	}

	public virtual void Concordar()
	{
		// A record moves to the slot whose score, printed as text, equals its own score text.
		for (int i = 0; i < Cambia; i++)
		{
			for (int j = 0; j < Cambia; j++)
			{
				if (Puntos[i] == Punto[j] + string.Empty)
				{
					Players[j] = Player[i];
					Flags[j] = int.Parse(FLAGS[i]);
					VSi[j] = int.Parse(VS[i]);
				}
			}
		}
	}

	public virtual IEnumerator GeneraLista()
	{
		INICIO.Limpia = true;
		ESP = true;
		yield return new WaitForSeconds(0.01f);
		INICIO.Limpia = false;
		INICIO.TotalElementos = Cambia;
		INICIO.Elementos = 0;
		// Picks the smallest league whose 25*league places reach INICIO.Pos, so Pos 60 gives
		// league 3.
		for (int liga = 1; liga < 20; liga++)
		{
			for (int posicion = 1; posicion <= 25 * liga; posicion++)
			{
				if (posicion == INICIO.Pos)
				{
					INICIO.MiLIGA = liga;
					posicion = 25 * liga;
					INICIO.LIGA = liga + INICIO.LIGASup;
					liga = 20;
				}
			}
		}
		// League 3 covers indices 50 to 74.
		Listar = 25 * INICIO.LIGA;
		INI.Cambia2 = Listar - 25;
		int indice = Listar - 25;
		while (indice < Listar)
		{
			// Stops at the array bounds or at the first score below 50.
			if (indice < 0 || indice >= Punto.Length || !(Punto[indice] >= 50f))
			{
				ESP = false;
				yield break;
			}
			INI.ScoreList = Punto[indice] + string.Empty;
			INICIO.Elementos += 1;
			INI.PlayersList = Players[indice];
			INI.Cambia2++;
			INICIO.FLAGRanking = Flags[indice];
			INICIO.NewVersion = VSi[indice];
			// The short wait lets a frame pass so GeneradorPaneles' Update can spawn a panel
			// before the next entry overwrites the shared fields.
			INI.Instanciado = true;
			yield return new WaitForSeconds(0.001f);
			indice++;
		}
		ESP = false;
	}

	public virtual void Sube()
	{
		if (INICIO.Limpia != true)
		{
			if (ESP != true)
			{
				// Ignored while Limpia or ESP is set.
				INICIO.LIGASup--;
				StartCoroutine(GeneraLista());
				return;
			}
			return;
		}
	}

	public virtual void Baja()
	{
		if (INICIO.Limpia != true)
		{
			if (ESP != true)
			{
				INICIO.LIGASup++;
				StartCoroutine(GeneraLista());
				return;
			}
			return;
		}
	}

	public virtual void Retorno()
	{
		// Scores are sorted high to low, so removing each later copy of a name keeps that player's
		// best score.
		for (int i = 0; i < Cambia; i++)
		{
			for (int j = i + 1; j < Cambia; j++)
			{
				if (!(Players[i] == Players[j]))
				{
					continue;
				}
				for (int k = j; k < Cambia; k++)
				{
					Players[k] = Players[k + 1];
					Punto[k] = Punto[k + 1];
					Flags[k] = Flags[k + 1];
					VSi[k] = VSi[k + 1];
				}
				j = 0;
				i = 0;
				Cambia -= 1f;
			}
		}
		// INICIO.Pos becomes the local player's 1-based rank.
		for (int l = 0; l < Cambia; l++)
		{
			if (Players[l] == INICIO.MiPlayerON)
			{
				INICIO.Pos = l + 1;
			}
		}
		StartCoroutine(GeneraLista());
	}

	public virtual void Res()
	{
		// Resets only the counters; the parsed arrays stay as they are.
		CambiaPlayer = 0;
		Cambia = 0f;
		INI.Cambia2 = 0;
		INI.ccc = string.Empty;
	}

	public virtual void EXIT()
	{
		Application.Quit();
	}

	public virtual void Main()
	{
	}
}
