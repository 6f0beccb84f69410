/*
 * Mirrors the shared chat log INICIO.TextoChat into a label each frame. AddText appends the local
 * player's message, clears the input and saves the whole log to Chat1.txt under Pmaore1.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.IO;

[System.Serializable]
public class GeneraTexto : MonoBehaviour
{
		private string Ruta;		
		private string TEXTO;
		private string User;
		private WWW www;
		 
		public GameObject Activa;
		 
		public GameObject playtext;
		public GameObject Nuevotext;
 
	void Start () {
		
	
		
	}
	void Update () {

		playtext.GetComponent<Text>().text = INICIO.TextoChat;		
		 
	}
	 
	public void AddText(){
 // An empty message is dropped before any flag, log or file changes.
 if(Nuevotext.GetComponent<UnityEngine.UI.InputField>().text == "")return;
		INICIO.ChatSube = true;
		INICIO.TextoChat = INICIO.TextoChat+"\n"+"\n" + INICIO.MiPlayerON+":\n" + Nuevotext.GetComponent<UnityEngine.UI.InputField>().text; 
			Nuevotext.GetComponent<UnityEngine.UI.InputField>().text = "";
				File.WriteAllText(Application.persistentDataPath +"/Pmaore1/Chat1.txt", INICIO.TextoChat);
				Activa.GetComponent<TextMesh>().text = "OK";
		 
	}
}
