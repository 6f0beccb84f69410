using System;
using UnityEngine;
using UnityEngine.UI;
[Serializable]
public class PlayerPos1 : MonoBehaviour
{
	string Ruta;
	string TEXTO ;
	WWW www;
	string User;
	
	public GameObject playtext;
	public GameObject Nuevotext;
	
	// Use this for initialization
	public void Start ()
	{
	}
	// Update is called once per frame
	public void Update ()
	{
		playtext.GetComponent<Text>().text=INICIO.TextoChat ;
	}
	
	public void AddText ()
	{
		// Each added message becomes a new line; the text is never trimmed, so it keeps growing.
		INICIO.TextoChat = INICIO.TextoChat+"\n"+Nuevotext.GetComponent<Text>().text;
	}
}
