/*
 * Runs one object with an energy value, a health bar and optional unit spawning, kept in step with
 * shared INICIO counters. Start grounds it at y = 0 and records its starting Energia, and each hit
 * from ARMAEne or ARMAEneBola then costs one point until the object explodes. Genera, Genera2 and
 * Genera3 raise flags that Update turns into a delayed GENERAR spawn.
 */
using System;
using UnityEngine;
using System.Collections;



[System.Serializable]
public class EnergiaCPlayer : MonoBehaviour
{
	public float Energia;

	public bool MinaOro;

	public bool MinaHierro;

	public bool Arbusto;

	public bool Madera;

	public bool GENERADOR;

	public bool GENERADOR2;

	public bool GENERADOR3;

	public float TiempoGeneradoINI = 100f;

	public float TiempoGenerado = 10f;

	private bool Pas;

	private GameObject SoldadoENE;

    public GameObject GENE;

    public GameObject GENE2;

    public GameObject GENE3;

    public GameObject Barra;

    public GameObject BarraTodo;

    public GameObject EXPLO;

	private Quaternion rot = Quaternion.identity;

	private bool Corre;

	public GameObject Tocon;

	public GameObject OBJETIVO;

	public bool Muro;

	private bool Muerto;

	/// <summary>
	/// Holds the starting Energia so the bar shows the remaining fraction: with 5 at start, two
	/// hits give 3 / 5 = 0.6.
	/// </summary>
	private float EnergiaTemp = 5f;


	public virtual IEnumerator Start()
	{
		Vector3 position = transform.position;
		position.y = 0;
		transform.position = position;
		EnergiaTemp = Energia;
		BarraTodo.SetActive(false);
		INICIO.DenominacionPlayer++;
		INICIO.AnalisisPlay = true;
		yield return new WaitForSeconds(0.04f);
	}

	public virtual void Update()
	{
		if (INICIO.SelecConst)
		{
			OBJETIVO.SetActive(true);
		}
		else
		{
			OBJETIVO.SetActive(false);
		}
		// Removal by the Muerto tag lowers Denominacion and ENEMIGOSRestar, but it spawns no EXPLO
		// and leaves ENEMIGOS unchanged.
		if (gameObject.tag == "Muerto")
		{
			if (Madera)
			{
				Instantiate(Tocon, this.gameObject.transform.position, rot);
			}
			INICIO.Denominacion--;
			INICIO.ENEMIGOSRestar--;
			UnityEngine.Object.Destroy(this.gameObject);
		}
		// The first coroutine clears all three flags before its first yield, so only the first
		// raised flag in this order is served; a request made during a cooldown stays raised until
		// Pas clears.
		if (GENERADOR)
		{
			SoldadoENE = GENE;
			StartCoroutine(GENERAR());
		}
		if (GENERADOR2)
		{
			SoldadoENE = GENE2;
			StartCoroutine(GENERAR());
		}
		if (GENERADOR3)
		{
			SoldadoENE = GENE3;
			StartCoroutine(GENERAR());
		}
	}

	public virtual void OnTriggerEnter(Collider c)
	{
		if (c.tag == "Snow" || c.tag == "Bayas" || c.tag == "Madera" || c.tag == "Gold" || c.tag == "Gain")
		{
			UnityEngine.Object.Destroy(c.gameObject);
		}
		if (c.name == "ARMAEne" || c.name=="ARMAEneBola")
		{
			// Muerto stops a second hit, landing before the deferred Destroy takes effect, from
			// counting the death twice.
			if (!Muerto)
			{
				Energia -= 1;
				BarraTodo.SetActive(true);
				Vector3 localScale = Barra.transform.localScale;
				localScale.x = Energia / EnergiaTemp;
				Barra.transform.localScale = localScale;
				if (!(Energia > 0f))
				{
					Energia = 0f;
					Muerto = true;
					if (Madera)
					{
						Instantiate(Tocon, this.gameObject.transform.position, rot);
					}
					Instantiate(EXPLO, this.gameObject.transform.position, rot);
					INICIO.ENEMIGOS--;
					if (Muro)
					{
						int i = 0;
						while (i < INICIO.Denominacion)
						{
							if (INICIO.Objetivo[i] != null && INICIO.Objetivo[i].name == "WALL")
							{
								INICIO.Objetivo[i].tag = "Summon";
							}
							i = i + 1;
						}
						INICIO.AnalisisPlay = true;
					}
					UnityEngine.Object.Destroy(this.gameObject);
				}
			}
		}
	}

	public virtual IEnumerator GENERAR()
	{
		if (!Pas)
		{
			Pas = true;
			GENERADOR = false;
			GENERADOR2 = false;
			GENERADOR3 = false;
			// The prefab is taken now: Update keeps assigning SoldadoENE for requests that wait
			// for the next cycle.
			GameObject soldado = SoldadoENE;
			yield return new WaitForSeconds(TiempoGeneradoINI);
			GameObject objeto = Instantiate(soldado, this.gameObject.transform.position, rot);
			// The integer Range yields -9 to 8 for x and for z, along world axes because the
			// rotation is the identity.
			objeto.transform.Translate(UnityEngine.Random.Range(-9, 9), 0, UnityEngine.Random.Range(-9, 9));
			INICIO.ENEMIGOS++;
			INICIO.Reseteo = true;
			INICIO.Reset = true;
			// With the field defaults, a spawn lands 100 s after the request and is followed by 10
			// s of cooldown.
			yield return new WaitForSeconds(TiempoGenerado);
			Pas = false;
		}
	}

	public virtual void Genera()
	{
		GENERADOR = true;
	}

	public virtual void Genera2()
	{
		GENERADOR2 = true;
	}

	public virtual void Genera3()
	{
		GENERADOR3 = true;
	}

	public virtual void Main()
	{
	}
}
