/*
 * Toggles individual panels in mi from button handlers. Each Features handler flips the active
 * state of one fixed entry, independently of the others, and FeaturesCerrar hides this object
 * itself.
 */
using System;
using UnityEngine;



[System.Serializable]
public class Features : MonoBehaviour
{
	/// <summary>
	/// Index map: Centro1 to Centro6 use 0 to 5, Minas 6, Recolet 7, Maderas 8, Minas2 9, Recolet2
	/// 10, Centro7 11, Centro8 12, Trade 13 and Trade2 14, so the array needs at least 15 entries.
	/// </summary>
	public GameObject[] mi;



	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void FeaturesCentro1()
	{
		// activeSelf reads the object's own flag, so a panel under an inactive parent still flips
		// between true and false.
		if (!mi[0].activeSelf)
		{
			mi[0].SetActive(true);
		}
		else
		{
			mi[0].SetActive(false);
		}
	}

	public virtual void FeaturesCentro2()
	{
		if (!mi[1].activeSelf)
		{
			mi[1].SetActive(true);
		}
		else
		{
			mi[1].SetActive(false);
		}
	}

	public virtual void FeaturesCentro3()
	{
		if (!mi[2].activeSelf)
		{
			mi[2].SetActive(true);
		}
		else
		{
			mi[2].SetActive(false);
		}
	}

	public virtual void FeaturesCentro4()
	{
		if (!mi[3].activeSelf)
		{
			mi[3].SetActive(true);
		}
		else
		{
			mi[3].SetActive(false);
		}
	}

	public virtual void FeaturesCentro5()
	{
		if (!mi[4].activeSelf)
		{
			mi[4].SetActive(true);
		}
		else
		{
			mi[4].SetActive(false);
		}
	}

	public virtual void FeaturesCentro6()
	{
		if (!mi[5].activeSelf)
		{
			mi[5].SetActive(true);
		}
		else
		{
			mi[5].SetActive(false);
		}
	}

	public virtual void FeaturesCentro7()
	{
		if (!mi[11].activeSelf)
		{
			mi[11].SetActive(true);
		}
		else
		{
			mi[11].SetActive(false);
		}
	}

	public virtual void FeaturesCentro8()
	{
		if (!mi[12].activeSelf)
		{
			mi[12].SetActive(true);
		}
		else
		{
			mi[12].SetActive(false);
		}
	}

	public virtual void FeaturesMinas()
	{
		if (!mi[6].activeSelf)
		{
			mi[6].SetActive(true);
		}
		else
		{
			mi[6].SetActive(false);
		}
	}

	public virtual void FeaturesRecolet()
	{
		if (!mi[7].activeSelf)
		{
			mi[7].SetActive(true);
		}
		else
		{
			mi[7].SetActive(false);
		}
	}

	public virtual void FeaturesMaderas()
	{
		if (!mi[8].activeSelf)
		{
			mi[8].SetActive(true);
		}
		else
		{
			mi[8].SetActive(false);
		}
	}

	public virtual void FeaturesMinas2()
	{
		if (!mi[9].activeSelf)
		{
			mi[9].SetActive(true);
		}
		else
		{
			mi[9].SetActive(false);
		}
	}

	public virtual void FeaturesRecolet2()
	{
		if (!mi[10].activeSelf)
		{
			mi[10].SetActive(true);
		}
		else
		{
			mi[10].SetActive(false);
		}
	}

	public virtual void FeaturesTrade()
	{
		if (!mi[13].activeSelf)
		{
			mi[13].SetActive(true);
		}
		else
		{
			mi[13].SetActive(false);
		}
	}

	public virtual void FeaturesTrade2()
	{
		if (!mi[14].activeSelf)
		{
			mi[14].SetActive(true);
		}
		else
		{
			mi[14].SetActive(false);
		}
	}

	public virtual void FeaturesCerrar()
	{
		// Deactivating this object leaves each mi entry's activeSelf as it was.
		gameObject.SetActive(false);
	}

	public virtual void Main()
	{
	}
}
