/// <summary>
/// Aims this object at a random entry of INICIO.ObjetivoPlayer and, with Shot set, fires copies of
/// Objetivo at it. Update turns toward and animates at a target within Vision units (35 by default)
/// and otherwise picks another at random. The Animator is switched off while a re-pick is requested
/// or no target is held.
/// </summary>
[System.Serializable]
public class LookPerson : UnityEngine.MonoBehaviour
{
	private int Obj;
	private UnityEngine.GameObject ObjTemp;
	public bool Espera;
	public int Vision;
	public UnityEngine.GameObject Objetivo;
	private UnityEngine.Quaternion rot;
	public bool lanza;
	public bool Shot;
	public bool FijaX;
	public UnityEngine.GameObject MiraX;
	public LookPerson()
	{
		this.Vision = 35;
		this.rot = UnityEngine.Quaternion.identity;
	}
	public virtual void Start()
	{
		this.Analisis();
	}
	// Update is called once per frame
	public virtual void Update()
	{
		// Analisis clears this shared flag, so only the first instance to reach this line in a
		// frame re-picks here; the others fall through to the later checks.
		if (INICIO.AnalizaEnemigos)
		{
			((UnityEngine.Animator)this.GetComponent(typeof(UnityEngine.Animator)))
				.enabled = false;
			this.Analisis();
		}
		else if (ObjTemp == null)
		{
			this.Analisis();
			((UnityEngine.Animator)this.GetComponent(typeof(UnityEngine.Animator)))
				.enabled = false;
		}
		else if (!(UnityEngine.Vector3.Distance(ObjTemp.transform.position, this.transform.position) > Vision))
		{
			this.transform.LookAt(ObjTemp.transform);
			if (FijaX)
			{
				UnityEngine.Quaternion rotacion = this.transform.rotation;
				rotacion.x = 0;
				this.transform.rotation = rotacion;
				rotacion = this.transform.rotation;
				rotacion.z = 0;
				this.transform.rotation = rotacion;
            }
			((UnityEngine.Animator)this.GetComponent(typeof(UnityEngine.Animator)))
				.enabled = true;
			if (Shot)
			{
				this.StartCoroutine(this.Lanzando());
			}
		}
		else
		{
			// Integer Random.Range excludes its upper bound, so indexes run from 0 to
			// DenominacionPlayer minus 1; with 3 players it yields 0, 1 or 2.
			Obj = UnityEngine.Random.Range(0, INICIO.DenominacionPlayer);
			ObjTemp = INICIO.ObjetivoPlayer[Obj];
		}
    }
	public virtual void Analisis()
	{
		Obj = UnityEngine.Random.Range(0, INICIO.DenominacionPlayer);
		ObjTemp = INICIO.ObjetivoPlayer[Obj];
		if (INICIO.AnalizaEnemigos)
		{
			this.StartCoroutine(this.EsperaDistancia());
		}
		INICIO.AnalizaEnemigos = false;
	}
	public virtual System.Collections.IEnumerator EsperaDistancia()
	{
                    
        if (false == Espera)
		{
			this.Espera = true;
			// The integer range gives a whole-second delay from 5 to 14.
			yield return new UnityEngine.WaitForSeconds(UnityEngine.Random.Range(5, 15));
			Obj = UnityEngine.Random.Range(0, INICIO.DenominacionPlayer);
			ObjTemp = INICIO.ObjetivoPlayer[Obj];
		}
    }
	public virtual System.Collections.IEnumerator Lanzando()
	{
                    
        // Update starts this coroutine every frame while a target is in range; lanza makes the
        // extra calls end at once, so there is at most one shot per 0.8 s for ARMA2 and per 1.3 s
        // otherwise.
        if (false == lanza)
		{
			this.lanza = true;
			UnityEngine.GameObject objeto = UnityEngine.Object.Instantiate(Objetivo, this.gameObject.transform.position, rot);
			objeto.transform.LookAt(ObjTemp.transform);
			if (this.gameObject.name == "ARMA2")
			{
				yield return new UnityEngine.WaitForSeconds(0.8f);
			}
			else
			{
				yield return new UnityEngine.WaitForSeconds(1.3f);
			}
			this.lanza = false;
		}
    }
}
