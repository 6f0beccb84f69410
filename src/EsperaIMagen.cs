/*
 * Mirrors shared INICIO selection and pause flags onto the child objects a and b. It chooses its
 * case each frame from this object's own name, so one script serves several buttons, and an object
 * with any other name is left untouched. The stop handlers, wired to buttons, all clear Recluta
 * and SelecUnity, raise DetenGrupo and set the time scale. They differ only in which group pause
 * flag or temporary target they change.
 */
using System;
using UnityEngine;
using UnityEngine.UI;


[System.Serializable]
public class EsperaIMagen : MonoBehaviour
{
	public GameObject a;

	public GameObject b;



	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		// SelecUnit (1) to (4) follow SelecUnity2 to SelecUnity5, one index apart, and renaming
		// the object silently detaches it from its flag.
		if (gameObject.name == "SelecUnit (1)")
		{
			if (INICIO.SelecUnity2)
			{
				a.SetActive(true);
			}
			else
			{
				a.SetActive(false);
			}
		}
		if (gameObject.name == "SelecUnit (2)")
		{
			if (INICIO.SelecUnity3)
			{
				a.SetActive(true);
			}
			else
			{
				a.SetActive(false);
			}
		}
		if (gameObject.name == "SelecUnit (3)")
		{
			if (INICIO.SelecUnity4)
			{
				a.SetActive(true);
			}
			else
			{
				a.SetActive(false);
			}
		}
		if (gameObject.name == "SelecUnit (4)")
		{
			if (INICIO.SelecUnity5)
			{
				a.SetActive(true);
			}
			else
			{
				a.SetActive(false);
			}
		}
		// A selected group is tinted with green set to 2 and shows a and b only while SelecUnity
		// holds. Once it is deselected, only the tint resets to white, so a and b keep their last
		// state.
		if (gameObject.name == "Grupo (1)")
		{
			if (INICIO.GRUPOS == 1)
			{
				GetComponent<Image>().color = new Vector4(0, 2, 0, 1);
				if (INICIO.SelecUnity)
				{
					a.SetActive(true);
					b.SetActive(true);
				}
				else
				{
					a.SetActive(false);
					b.SetActive(false);
				}
			}
			else
			{
				GetComponent<Image>().color = new Vector4(1, 1, 1, 1);
			}
		}
		if (gameObject.name == "Grupo (2)")
		{
			if (INICIO.GRUPOS == 2)
			{
				GetComponent<Image>().color = new Vector4(0, 2, 0, 1);
				if (INICIO.SelecUnity)
				{
					a.SetActive(true);
					b.SetActive(true);
				}
				else
				{
					a.SetActive(false);
					b.SetActive(false);
				}
			}
			else
			{
				GetComponent<Image>().color = new Vector4(1, 1, 1, 1);
			}
		}
		if (gameObject.name == "Defensivo1")
		{
			if (INICIO.GrupoPausa1)
			{
				a.SetActive(true);
				b.SetActive(true);
			}
			else
			{
				a.SetActive(false);
				b.SetActive(false);
			}
		}
		if (gameObject.name == "Defensivo2")
		{
			if (INICIO.GrupoPausa2)
			{
				a.SetActive(true);
				b.SetActive(true);
			}
			else
			{
				a.SetActive(false);
				b.SetActive(false);
			}
		}
		if (gameObject.name == "Defensivo3")
		{
			if (INICIO.GrupoPausa3)
			{
				a.SetActive(true);
				b.SetActive(true);
			}
			else
			{
				a.SetActive(false);
				b.SetActive(false);
			}
		}
		if (gameObject.name == "Defensivo4")
		{
			if (INICIO.GrupoPausa4)
			{
				a.SetActive(true);
				b.SetActive(true);
			}
			else
			{
				a.SetActive(false);
				b.SetActive(false);
			}
		}
		// Act buttons show the inverse of Defensivo: a paused group hides a and shows b.
		if (gameObject.name == "Act (1)")
		{
			if (INICIO.GrupoPausa1)
			{
				a.SetActive(false);
				b.SetActive(true);
			}
			else
			{
				a.SetActive(true);
				b.SetActive(false);
			}
		}
		if (gameObject.name == "Act (2)")
		{
			if (INICIO.GrupoPausa2)
			{
				a.SetActive(false);
				b.SetActive(true);
			}
			else
			{
				a.SetActive(true);
				b.SetActive(false);
			}
		}
		if (gameObject.name == "Act (3)")
		{
			if (INICIO.GrupoPausa3)
			{
				a.SetActive(false);
				b.SetActive(true);
			}
			else
			{
				a.SetActive(true);
				b.SetActive(false);
			}
		}
		if (gameObject.name == "Act (4)")
		{
			if (INICIO.GrupoPausa4)
			{
				a.SetActive(false);
				b.SetActive(true);
			}
			else
			{
				a.SetActive(true);
				b.SetActive(false);
			}
		}
	}

	/// <summary>
	/// Unlike the stopArmas handlers, stop1 and stop2 also set NoReclutar and drop that group's
	/// temporary target, without touching any pause flag.
	/// </summary>
	public virtual void stop1()
	{
		INICIO.NoReclutar = true;
		INICIO.Recluta = false;
		// Speed is one plus X1, so with X1 = 0 time runs normally and with X1 = 1 it runs twice as
		// fast.
		Time.timeScale = 1 + INICIO.X1;
		INICIO.DetenGrupo = true;
		INICIO.SelecUnity = false;
		INICIO.ObjetivoTemporal1 = null;
	}

	public virtual void stop2()
	{
		INICIO.NoReclutar = true;
		INICIO.Recluta = false;
		Time.timeScale = 1 + INICIO.X1;
		INICIO.DetenGrupo = true;
		INICIO.SelecUnity = false;
		INICIO.ObjetivoTemporal2 = null;
	}

	/// <summary>
	/// stopArmas1 to stopArmas4 raise GrupoPausa1 to GrupoPausa4, and stopArmasA1 to stopArmasA4
	/// clear the same flags.
	/// </summary>
	public virtual void stopArmas1()
	{
		INICIO.Recluta = false;
		Time.timeScale = 1 + INICIO.X1;
		INICIO.GrupoPausa1 = true;
		INICIO.DetenGrupo = true;
		INICIO.SelecUnity = false;
	}

	public virtual void stopArmas2()
	{
		INICIO.Recluta = false;
		Time.timeScale = 1 + INICIO.X1;
		INICIO.GrupoPausa2 = true;
		INICIO.DetenGrupo = true;
		INICIO.SelecUnity = false;
	}

	public virtual void stopArmas3()
	{
		INICIO.Recluta = false;
		Time.timeScale = 1 + INICIO.X1;
		INICIO.GrupoPausa3 = true;
		INICIO.DetenGrupo = true;
		INICIO.SelecUnity = false;
	}

	public virtual void stopArmas4()
	{
		INICIO.Recluta = false;
		Time.timeScale = 1 + INICIO.X1;
		INICIO.GrupoPausa4 = true;
		INICIO.DetenGrupo = true;
		INICIO.SelecUnity = false;
	}

	/// <summary>
	/// Clearing the flag flips the matching Defensivo and Act buttons back on their next Update.
	/// </summary>
	public virtual void stopArmasA1()
	{
		INICIO.Recluta = false;
		Time.timeScale = 1 + INICIO.X1;
		INICIO.GrupoPausa1 = false;
		INICIO.DetenGrupo = true;
		INICIO.SelecUnity = false;
	}

	public virtual void stopArmasA2()
	{
		INICIO.Recluta = false;
		Time.timeScale = 1 + INICIO.X1;
		INICIO.GrupoPausa2 = false;
		INICIO.DetenGrupo = true;
		INICIO.SelecUnity = false;
	}

	public virtual void stopArmasA3()
	{
		INICIO.Recluta = false;
		Time.timeScale = 1 + INICIO.X1;
		INICIO.GrupoPausa3 = false;
		INICIO.DetenGrupo = true;
		INICIO.SelecUnity = false;
	}

	public virtual void stopArmasA4()
	{
		INICIO.Recluta = false;
		Time.timeScale = 1 + INICIO.X1;
		INICIO.GrupoPausa4 = false;
		INICIO.DetenGrupo = true;
		INICIO.SelecUnity = false;
	}

	public virtual void Main()
	{
	}
}
