/*
 * Shows one ranking row and lets the player attack or inspect the opponent listed in it. Start
 * copies the name, rounded score and position from INI into two label sets, tints the row,
 * highlights the signed-in player's own row and shows a medal for the top four in league 1. Atack
 * and Ojo download the opponent's data into the Pmaore1 folder under persistentDataPath, then load
 * the Battle or Visita scene; INICIO.Carg marks loading and INICIO.ERROR a failure. Update removes
 * the row while INICIO.Limpia is set.
 */
using System;
using System.Collections;
using System.IO;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class PlayerPos : MonoBehaviour
{
	string Ruta;
	string TEXTO ;
	WWW www;
	
	public string User;
	
	public GameObject Master;
	public GameObject Gold;
	public string casta;
	
	public GameObject Silver;
	public GameObject Bronce;
	public GameObject ATACK;
	public GameObject OJOs;
	
	public GameObject postext;
	public GameObject playtext;
	public GameObject scoretext;
	
	public GameObject postext2;
	public GameObject playtext2;
	public GameObject scoretext2;
	public int pos ;
	
	
	// Use this for initialization
	public void Start ()
	{	
		OJOs.SetActive(true);
		playtext.GetComponent<Text>().text = INI.PlayersList;
		// The score is parsed as a float and rounded, so 12.6 shows as 13.
		scoretext.GetComponent<Text>().text = Mathf.Round(float.Parse(INI.ScoreList))+ "" ;
		postext.GetComponent<Text>().text = INI.Cambia2+ "" ;
		
		playtext2.GetComponent<Text>().text = INI.PlayersList;
		scoretext2.GetComponent<Text>().text = Mathf.Round(float.Parse(INI.ScoreList))+ "" ;
		postext2.GetComponent<Text>().text = INI.Cambia2+ "" ;
		
		// The blue channel scales with INICIO.Elementos/25, so 25 gives full blue.
		float Elementos= INICIO.Elementos/25;
		Color C = GetComponent<Image>().color;
		C.b = Elementos;
		GetComponent<Image>().color = C ;
		pos=INICIO.FLAGRanking;
		if (INICIO.NewVersion==1)
			{
			ATACK.SetActive(true);
			OJOs.SetActive(true);
			}
		// The player's own row hides both buttons, stores its position in INICIO.RankingPos and
		// becomes r 0.5, g 1, b 0 with its Animator on; it runs after the NewVersion block, so it
		// overrides that block.
		if (INICIO.MiPlayerON == INI.PlayersList) 
			{
			OJOs.SetActive(false);
			ATACK.SetActive(false);
			INICIO.RankingPos=INI.Cambia2;
			var AA = GetComponent<Image>().color;
			AA.b=0;
			GetComponent<Image>().color = AA;
			Color B = GetComponent<Image>().color;
			B.r = 0.5f;
			GetComponent<Image>().color = B ;
			Color A = GetComponent<Image>().color;
			A.g = 1;
			GetComponent<Image>().color = A ;
			GetComponent<Animator>().enabled = true;
			}
		// Attacking is offered only within the player's own league.
		if (INICIO.MiLIGA  !=INICIO.LIGA  ){ATACK.SetActive(false);}
			
			if (INI.Cambia2==1 && INICIO.LIGA == 1 ) Master.SetActive(true);
			if (INI.Cambia2==2 && INICIO.LIGA == 1 ) Gold.SetActive(true);
			if (INI.Cambia2==3 && INICIO.LIGA == 1 ) Silver.SetActive(true);
			if (INI.Cambia2==4 && INICIO.LIGA == 1 ) Bronce.SetActive(true);
			
	}
	// Update is called once per frame
	public void Update ()
	{
	
		if (INICIO.Limpia) Destroy(gameObject);
	}
	
	public void Atack()
	{
		INICIO.Carg = true ;
		// The name used both in the request and as the file name is the row's player text prefixed
		// with '{'.
		INICIO.USER = "{" + playtext.GetComponent<Text>().text;
		User = INICIO.USER;
		StartCoroutine(poc());
	}
	
	
	public IEnumerator castar(){
		yield return new WaitForSeconds(0.1f);
		INICIO.async=Application.LoadLevelAsync (casta);
	}
	
	public IEnumerator poc()
    {
		www=new WWW("http://www.game-server.example/EAW3Ataques/"+User+"@");
		yield return www;
		
		Ruta = Path.Combine (Application.persistentDataPath,"Pmaore1/");
		// Both names are checked before any write; a failed check clears Carg and sets ERROR.
		if (!DentroDeRuta(User+"@") || !DentroDeRuta(User)) {INICIO.Carg = false ; INICIO.ERROR = true ; yield break ;}
		File.WriteAllText (Ruta+User+"@", (www.text));
		string[] FileTxt2 = File.ReadAllLines(Ruta+User+"@");
		
		
		www=new WWW("http://www.game-server.example/EAW3Players/"+User);
		yield return www;
		File.WriteAllText (Ruta+User, (www.text));
		INICIO.Carg = false ;
		
		
		
		string[] FileTxt = File.ReadAllLines(Ruta+User);
		// Fewer than 58 lines counts as an error and no scene loads; Carg was already cleared
		// above.
		if (FileTxt.Length<58) {INICIO.ERROR = true ; yield break ;}
		INICIO.MiPlayerONene = playtext.GetComponent<Text>().text;
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Battle";
		StartCoroutine(castar());	
		
		
    }
 	
	
	
	
	
	
	private bool DentroDeRuta(string nombre)
	{
		// One trailing separator stops a sibling such as Pmaore1x from passing the prefix test,
		// and the length test rejects the folder itself.
		string baseDir = Path.GetFullPath(Ruta).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
		string completo = Path.GetFullPath(Ruta + nombre);
		return completo.Length > baseDir.Length && completo.StartsWith(baseDir, StringComparison.Ordinal);
	}
	
	public void Ojo()
	{
		INICIO.Carg = true ;
		INICIO.USER = "{" + playtext.GetComponent<Text>().text;
		User = INICIO.USER;
		StartCoroutine(Ojosw());
	}
	
	public IEnumerator Ojosw()
    {
		www=new WWW("http://www.game-server.example/EAW3Players/"+User);
		yield return www;
		Ruta = Path.Combine (Application.persistentDataPath,"Pmaore1/");
		if (!DentroDeRuta(User)) {INICIO.Carg = false ; INICIO.ERROR = true ; yield break ;}
		File.WriteAllText (Ruta+User, (www.text));
		INICIO.Carg = false ;
		
		
		
		string[] FileTxt = File.ReadAllLines(Ruta+User);
		if (FileTxt.Length<58) {INICIO.ERROR = true ; yield break ;}
		INICIO.MiPlayerONene = playtext.GetComponent<Text>().text;
		INICIO.ENEMIGOS = 1;
		INICIO.Refuerzos = false;
		INICIO.Carg = true;
		casta = "Visita";
		StartCoroutine(castar());	
	
	}
}
