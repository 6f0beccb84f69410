/*
 * Builds a newline-separated save text from INICIO's static game state, writes it to a per-user
 * file under the persistent data folder, then shows UpLoader labelled with the user name. Start
 * runs as a coroutine. It waits for a web request to finish before it touches the city object, the
 * totals or the file.
 */
using System;
using System.Collections;
using System.IO;
using UnityEngine;

[Serializable]
public class LecturaFinal : MonoBehaviour
{
	private string Ruta;

	private string TEXTO;

	public WWW www;

	public GameObject city;

	public GameObject UpLoader;

	public string User;

	public LecturaFinal()
	{
	}

	public virtual IEnumerator Start()
	{
		INICIO.USER = User;
		www = new WWW("http://www.pelredor.com/EAW3/" + User);
		yield return www;
		// The trailing slash lets Ruta + User name a file inside that folder. LecturaInicial
		// creates the folder; File.WriteAllText throws if it is missing.
		Ruta = Path.Combine(Application.persistentDataPath, "Pmaore1/");
		if (city != null)
		{
			city.SetActive(true);
		}
		// Each total is halved and the matching amount is added, e.g. BayaENEt 10 and BayaENE 3
		// give 10 / 2 + 3 = 8.
		INICIO.BayaENEt = INICIO.BayaENEt / 2 + INICIO.BayaENE;
		INICIO.WoodENEt = INICIO.WoodENEt / 2 + INICIO.WoodENE;
		INICIO.GoldENEt = INICIO.GoldENEt / 2 + INICIO.GoldENE;
		INICIO.IronENEt = INICIO.IronENEt / 2 + INICIO.IronENE;
		TEXTO = "\n";
		for (int i = 0; i < 34; i++)
		{
			TEXTO += INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n";
		}
		TEXTO += INICIO.NIVEL + "\n" + INICIO.GoldENEt + "\n" + INICIO.WoodENEt + "\n" + INICIO.IronENEt + "\n" + INICIO.BayaENEt
			+ "\n" + INICIO.Population + "\n" + INICIO.Sword + "\n" + INICIO.Arrow + "\n" + INICIO.Shield
			+ "\n" + INICIO.Arqueros + "\n" + INICIO.Mago1 + "\n" + INICIO.Mago2 + "\n" + INICIO.Guerreros
			+ "\n" + INICIO.Pikeros + "\n" + INICIO.Assasin + "\n" + INICIO.Caballero + "\n" + INICIO.Caballero2
			+ "\n" + INICIO.Catapulta + "\n" + INICIO.Cannon + "\n" + INICIO.Minero + "\n" + INICIO.Carpintero
			+ "\n" + INICIO.Recolector + "\n" + INICIO.AlmacenGeneral + "\n" + INICIO.CENTROCIUDAD + "\n" + INICIO.ALMACEN
			+ "\n" + INICIO.HERRERO + "\n" + INICIO.CARPINTERO + "\n" + INICIO.Archery + "\n" + INICIO.Pikeman
			+ "\n" + INICIO.Wizar + "\n" + INICIO.CaballeroX + "\n" + INICIO.CatapultaX + "\n" + INICIO.CannonX
			+ "\n" + INICIO.AssasinX + "\n" + INICIO.Caballero2X + "\n" + INICIO.Mago2X + "\n" + PositionMap.X
			+ "\n" + PositionMap.Y + "\n" + EnergiaConstruccion.Atacado + "\n" + INICIO.TradeMejora + "\n" + INICIO.Tuto
			+ "\n" + INICIO.X1 + "\n" + INICIO.TradeON + "\n" + INICIO.Abandonos + "\n" + INICIO.Balistica
			+ "\n" + INICIO.NAlm + "\n" + INICIO.TORRE1 + "\n" + INICIO.TORRE2 + "\n" + INICIO.TORRE3
			+ "\n" + INICIO.TOWER + "\n" + INICIO.Abandonos2 + "\n" + INICIO.MiPlayerON + "\n" + INICIO.Puntos
			+ "\n" + INICIO.FLAG + "\n" + INICIO.Magic + "\n" + INICIO.GuerreroX + "\n" + INICIO.BARRACAS
			+ "\n" + INICIO.TORRE4 + "\n" + INICIO.TUTO + "\n" + INICIO.MENSAJE + "\n" + INICIO.TERRENOene + "\n" + INICIO.ReseteoPuntos
			+ "\n" + INICIO.Cannon1 + "\n" + INICIO.Cannon2 + "\n" + INICIO.Cannon3 + "\n" + INICIO.Cannon4
			+ "\n" + INICIO.HorseX + "\n" + INICIO.Horse + "\n" + INICIO.CAPILLA + "\n" + INICIO.Titan
			+ "\n" + INICIO.TitanSelect + "\n" + INICIO.TitanOn + "\n" + INICIO.SERVER;
		File.WriteAllText(Ruta + User, TEXTO);
		((TextMesh)UpLoader.GetComponent(typeof(TextMesh))).text = User;
		UpLoader.SetActive(true);
		yield break;
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
