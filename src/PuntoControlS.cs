/*
 * Copies the shared INICIO game state to and from PlayerPrefs, one key per field named "INICIO."
 * plus the field name. Update runs Save once each time INICIO.Salvar is raised and clears that
 * flag itself. It calls Load on every frame while INICIO.Cargar is true, and Load clears Cargar at
 * its end. Load also rebuilds a few derived building flags. It uses the existence of the Ruta
 * folder to tell a first run from a returning one. On a first run it creates the folder and saves
 * at once. Otherwise it raises follow-up flags and switches on the Ataques and UPloader2 objects.
 */
using System;
using System.IO;
using UnityEngine;
using System.Text;
[System.Serializable]
public class PuntoControlS : UnityEngine.MonoBehaviour
{
	private string Ruta;
	/// <summary>
	/// Static and shared by every instance. Load sets it to true only when the save folder already
	/// existed, so it marks a completed load of earlier data.
	/// </summary>
	[System.NonSerialized]
	public static bool Carg;
	/// <summary>
	/// Optional; Load activates it only when it is assigned and the save folder already exists.
	/// </summary>
	public UnityEngine.GameObject UPloader2;
	/// <summary>
	/// Optional, like UPloader2; Load activates it on the same returning-run path.
	/// </summary>
	public UnityEngine.GameObject Ataques;
	public int id;
	public PuntoControlS()
	{
	}
	public virtual void Start()
	{
		// INICIO.X1 is static, so each instance reset here clears it for the whole game on start.
		INICIO.X1 = 0;
		// Load uses this folder only as a marker of whether a save was made before, not as a place
		// to store data. Ruta stays null until Start has run.
		Ruta = System.IO.Path.Combine(UnityEngine.Application.persistentDataPath, "Potk9/");
	}
	public virtual void Update()
	{
		// The flag is cleared before Save runs, so one request gives exactly one save.
		if (INICIO.Salvar)
		{
			id = 9;
			INICIO.Salvar = false;
			Save();
		}
		// Cargar is not cleared here; Load clears it on both of its branches, which stops the
		// repeat on the next frame.
		if (INICIO.Cargar)
		{
			this.Load();
		}
	}
	public virtual void Save()
	{
		// Each key string here must match the one Load reads character for character. A mismatch
		// loads the type's default value (0, 0f or "") without any error.
		UnityEngine.PlayerPrefs.SetInt("INICIO.Lecturas", INICIO.Lecturas);
		UnityEngine.PlayerPrefs.SetString("INICIO.MiPlayerON", INICIO.MiPlayerON);
		// CENTROCIUDAD goes through an int cast before storing, and Load assigns it straight from
		// GetInt.
		UnityEngine.PlayerPrefs.SetInt("INICIO.CENTROCIUDAD", (int)INICIO.CENTROCIUDAD);
		UnityEngine.PlayerPrefs.SetInt("INICIO.Population", INICIO.Population);
		UnityEngine.PlayerPrefs.SetInt("INICIO.Gold", INICIO.Gold);
		UnityEngine.PlayerPrefs.SetInt("INICIO.Wood", INICIO.Wood);
		UnityEngine.PlayerPrefs.SetInt("INICIO.Baya", INICIO.Baya);
		UnityEngine.PlayerPrefs.SetInt("INICIO.Iron", INICIO.Iron);
		UnityEngine.PlayerPrefs.SetInt("INICIO.AlmacenGeneral", INICIO.AlmacenGeneral);
		UnityEngine.PlayerPrefs.SetInt("INICIO.Puntos", INICIO.Puntos);
		UnityEngine.PlayerPrefs.SetInt("INICIO.FLAG", INICIO.FLAG);
		UnityEngine.PlayerPrefs.SetString("INICIO.ID", INICIO.ID);
		UnityEngine.PlayerPrefs.SetFloat("INICIO.NIVEL", INICIO.NIVEL);
		UnityEngine.PlayerPrefs.SetInt("INICIO.Sword", INICIO.Sword);
		UnityEngine.PlayerPrefs.SetInt("INICIO.Arrow", INICIO.Arrow);
		UnityEngine.PlayerPrefs.SetInt("INICIO.Shield", INICIO.Shield);
		UnityEngine.PlayerPrefs.SetInt("INICIO.Arqueros", INICIO.Arqueros);
		UnityEngine.PlayerPrefs.SetInt("INICIO.Mago1", INICIO.Mago1);
		UnityEngine.PlayerPrefs.SetInt("INICIO.Mago2", INICIO.Mago2);
		UnityEngine.PlayerPrefs.SetInt("INICIO.Guerreros", INICIO.Guerreros);
		UnityEngine.PlayerPrefs.SetInt("INICIO.Pikeros", INICIO.Pikeros);
		UnityEngine.PlayerPrefs.SetInt("INICIO.Assasin", INICIO.Assasin);
		UnityEngine.PlayerPrefs.SetInt("INICIO.Caballero", INICIO.Caballero);
		UnityEngine.PlayerPrefs.SetInt("INICIO.Caballero2", INICIO.Caballero2);
		UnityEngine.PlayerPrefs.SetInt("INICIO.Catapulta", INICIO.Catapulta);
		UnityEngine.PlayerPrefs.SetInt("INICIO.Cannon", INICIO.Cannon);
		UnityEngine.PlayerPrefs.SetInt("INICIO.Minero", INICIO.Minero);
		UnityEngine.PlayerPrefs.SetInt("INICIO.Carpintero", INICIO.Carpintero);
		UnityEngine.PlayerPrefs.SetInt("INICIO.Recolector", INICIO.Recolector);
		UnityEngine.PlayerPrefs.SetInt("INICIO.ALMACEN", INICIO.ALMACEN);
		UnityEngine.PlayerPrefs.SetInt("INICIO.HERRERO", INICIO.HERRERO);
		UnityEngine.PlayerPrefs.SetInt("INICIO.CARPINTERO", INICIO.CARPINTERO);
		// PlayerPrefs has no bool type, so flags are stored as 1 for true and 0 for false. Load
		// turns any nonzero value back into true.
		UnityEngine.PlayerPrefs.SetInt("INICIO.Archery", (!INICIO.Archery ? 0 : 1));
		UnityEngine.PlayerPrefs.SetInt("INICIO.Pikeman", (!INICIO.Pikeman ? 0 : 1));
		UnityEngine.PlayerPrefs.SetInt("INICIO.Wizar", (!INICIO.Wizar ? 0 : 1));
		UnityEngine.PlayerPrefs.SetInt("INICIO.CaballeroX", (!INICIO.CaballeroX ? 0 : 1));
		UnityEngine.PlayerPrefs.SetInt("INICIO.CatapultaX", (!INICIO.CatapultaX ? 0 : 1));
		UnityEngine.PlayerPrefs.SetInt("INICIO.CannonX", (!INICIO.CannonX ? 0 : 1));
		UnityEngine.PlayerPrefs.SetInt("INICIO.AssasinX", (!INICIO.AssasinX ? 0 : 1));
		UnityEngine.PlayerPrefs.SetInt("INICIO.Caballero2X", (!INICIO.Caballero2X ? 0 : 1));
		UnityEngine.PlayerPrefs.SetInt("INICIO.Mago2X", (!INICIO.Mago2X ? 0 : 1));
		UnityEngine.PlayerPrefs.SetInt("INICIO.TradeMejora", INICIO.TradeMejora);
		UnityEngine.PlayerPrefs.SetInt("INICIO.Tuto", INICIO.Tuto);
		UnityEngine.PlayerPrefs.SetInt("INICIO.TradeON", INICIO.TradeON);
		UnityEngine.PlayerPrefs.SetInt("INICIO.Abandonos", INICIO.Abandonos);
		UnityEngine.PlayerPrefs.SetInt("INICIO.Balistica", INICIO.Balistica);
		UnityEngine.PlayerPrefs.SetFloat("INICIO.NAlm", INICIO.NAlm);
		UnityEngine.PlayerPrefs.SetInt("INICIO.TORRE1", INICIO.TORRE1);
		UnityEngine.PlayerPrefs.SetInt("INICIO.TORRE2", INICIO.TORRE2);
		UnityEngine.PlayerPrefs.SetInt("INICIO.TORRE3", INICIO.TORRE3);
		UnityEngine.PlayerPrefs.SetInt("INICIO.TOWER", INICIO.TOWER);
		// This runs after NAlm has already been written, so the saved value is the one before the
		// reset. Only the in-memory NAlm drops to 0 when AlmacenGeneral is 75.
		if ((INICIO.AlmacenGeneral == 75))
		{
			INICIO.NAlm = 0;
		}
		UnityEngine.PlayerPrefs.SetInt("INICIO.Abandonos2", INICIO.Abandonos2);
		UnityEngine.PlayerPrefs.SetInt("INICIO.Magic", INICIO.Magic);
		UnityEngine.PlayerPrefs.SetInt("INICIO.GuerreroX", (!INICIO.GuerreroX ? 0 : 1));
		UnityEngine.PlayerPrefs.SetInt("INICIO.BARRACAS", INICIO.BARRACAS);
		UnityEngine.PlayerPrefs.SetInt("INICIO.TORRE4", INICIO.TORRE4);
		UnityEngine.PlayerPrefs.SetInt("INICIO.TUTO", (!INICIO.TUTO ? 0 : 1));
		// TERRENO is stored through an int cast, like CENTROCIUDAD.
		UnityEngine.PlayerPrefs.SetInt("INICIO.TERRENO", (int)INICIO.TERRENO);
		UnityEngine.PlayerPrefs.SetInt("INICIO.ReseteoPuntos", INICIO.ReseteoPuntos);
		UnityEngine.PlayerPrefs.SetInt("INICIO.Cannon1", INICIO.Cannon1);
		UnityEngine.PlayerPrefs.SetInt("INICIO.Cannon2", INICIO.Cannon2);
		UnityEngine.PlayerPrefs.SetInt("INICIO.Cannon3", INICIO.Cannon3);
		UnityEngine.PlayerPrefs.SetInt("INICIO.Cannon4", INICIO.Cannon4);
		UnityEngine.PlayerPrefs.SetInt("INICIO.HorseX", (!INICIO.HorseX ? 0 : 1));
		UnityEngine.PlayerPrefs.SetInt("INICIO.Horse", INICIO.Horse);
		UnityEngine.PlayerPrefs.SetInt("INICIO.CAPILLA", INICIO.CAPILLA);
		UnityEngine.PlayerPrefs.SetInt("INICIO.Titan", INICIO.Titan);
		UnityEngine.PlayerPrefs.SetInt("INICIO.TitanSelect", INICIO.TitanSelect);
		UnityEngine.PlayerPrefs.SetInt("INICIO.TitanOn", INICIO.TitanOn);
		UnityEngine.PlayerPrefs.SetInt("INICIO.NivelGeneral", INICIO.NivelGeneral);
		UnityEngine.PlayerPrefs.SetInt("INICIO.IDIOMA", INICIO.IDIOMA);
		// The wall array is flattened into 48 keys, "INICIO.MUROS0" to "INICIO.MUROS47". MUROS
		// must hold at least 48 entries, or the index throws partway through the save.
		for (int b = 0; b < 48; b++)
		{
			UnityEngine.PlayerPrefs.SetInt(("INICIO.MUROS" + b), INICIO.MUROS[b]);
		}
		UnityEngine.PlayerPrefs.SetInt("INICIO.Pincho", INICIO.Pincho);
		UnityEngine.PlayerPrefs.SetString("INICIO.PASS", INICIO.PASS);
		UnityEngine.PlayerPrefs.SetInt("INICIO.CamMov", INICIO.CamMov);
		UnityEngine.PlayerPrefs.SetFloat("INICIO.CamSPEED", INICIO.CamSPEED);
		UnityEngine.PlayerPrefs.SetInt("INICIO.RAZA", INICIO.RAZA);
		if (INICIO.SERVER)
		{
		}
	}
	/// <summary>
	/// Reads the keys Save writes, and RateCont, which Raters writes. An int or float key that was
	/// never set reads as 0, so a fresh install loads those fields as zero.
	/// </summary>
	public virtual void Load()
	{
		INICIO.Lecturas = UnityEngine.PlayerPrefs.GetInt("INICIO.Lecturas");
		INICIO.Puntos = UnityEngine.PlayerPrefs.GetInt("INICIO.Puntos");
		INICIO.Gold = UnityEngine.PlayerPrefs.GetInt("INICIO.Gold");
		INICIO.Wood = UnityEngine.PlayerPrefs.GetInt("INICIO.Wood");
		INICIO.Baya = UnityEngine.PlayerPrefs.GetInt("INICIO.Baya");
		INICIO.CENTROCIUDAD = UnityEngine.PlayerPrefs.GetInt("INICIO.CENTROCIUDAD");
		INICIO.Population = UnityEngine.PlayerPrefs.GetInt("INICIO.Population");
		INICIO.Iron = UnityEngine.PlayerPrefs.GetInt("INICIO.Iron");
		INICIO.AlmacenGeneral = UnityEngine.PlayerPrefs.GetInt("INICIO.AlmacenGeneral");
		INICIO.MiPlayerON = UnityEngine.PlayerPrefs.GetString("INICIO.MiPlayerON");
		INICIO.FLAG = UnityEngine.PlayerPrefs.GetInt("INICIO.FLAG");
		INICIO.ID = UnityEngine.PlayerPrefs.GetString("INICIO.ID");
		INICIO.NIVEL = UnityEngine.PlayerPrefs.GetFloat("INICIO.NIVEL");
		INICIO.Sword = UnityEngine.PlayerPrefs.GetInt("INICIO.Sword");
		INICIO.Arrow = UnityEngine.PlayerPrefs.GetInt("INICIO.Arrow");
		INICIO.Shield = UnityEngine.PlayerPrefs.GetInt("INICIO.Shield");
		INICIO.Arqueros = UnityEngine.PlayerPrefs.GetInt("INICIO.Arqueros");
		INICIO.Mago1 = UnityEngine.PlayerPrefs.GetInt("INICIO.Mago1");
		INICIO.Mago2 = UnityEngine.PlayerPrefs.GetInt("INICIO.Mago2");
		INICIO.Guerreros = UnityEngine.PlayerPrefs.GetInt("INICIO.Guerreros");
		INICIO.Pikeros = UnityEngine.PlayerPrefs.GetInt("INICIO.Pikeros");
		INICIO.Assasin = UnityEngine.PlayerPrefs.GetInt("INICIO.Assasin");
		INICIO.Caballero = UnityEngine.PlayerPrefs.GetInt("INICIO.Caballero");
		INICIO.Caballero2 = UnityEngine.PlayerPrefs.GetInt("INICIO.Caballero2");
		INICIO.Catapulta = UnityEngine.PlayerPrefs.GetInt("INICIO.Catapulta");
		INICIO.Cannon = UnityEngine.PlayerPrefs.GetInt("INICIO.Cannon");
		INICIO.Minero = UnityEngine.PlayerPrefs.GetInt("INICIO.Minero");
		INICIO.Carpintero = UnityEngine.PlayerPrefs.GetInt("INICIO.Carpintero");
		INICIO.Recolector = UnityEngine.PlayerPrefs.GetInt("INICIO.Recolector");
		INICIO.ALMACEN = UnityEngine.PlayerPrefs.GetInt("INICIO.ALMACEN");
		INICIO.HERRERO = UnityEngine.PlayerPrefs.GetInt("INICIO.HERRERO");
		INICIO.CARPINTERO = UnityEngine.PlayerPrefs.GetInt("INICIO.CARPINTERO");
		// Any nonzero stored value reads as true. A key that was never written reads 0, so the
		// flag is false.
		INICIO.Archery = (!(UnityEngine.PlayerPrefs.GetInt("INICIO.Archery") == 0));
		INICIO.Pikeman = (!(UnityEngine.PlayerPrefs.GetInt("INICIO.Pikeman") == 0));
		INICIO.Wizar = (!(UnityEngine.PlayerPrefs.GetInt("INICIO.Wizar") == 0));
		INICIO.CaballeroX = (!(UnityEngine.PlayerPrefs.GetInt("INICIO.CaballeroX") == 0));
		INICIO.CatapultaX = (!(UnityEngine.PlayerPrefs.GetInt("INICIO.CatapultaX") == 0));
		INICIO.CannonX = (!(UnityEngine.PlayerPrefs.GetInt("INICIO.CannonX") == 0));
		INICIO.AssasinX = (!(UnityEngine.PlayerPrefs.GetInt("INICIO.AssasinX") == 0));
		INICIO.Caballero2X = (!(UnityEngine.PlayerPrefs.GetInt("INICIO.Caballero2X") == 0));
		INICIO.Mago2X = (!(UnityEngine.PlayerPrefs.GetInt("INICIO.Mago2X") == 0));
		// Save does not write these two keys. They read as 0 unless some other code has stored
		// them.
		PositionMap.X = UnityEngine.PlayerPrefs.GetFloat("PositionMap.X");
		PositionMap.Y = UnityEngine.PlayerPrefs.GetFloat("PositionMap.Y");
		INICIO.TradeMejora = UnityEngine.PlayerPrefs.GetInt("INICIO.TradeMejora");
		INICIO.Tuto = UnityEngine.PlayerPrefs.GetInt("INICIO.Tuto");
		INICIO.TradeON = UnityEngine.PlayerPrefs.GetInt("INICIO.TradeON");
		INICIO.Abandonos = UnityEngine.PlayerPrefs.GetInt("INICIO.Abandonos");
		INICIO.Balistica = UnityEngine.PlayerPrefs.GetInt("INICIO.Balistica");
		// NAlm is a float key, read with GetFloat to match SetFloat in Save.
		INICIO.NAlm = UnityEngine.PlayerPrefs.GetFloat("INICIO.NAlm");
		INICIO.TORRE1 = UnityEngine.PlayerPrefs.GetInt("INICIO.TORRE1");
		INICIO.TORRE2 = UnityEngine.PlayerPrefs.GetInt("INICIO.TORRE2");
		INICIO.TORRE3 = UnityEngine.PlayerPrefs.GetInt("INICIO.TORRE3");
		INICIO.TOWER = UnityEngine.PlayerPrefs.GetInt("INICIO.TOWER");
		// This mirrors the reset in Save. It runs after NAlm is read, so a stored NAlm is
		// discarded whenever the loaded AlmacenGeneral is 75.
		if ((INICIO.AlmacenGeneral == 75))
		{
			INICIO.NAlm = 0;
		}
		INICIO.Abandonos2 = UnityEngine.PlayerPrefs.GetInt("INICIO.Abandonos2");
		INICIO.Magic = UnityEngine.PlayerPrefs.GetInt("INICIO.Magic");
		INICIO.GuerreroX = (!(UnityEngine.PlayerPrefs.GetInt("INICIO.GuerreroX") == 0));
		INICIO.BARRACAS = UnityEngine.PlayerPrefs.GetInt("INICIO.BARRACAS");
		INICIO.TORRE4 = UnityEngine.PlayerPrefs.GetInt("INICIO.TORRE4");
		INICIO.TUTO = (!(UnityEngine.PlayerPrefs.GetInt("INICIO.TUTO") == 0));
		INICIO.TERRENO = UnityEngine.PlayerPrefs.GetInt("INICIO.TERRENO");
		INICIO.ReseteoPuntos = UnityEngine.PlayerPrefs.GetInt("INICIO.ReseteoPuntos");
		INICIO.Cannon1 = UnityEngine.PlayerPrefs.GetInt("INICIO.Cannon1");
		INICIO.Cannon2 = UnityEngine.PlayerPrefs.GetInt("INICIO.Cannon2");
		INICIO.Cannon3 = UnityEngine.PlayerPrefs.GetInt("INICIO.Cannon3");
		INICIO.Cannon4 = UnityEngine.PlayerPrefs.GetInt("INICIO.Cannon4");
		INICIO.HorseX = (!(UnityEngine.PlayerPrefs.GetInt("INICIO.HorseX") == 0));
		INICIO.Horse = UnityEngine.PlayerPrefs.GetInt("INICIO.Horse");
		INICIO.CAPILLA = UnityEngine.PlayerPrefs.GetInt("INICIO.CAPILLA");
		INICIO.Titan = UnityEngine.PlayerPrefs.GetInt("INICIO.Titan");
		INICIO.TitanSelect = UnityEngine.PlayerPrefs.GetInt("INICIO.TitanSelect");
		INICIO.TitanOn = UnityEngine.PlayerPrefs.GetInt("INICIO.TitanOn");
		INICIO.NivelGeneral = UnityEngine.PlayerPrefs.GetInt("INICIO.NivelGeneral");
		INICIO.IDIOMA = UnityEngine.PlayerPrefs.GetInt("INICIO.IDIOMA");
		INICIO.RateCont = UnityEngine.PlayerPrefs.GetInt("INICIO.RateCont");
		// Each wall value of 1 or more is clamped to 1, so a stored 3 loads as 1. Values below 1
		// (0 or negative) are kept as stored.
		for (int b = 0; b < 48; b++)
		{
			INICIO.MUROS[b] = UnityEngine.PlayerPrefs.GetInt(("INICIO.MUROS" + b));
			if (INICIO.MUROS[b] >= 1)
			{
				INICIO.MUROS[b] = 1;
			}
		}
		INICIO.Pincho = UnityEngine.PlayerPrefs.GetInt("INICIO.Pincho");
		INICIO.PASS = UnityEngine.PlayerPrefs.GetString("INICIO.PASS");
		INICIO.CamMov = UnityEngine.PlayerPrefs.GetInt("INICIO.CamMov");
		// The camera speed keeps its current value until one has been saved.
		INICIO.CamSPEED = UnityEngine.PlayerPrefs.GetFloat("INICIO.CamSPEED", INICIO.CamSPEED);
		INICIO.RAZA = UnityEngine.PlayerPrefs.GetInt("INICIO.RAZA");
		// These derived flags are only ever set to 1 here. When a level is 0, the flag keeps
		// whatever value it already had rather than being reset.
		if ((INICIO.CARPINTERO > 0))
		{
			INICIO.Aserrx = 1;
		}
		if ((INICIO.HERRERO > 0))
		{
			INICIO.Minax = 1;
		}
		if ((INICIO.ALMACEN > 0))
		{
			INICIO.Almacx = 1;
		}
		if ((INICIO.BARRACAS > 0))
		{
			INICIO.Barrax = 1;
		}
		if ((INICIO.CAPILLA > 0))
		{
			INICIO.Capillax = 1;
		}
		if ((INICIO.TradeON > 0))
		{
			INICIO.Mercax = 1;
		}
		
		// A missing folder means no earlier save. The folder is created, Cargar is cleared to stop
		// the per-frame Load, and the values just loaded (mostly zeros on a fresh install) are
		// written straight back.
		if ((System.IO.Directory.Exists(Ruta) == false))
		{
			System.IO.Directory.CreateDirectory(Ruta);
			INICIO.Cargar = false;
			this.Save();
		}
		else
		{
			// A returning run raises these shared flags for other components to act on after the
			// load.
			INICIO.MurOnGEN = true;
			if ((Ataques != null))
			{
				this.Ataques.SetActive(true);
			}
			INICIO.TorresGuardar = true;
			PuntoControlS.Carg = true;
			// Clearing Cargar here keeps Update from calling Load again on the next frame.
			INICIO.Cargar = false;
			if ((UPloader2 != null))
			{
				this.UPloader2.SetActive(true);
			}
		}
	}
	public virtual void Main()
	{
	}
}
