/*
 * Builds a ranking from Temp.txt once the attached TextMesh leaves "Nada", keeping only lines that
 * end in "&". Update reads the file once, hides Updating and calls SHOW, which parses the records.
 * Ordena sorts scores high to low, Concordar attaches names, flags and marks, and Retorno removes
 * repeated players, sets the local player's rank and starts GeneraLista. That coroutine feeds one
 * 25-entry league page through INI and INICIO.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Boo.Lang.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;

[Serializable]
public class CreaLista1 : MonoBehaviour
{
	public int Listar;

	[NonSerialized]
	public static object url;

	[NonSerialized]
	public static WWW www;

	private bool Ana;

	private bool ESP;

	public GameObject Updating;

	private bool Leido;

	private int d;

	private float Cambia;

	private int CambiaPlayer;

	private string Listados;

	private float Decimales;

	private double[] Punto;

	private string[] PuntoDobles;

	private string[] Puntos;

	private string[] Player;

	private string[] Players;

	private string[] FLAGS;

	private int[] Flags;

	private string[] VS;

	private int[] VSi;

	public CreaLista1()
	{
		Listar = 10;
		Punto = new double[1];
		PuntoDobles = new string[1];
		Puntos = new string[1];
		Player = new string[1];
		Players = new string[1];
		FLAGS = new string[1];
		Flags = new int[1];
		VS = new string[1];
		VSi = new int[1];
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
			for (int i = 1; i < array.Length; i++)
			{
				if (array[i].Substring(array[i].Length - 1, 1) == "&")
				{
					Listados = Listados + array[i];
				}
			}
			Punto = new double[array.Length];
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
			Updating.SetActive(false);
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
		// Each "@" starts a score that grows one character at a time until the next "$": in
		// "{Ana@120$3}&" the last text kept is "120".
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
		// Every score gets a distinct growing offset, not only duplicates, so all score texts
		// differ; doubles keep the offset on scores of 2000 and more, where a float loses it.
		for (int k = 0; k < Cambia; k++)
		{
			Decimales += 1E-05f;
			Puntos[k] = double.Parse(Puntos[k]) + Decimales + string.Empty;
		}
		for (int l = 0; l < Listados.Length; l++)
		{
			if (Listados.Substring(l, 1) != "{")
			{
				continue;
			}
			for (int m = 0; m < Listados.Length; m++)
			{
				Player[CambiaPlayer] = Listados.Substring(l + 1, m);
				if (Listados.Substring(m + l + 1, 1) == "@")
				{
					m = Listados.Length;
					CambiaPlayer++;
				}
			}
		}
		CambiaPlayer = 0;
		// Flags run from "$" to "}"; a "&" just after "}" sets that record's VS to "1".
		for (int n = 0; n < Listados.Length; n++)
		{
			if (Listados.Substring(n, 1) != "$")
			{
				continue;
			}
			for (int num = 0; num < Listados.Length; num++)
			{
				FLAGS[CambiaPlayer] = Listados.Substring(n + 1, num);
				if (!(Listados.Substring(num + n + 1, 1) == "}"))
				{
					continue;
				}
				if (Listados.Substring(num + n + 2, 1) == "&")
				{
					VS[CambiaPlayer] = "1";
				}
				num = Listados.Length;
				CambiaPlayer++;
			}
		}
		Ordena();
		Concordar();
		Retorno();
	}

	public virtual void Ordena()
	{
		// Negating, sorting ascending and negating back orders scores high to low: 120, 300, 50
		// become 300, 120, 50, and zero slots past Cambia end up after positive scores.
		for (int i = 0; i < Cambia; i++)
		{
			Punto[i] = double.Parse(Puntos[i]) * -1;
		}
		Array.Sort(Punto);
		for (int j = 0; j < Cambia; j++)
		{
			Punto[j] = Punto[j] * -1f;
		}
	}

	public virtual void Concordar()
	{
		for (int i = 0; i < Cambia; i++)
		{
			for (int j = 0; j < Cambia; j++)
			{
				// A record goes to the sorted slot whose score, printed as text, equals its offset
				// score text, which the distinct offsets make unique.
				if (Puntos[i] != null && !RuntimeServices.EqualityOperator(Flags[j], null) && Puntos[i] == Punto[j] + string.Empty)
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
		// Picks the smallest league, up to 29, whose 25*league places reach INICIO.Pos, so Pos 26
		// gives league 2.
		for (int liga = 1; liga < 30; liga++)
		{
			for (int posicion = 1; posicion <= 25 * liga; posicion++)
			{
				if (posicion == INICIO.Pos)
				{
					INICIO.MiLIGA = liga;
					posicion = 25 * liga;
					INICIO.LIGA = liga + INICIO.LIGASup;
					liga = 30;
				}
			}
		}
		// LIGASup shifts the page; league 2 shows indices 25 to 49.
		Listar = 25 * INICIO.LIGA;
		INI.Cambia2 = Listar - 25;
		int indice = Listar - 25;
		while (indice < Listar)
		{
			// The page ends early at the array bounds or at the first score under 2000.
			if (indice < 0 || indice >= Punto.Length || !(Punto[indice] >= 2000f))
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
			// Waiting lets GeneradorPaneles' Update spawn this entry's panel before the next one
			// overwrites the shared fields.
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
				// Moves one league up and rebuilds, unless a page is being cleared or built.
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
		// Because scores are sorted high to low, dropping each later copy of a name keeps its best
		// score; later slots shift left and the scan restarts.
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
		// INICIO.Pos becomes the 1-based rank of the local player.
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
