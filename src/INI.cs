using System;
using System.IO;
using UnityEngine;
using Object = UnityEngine.Object;

[Serializable]
public class INI : MonoBehaviour
{
	[NonSerialized]
	public static object MiPlayerON;

	[NonSerialized]
	public static string MiPlayer;

	[NonSerialized]
	public static string MiPuntosON;

	[NonSerialized]
	public static object MiPlayerNew;

	[NonSerialized]
	public static object SalvarRank;

	[NonSerialized]
	public static bool Instanciado;

	[NonSerialized]
	public static string ScoreList;

	[NonSerialized]
	public static string PlayersList;

	[NonSerialized]
	public static string ccc;

	[NonSerialized]
	public static int Cambia2;

	[NonSerialized]
	public static int Puntos;

	[NonSerialized]
	public static bool LeeServer;

	[NonSerialized]
	public static bool CargarName;

	public INI()
	{
	}

	public virtual void Start()
	{
		// Keeps the screen from dimming while the game runs.
		Screen.sleepTimeout = -1;
		MiPuntosON = "0";
	}

	public virtual void Update()
	{
		// MiPuntosON is replaced by a random number every frame.
		MiPuntosON = UnityEngine.Random.Range(0, 1231233) + string.Empty;
	}

	public virtual void Uptated()
	{
		// The typed name becomes the player's name, stored where the menu reads it.
		INICIO.MiPlayerON = (string)MiPlayerON;
		PlayerPrefs.SetString("INICIO.MiPlayerON", INICIO.MiPlayerON);
		Application.LoadLevel("1");
	}

	/// <summary>
	/// Clears the stored player and its save folder, if there is one, with every file in it, then
	/// returns to scene "0".
	/// </summary>
	public virtual void Reset()
	{
		MiPlayerON = null;
		MiPuntosON = "0";
		if (Directory.Exists(Application.persistentDataPath + "/Pmaore1"))
		{
			File.Delete(Application.persistentDataPath + "/Pmaore1/Pmaore1.sys");
			Directory.Delete(Application.persistentDataPath + "/Pmaore1", true);
		}
		Application.LoadLevel("0");
	}

	public virtual void Main()
	{
	}
}
