using System;
using UnityEngine;
using System.Collections;


/// <summary>
/// Shows ERROR once each time INICIO.ERROR is raised. Clearing the flag keeps the panel from being
/// re-shown every frame, and Carg (the loading sign) is cleared as well.
/// </summary>
[System.Serializable]
public class Error1 : MonoBehaviour
{
	public GameObject ERROR;



	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (INICIO.ERROR)
		{
			INICIO.ERROR = false;
			INICIO.Carg = false;
			ERROR.SetActive(true);
		}
	}

	public virtual void Main()
	{
	}
}

[System.Serializable]
public class Error2 : MonoBehaviour
{
	public GameObject ERROR;



	/// <summary>
	/// After 0.5 s, shows the panel only while TUTO is false, then sets TUTO so it appears just
	/// once.
	/// </summary>
	public virtual IEnumerator Start()
	{
		yield return new WaitForSeconds(0.5f);
		if (!INICIO.TUTO)
		{
			INICIO.TUTO = true;
			ERROR.SetActive(true);
			INICIO.Salvar = true;
		}
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}

/// <summary>
/// Same one-shot pattern for INICIO.ERROR3. Error4 below does the same for ERROR4.
/// </summary>
[System.Serializable]
public class Error3 : MonoBehaviour
{
	public GameObject ERROR;



	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (INICIO.ERROR3)
		{
			INICIO.ERROR3 = false;
			ERROR.SetActive(true);
		}
	}

	public virtual void Main()
	{
	}
}

[System.Serializable]
public class Error4 : MonoBehaviour
{
	public GameObject ERROR;



	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (INICIO.ERROR4)
		{
			INICIO.ERROR4 = false;
			ERROR.SetActive(true);
		}
	}

	public virtual void Main()
	{
	}
}
