/// <summary>
/// Starts scene loads from map buttons. Start restores the saved map position and sets the shared
/// loading flags; each handler stores a scene name in casta, sets INICIO.Carg and starts castar,
/// which saves the current INICIO.PosicionMap to PlayerPrefs and, after 0.1 seconds, begins an
/// asynchronous load of that scene. BATALLA and the 61 handlers Mapa1 to Mapa61 also set one enemy
/// and no reinforcements, and MapaN loads EscenaN. LISTAR loads List only at INICIO.NIVEL 4 or
/// higher and otherwise shows Error, while CIUDAD and Town leave the enemy settings untouched.
/// </summary>
[System.Serializable]
public class MAPASBtn : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Scene name for the next castar call; a handler must assign it before starting the coroutine.
	/// </summary>
	public string casta;
	/// <summary>
	/// Shown by LISTAR when the level requirement is not met; nothing in this class hides it again.
	/// </summary>
	public UnityEngine.GameObject Error;
	public MAPASBtn()
	{
    }
    // Use this for initialization
    public virtual void Start()
	{
		// PlayerPrefs.GetFloat returns 0 for a missing key, so on a first run the map position
		// starts at 0, 0 until castar saves one.
		PositionMap.X = UnityEngine.PlayerPrefs.GetFloat("PositionMap.X");
		PositionMap.Y = UnityEngine.PlayerPrefs.GetFloat("PositionMap.Y");
		// Carg is false here and true in every handler that starts a load; LimpiaCol1 shows its
		// object only while Carg is true.
		INICIO.Cargar = true;
		INICIO.Carg = false;
    }
	// Update is called once per frame
	public virtual void Update()
	{
                
    }
	/// <summary>
	/// Loads the Battle scene with the same enemy and reinforcement settings as the map handlers.
	/// </summary>
	public virtual void BATALLA()
	{
		// Each load through these handlers overwrites whatever a previous scene left in ENEMIGOS
		// and Refuerzos with 1 and false.
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Battle";
		this.StartCoroutine(this.castar());
    }
	/// <summary>
	/// Mapa1 loads Escena1; every MapaN uses the scene name Escena followed by the same N, so a new
	/// map needs a matching method and scene name.
	/// </summary>
	public virtual void Mapa1()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		// Set before StartCoroutine because castar reads this field rather than taking a
		// parameter.
		casta = "Escena1";
		this.StartCoroutine(this.castar());
    }
	public virtual void Mapa2()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Escena2";
		this.StartCoroutine(this.castar());
    }
	public virtual void Mapa3()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Escena3";
		this.StartCoroutine(this.castar());
    }
	public virtual void Mapa4()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Escena4";
		this.StartCoroutine(this.castar());
    }
	public virtual void Mapa5()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Escena5";
		this.StartCoroutine(this.castar());
    }
	public virtual void Mapa6()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Escena6";
		this.StartCoroutine(this.castar());
    }
	public virtual void Mapa7()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Escena7";
		this.StartCoroutine(this.castar());
    }
	public virtual void Mapa8()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Escena8";
		this.StartCoroutine(this.castar());
    }
	public virtual void Mapa9()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Escena9";
		this.StartCoroutine(this.castar());
    }
	/// <summary>
	/// From Mapa10 on the scene names gain a second digit, Escena10 to Escena61; the body is
	/// otherwise the same as in Mapa1.
	/// </summary>
	public virtual void Mapa10()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Escena10";
		// The coroutine runs on this component, so deactivating this GameObject or destroying the
		// component during the 0.1 s wait stops the load from starting.
		this.StartCoroutine(this.castar());
    }
	public virtual void Mapa11()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Escena11";
		this.StartCoroutine(this.castar());
    }
	public virtual void Mapa12()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Escena12";
		this.StartCoroutine(this.castar());
    }
	public virtual void Mapa13()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Escena13";
		this.StartCoroutine(this.castar());
    }
	public virtual void Mapa14()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Escena14";
		this.StartCoroutine(this.castar());
    }
	public virtual void Mapa15()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Escena15";
		this.StartCoroutine(this.castar());
    }
	public virtual void Mapa16()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Escena16";
		this.StartCoroutine(this.castar());
    }
	public virtual void Mapa17()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Escena17";
		this.StartCoroutine(this.castar());
    }
	public virtual void Mapa18()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Escena18";
		this.StartCoroutine(this.castar());
    }
	public virtual void Mapa19()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Escena19";
		this.StartCoroutine(this.castar());
    }
	public virtual void Mapa20()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Escena20";
		this.StartCoroutine(this.castar());
    }
	public virtual void Mapa21()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Escena21";
		this.StartCoroutine(this.castar());
    }
	public virtual void Mapa22()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Escena22";
		this.StartCoroutine(this.castar());
    }
	public virtual void Mapa23()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Escena23";
		this.StartCoroutine(this.castar());
    }
	public virtual void Mapa24()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Escena24";
		this.StartCoroutine(this.castar());
    }
	public virtual void Mapa25()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Escena25";
		this.StartCoroutine(this.castar());
    }
	public virtual void Mapa26()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Escena26";
		this.StartCoroutine(this.castar());
    }
	public virtual void Mapa27()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Escena27";
		this.StartCoroutine(this.castar());
    }
	public virtual void Mapa28()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Escena28";
		this.StartCoroutine(this.castar());
    }
	public virtual void Mapa29()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Escena29";
		this.StartCoroutine(this.castar());
    }
	public virtual void Mapa30()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		// Calling two handlers within 0.1 s leaves casta at the later name, and both pending
		// castar coroutines then load that scene.
		casta = "Escena30";
		this.StartCoroutine(this.castar());
    }
	public virtual void Mapa31()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Escena31";
		this.StartCoroutine(this.castar());
    }
	public virtual void Mapa32()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Escena32";
		this.StartCoroutine(this.castar());
    }
	public virtual void Mapa33()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Escena33";
		this.StartCoroutine(this.castar());
    }
	public virtual void Mapa34()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Escena34";
		this.StartCoroutine(this.castar());
    }
	public virtual void Mapa35()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Escena35";
		this.StartCoroutine(this.castar());
    }
	public virtual void Mapa36()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Escena36";
		this.StartCoroutine(this.castar());
    }
	public virtual void Mapa37()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Escena37";
		this.StartCoroutine(this.castar());
    }
	public virtual void Mapa38()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Escena38";
		this.StartCoroutine(this.castar());
    }
	public virtual void Mapa39()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Escena39";
		this.StartCoroutine(this.castar());
    }
	/// <summary>
	/// Same steps as every MapaN handler with only the scene string differing, so a change to the
	/// shared setup has to be made in all 61 bodies and in BATALLA.
	/// </summary>
	public virtual void Mapa40()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Escena40";
		this.StartCoroutine(this.castar());
    }
	public virtual void Mapa41()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Escena41";
		this.StartCoroutine(this.castar());
    }
	public virtual void Mapa42()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Escena42";
		this.StartCoroutine(this.castar());
    }
	public virtual void Mapa43()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Escena43";
		this.StartCoroutine(this.castar());
    }
	public virtual void Mapa44()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Escena44";
		this.StartCoroutine(this.castar());
    }
	public virtual void Mapa45()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Escena45";
		this.StartCoroutine(this.castar());
    }
	public virtual void Mapa46()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Escena46";
		this.StartCoroutine(this.castar());
    }
	public virtual void Mapa47()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Escena47";
		this.StartCoroutine(this.castar());
    }
	public virtual void Mapa48()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Escena48";
		this.StartCoroutine(this.castar());
    }
	public virtual void Mapa49()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Escena49";
		this.StartCoroutine(this.castar());
    }
	public virtual void Mapa50()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Escena50";
		this.StartCoroutine(this.castar());
    }
	public virtual void Mapa51()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Escena51";
		this.StartCoroutine(this.castar());
    }
	public virtual void Mapa52()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Escena52";
		this.StartCoroutine(this.castar());
    }
	public virtual void Mapa53()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Escena53";
		this.StartCoroutine(this.castar());
    }
	public virtual void Mapa54()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Escena54";
		this.StartCoroutine(this.castar());
    }
	public virtual void Mapa55()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Escena55";
		this.StartCoroutine(this.castar());
    }
	public virtual void Mapa56()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Escena56";
		this.StartCoroutine(this.castar());
    }
	public virtual void Mapa57()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Escena57";
		this.StartCoroutine(this.castar());
    }
	public virtual void Mapa58()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Escena58";
		this.StartCoroutine(this.castar());
    }
	public virtual void Mapa59()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Escena59";
		this.StartCoroutine(this.castar());
    }
	public virtual void Mapa60()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Escena60";
		this.StartCoroutine(this.castar());
    }
	/// <summary>
	/// Highest map handler; Escena61 is the last numbered scene this class can load.
	/// </summary>
	public virtual void Mapa61()
	{
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Escena61";
		this.StartCoroutine(this.castar());
    }
	/// <summary>
	/// Copies INICIO.PosicionMap into PositionMap and PlayerPrefs, waits 0.1 s, then starts loading
	/// casta; Start in a later instance reads these same keys back.
	/// </summary>
	public virtual System.Collections.IEnumerator castar()
	{
		// Only x and y are kept: for x 12.5 and y -3, PositionMap.X becomes 12.5 and PositionMap.Y
		// becomes -3.
		PositionMap.X = INICIO.PosicionMap.x;
		PositionMap.Y = INICIO.PosicionMap.y;
		// These key names match the ones read in Start, so renaming one side breaks the restore.
		UnityEngine.PlayerPrefs.SetFloat("PositionMap.X", PositionMap.X);
		UnityEngine.PlayerPrefs.SetFloat("PositionMap.Y", PositionMap.Y);
		// Because of this wait the scene load begins on a later frame than the button press.
		yield return new UnityEngine.WaitForSeconds(0.1f);
		// Stored in INICIO.async for other code to read; this coroutine ends without waiting for
		// the load to finish.
		INICIO.async = UnityEngine.Application.LoadLevelAsync(casta);
    }
	public virtual void LISTAR()
	{
		// Needs INICIO.NIVEL of at least 4: at 3 it sets ERROR4 and shows Error instead of loading
		// List.
		if (INICIO.NIVEL >= 4)
		{
			INICIO.Carg = true;
			casta = "List";
			this.StartCoroutine(this.castar());
		}
		else
		{
			// ERROR4 is set alongside showing Error, so other code reading that flag sees the
			// failed attempt.
			INICIO.ERROR4 = true;
			Error.SetActive(true);
		}
    }
	/// <summary>
	/// Loads the Ciudad scene, setting only the loading flag.
	/// </summary>
	public virtual void CIUDAD()
	{
		INICIO.Carg = true;
		casta = "Ciudad";
		this.StartCoroutine(this.castar());
    }
	/// <summary>
	/// Loads the Town scene the same way as CIUDAD; MENUOn and Menus also load Town, but without
	/// saving the map position.
	/// </summary>
	public virtual void Town()
	{
		INICIO.Carg = true;
		casta = "Town";
		this.StartCoroutine(this.castar());
    }
}
