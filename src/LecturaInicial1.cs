using System;
using System.Collections;
using System.IO;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class LecturaInicial1 : MonoBehaviour
{
	private string Ruta;

	private string TEXTO;

	public WWW www;

	public GameObject Error;

	public GameObject text1;

	public GameObject text2;

	public string User;

	public LecturaInicial1()
	{
	}

	public virtual IEnumerator Start()
	{
		if (INICIO.Puntos < 1000)
		{
			yield break;
		}
		// Keeps this object across scene loads, so the coroutine can still finish after a scene
		// change.
		UnityEngine.Object.DontDestroyOnLoad(gameObject);
		yield return new WaitForSeconds(0.3f);
		User = "{" + INICIO.MiPlayerON + "@";
		www = new WWW("http://www.pelredor.com/EAW3Ataques/" + User);
		yield return www;
		Ruta = Path.Combine(Application.persistentDataPath, "Pmaore1/");
		if (!Directory.Exists(Ruta))
		{
			Directory.CreateDirectory(Ruta);
		}
		File.WriteAllText(Ruta + User, www.text);
		string[] FileTxt = File.ReadAllLines(Ruta + User);
		if (FileTxt.Length <= 7 && FileTxt.Length > 5)
		{
			INICIO.DESTRUIDO = FileTxt[4];
			INICIO.MENSAJE = FileTxt[5];
			if (FileTxt[4] != string.Empty)
			{
				// A missing message gets a default text for IDIOMA 1 or 2; any other value leaves
				// it empty.
				if (INICIO.MENSAJE == string.Empty)
				{
					if (INICIO.IDIOMA == 1)
					{
						INICIO.MENSAJE = "You Lost!";
					}
					if (INICIO.IDIOMA == 2)
					{
						INICIO.MENSAJE = "Perdiste!";
					}
				}
				((Text)text1.GetComponent(typeof(Text))).text = INICIO.DESTRUIDO;
				((Text)text2.GetComponent(typeof(Text))).text = INICIO.MENSAJE;
				// Replaces the cached copy with two lines. The statics are then cleared, and the
				// Text components keep the shown values.
				File.WriteAllText(Ruta + User, INICIO.MiPlayerON + "\n" + INICIO.MENSAJE);
				INICIO.DESTRUIDO = string.Empty;
				INICIO.MENSAJE = string.Empty;
				Error.SetActive(true);
			}
		}
		yield break;
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
