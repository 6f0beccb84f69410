/*
 * Drives a start-up scene through static fields on INI and INICIO. Start keeps the screen awake
 * with the NeverSleep value of -1, and Update writes a fresh random score string to INI every
 * frame. Uptated copies the chosen player name into INICIO, saves it to PlayerPrefs and loads
 * scene "1". Reset clears the name and score, removes the Pmaore1 save folder and reloads scene
 * "0".
 */
using UnityEngine;

[System.Serializable]
public class INI1 : MonoBehaviour {
	[System.NonSerialized]
	public static object MiPlayerON;
	
	[System.NonSerialized]
	public static string MiPlayer;
	
	[System.NonSerialized]
	public static string MiPuntosON;
	
	[System.NonSerialized]
	public static object MiPlayerNew;
	
	[System.NonSerialized]
	public static object SalvarName;
	
	[System.NonSerialized]
	public static object SalvarRank;
	
	[System.NonSerialized]
	public static bool Instanciado;
	
	[System.NonSerialized]
	public static string ScoreList;
	
	[System.NonSerialized]
	public static string PlayersList;
	
	[System.NonSerialized]
	public static string ccc;
	
	[System.NonSerialized]
	public static int Cambia2;
	
	[System.NonSerialized]
	public static int Puntos;
	
	[System.NonSerialized]
	public static bool LeeServer;
	
	[System.NonSerialized]
	public static bool CargarName;
	public INI1() {
	}
	public void Start () {
		Screen.sleepTimeout = -1;
		INI.MiPuntosON = "0";
	}
	public void Update () {
		// The upper bound is exclusive, so the string holds a value from 0 to 1231232.
		INI.MiPuntosON = (Random.Range(0, 1231233) + string.Empty);
	}
	public void Uptated () {
		// The cast passes null through but throws if INI.MiPlayerON holds a non-string object.
		INICIO.MiPlayerON = (string)INI.MiPlayerON;
		PlayerPrefs.SetString("INICIO.MiPlayerON", INICIO.MiPlayerON);
		Application.LoadLevel("1");
	}
	public void Reset () {
		INI.MiPlayerON = null;
		INI.MiPuntosON = "0";
		// The folder, where there is one, goes with every file in it.
		if (System.IO.Directory.Exists(Application.persistentDataPath + "/Pmaore1")) {
			System.IO.File.Delete((Application.persistentDataPath + "/Pmaore1/Pmaore1.sys"));
			System.IO.Directory.Delete((Application.persistentDataPath + "/Pmaore1"), true);
		}
		Application.LoadLevel("0");
	}
}
