/*
 * Writes a file into the Pmaore1 folder under the persistent data path, named with
 * INICIO.MiPlayerON between "{" and "@". It then shows that same name on UpLoader's TextMesh and
 * activates UpLoader.
 */
using System;
using System.IO;
using UnityEngine;

[Serializable]
public class Atacado1 : MonoBehaviour
{
	private string Ruta;
	private string TEXTO;
	private WWW www;
	public UnityEngine.GameObject city;
	public UnityEngine.GameObject UpLoader;
	private string User;
	
	public  Atacado1()
	{
	}

	public virtual void Start()
	{
		this.Ruta = Path.Combine(Application.persistentDataPath, "Pmaore1/");
		// Both empty strings add nothing, so the file holds a single newline.
		File.WriteAllText(this.Ruta + "{" + INICIO.MiPlayerON + "@", string.Empty + "\n" + string.Empty);
		((TextMesh)this.UpLoader.GetComponent(typeof(TextMesh))).text = "{" + INICIO.MiPlayerON + "@";
		this.UpLoader.SetActive(true);
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
