/*
 * Fills one ranking row from the INI values and highlights it when it is the local player's. Atack
 * sends the row's name, score and position to the server through poc. poc saves the reply under
 * Pmaore1, checks the rival's name in it, and then has castar load the Battle scene. INICIO.Carg
 * is true while that is pending, and INICIO.ERROR marks a failure.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.IO;

[System.Serializable]
public class GeneraText : MonoBehaviour
{
		private string Ruta;
		public string casta;		
		private string TEXTO;
		private string User;
		private WWW www;
		public GameObject Master;
		public GameObject Gold;
		public GameObject Silver;
		public GameObject ATACK;
		public GameObject Bronce;
		public GameObject postext;
		public GameObject playtext;
		public GameObject scoretext;
		public GameObject postext2;
		public GameObject playtext2;
		public GameObject scoretext2;
		public int pos;
		
	void Start () {
		playtext.GetComponent<Text> ().text = "" + INI.PlayersList;
		// ScoreList must parse as a float, or float.Parse throws before the rest of Start runs.
		// The value is rounded, so 119.6 shows as 120.
		scoretext.GetComponent<Text> ().text = "" + Mathf.Round(float.Parse( INI.ScoreList));
		postext.GetComponent<Text> ().text = "" + INI.Cambia2;
		playtext2.GetComponent<Text> ().text = "" + INI.PlayersList;
		scoretext2.GetComponent<Text> ().text = "" + Mathf.Round(float.Parse( INI.ScoreList));
		postext2.GetComponent<Text> ().text = "" + INI.Cambia2;
		float ff = INICIO.Elementos / INICIO.TotalElementos;
		Color col = GetComponent<Image>().color;
		col.b = ff;
		GetComponent<Image>().color = col;

			pos = INICIO.FLAGRanking;
		if(INICIO.NewVersion == 1)ATACK.SetActive(true);
		if(INICIO.MiPlayerON == INI.PlayersList){
			ATACK.SetActive(false);
			INICIO.RankingPos = INI.Cambia2;
	col = GetComponent<Image>().color;
	col.b = 0;
	GetComponent<Image>().color = col;
	col = GetComponent<Image>().color;
	col.r = 0.5f;
	GetComponent<Image>().color = col;
	col = GetComponent<Image>().color;
	col.g = 1;
	GetComponent<Image>().color = col;
	GetComponent<Animator>().enabled =true;

		}
		// This runs after the own-row check, so it can still hide a button shown above. The button
		// stays hidden when both NIVEL and CENTROCIUDAD are below 1.
		if(!(INICIO.NIVEL >=1) && !(INICIO.CENTROCIUDAD >=1) )ATACK.SetActive(false);
		if(INI.Cambia2 == 1)Master.SetActive(true);
		if(INI.Cambia2 == 2)Gold.SetActive(true);
		if(INI.Cambia2 == 3)Silver.SetActive(true);
		if(INI.Cambia2 == 4)Bronce.SetActive(true);
		
	}
	void Update () {
		 
		 
	}
	public void Atack(){
		INICIO.Carg = true;
		// For a row named P1 with score 120 and pos 3, this gives {P1@120$3}&. poc appends that to
		// the request URL and also uses it as the saved file name.
		INICIO.USER = "{"+""+playtext.GetComponent<Text>().text + "@"+scoretext.GetComponent<Text>().text + "$"+ pos+"}&";			
		User = INICIO.USER;
		StartCoroutine(poc());
	}
	public IEnumerator castar(){
				yield return new WaitForSeconds (0.1f);

				INICIO.async = SceneManager.LoadSceneAsync(casta);			
	}
	public IEnumerator poc(){
				www = new WWW("http://www.game-server.example/EAW2/"+User);
				yield return www;   
				Ruta = Path.Combine(Application.persistentDataPath, "Pmaore1/"); 
				// A failed download, or a name that would resolve outside the Pmaore1 folder (for
				// example one containing "../"), is an error and nothing is written.
				if(www.error != null || !EstaDentroDe(Ruta, Ruta + User)) { INICIO.Carg = false; INICIO.ERROR = true; yield break;}
				File.WriteAllText(Ruta + User, www.text); 
						 INICIO.Carg = false;   
						string[] FileTxt = File.ReadAllLines(Ruta+User);					
						// The downloaded file must have the rival's name on line 87 (index 86); a
						// shorter one is an error.
						if(FileTxt.Length < 87 || FileTxt[86] != playtext.GetComponent<Text> ().text ) { INICIO.ERROR = true; yield break;}
						INICIO.ENEMIGOS = 1;
					

						INICIO.Refuerzos = false;
						INICIO.Carg = true;
						casta = "Battle";
						StartCoroutine(castar());
	}
	/// <summary>
	/// The root gets a trailing separator so that a sibling such as Pmaore1x/a does not pass the
	/// prefix test. A name like ../a resolves outside the root and returns false.
	/// </summary>
	private static bool EstaDentroDe(string carpeta, string archivo){
		string raiz = Path.GetFullPath(carpeta);
		if(!raiz.EndsWith(Path.DirectorySeparatorChar.ToString()))raiz += Path.DirectorySeparatorChar;
		return Path.GetFullPath(archivo).StartsWith(raiz, System.StringComparison.Ordinal);
	}
}
