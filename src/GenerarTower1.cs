/*
 * Rebuilds the enemy's structures on the battlefield once, 0.2 seconds after the object starts.
 * Each object checks its name against three groups. Tower and Ene Ballista slots spawn TORRE when
 * their ene marker is 1 and then drop it to 0. Buildings spawn when their enemy level is 1 or more
 * and their EdifEne marker is still 0, then set that marker to 1. Each spawn also clears the
 * group's ene request flag.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

[System.Serializable]
public class GenerarTower1 : MonoBehaviour
{
	public bool BATTLE;
	private Quaternion rot = Quaternion.identity;
	public GameObject TORRE;
// Use this for initialization 
	 IEnumerator Start () {
		// After this wait, every Start called in the same frame has already run, so values those
		// methods set are seen here.
		yield return new WaitForSeconds (0.2f);
     if(gameObject.name == "Tower (1)" && INICIO.TORRE1ene == 1){
	 // Dropping the marker to 0 means a second object with the same name finds nothing left to
	 // spawn.
	 INICIO.TORRE1ene = 0;
       	 INICIO.GeneTOWERene = false;
       	 Instantiate(TORRE, gameObject.transform.position, rot);

	   }else if(gameObject.name == "Tower (2)" && INICIO.TORRE2ene == 1){
	   INICIO.TORRE2ene = 0;
        INICIO.GeneTOWERene = false;
        Instantiate(TORRE, gameObject.transform.position, rot);
	   }else if(gameObject.name == "Tower (3)" && INICIO.TORRE3ene == 1){
	   INICIO.TORRE3ene = 0;
        INICIO.GeneTOWERene = false;
        Instantiate(TORRE, gameObject.transform.position, rot);
	   }else if(gameObject.name == "Tower (4)" && INICIO.TORRE4ene == 1){
	   INICIO.TORRE4ene = 0;
        INICIO.GeneTOWERene = false;
        Instantiate(TORRE, gameObject.transform.position, rot);

	   }
	  // This is a separate if rather than an else, so this group is tested even after a Tower name
	  // was checked. Because the names differ, at most one group spawns per object.
	  if(gameObject.name == "Ene Ballista1" && INICIO.Cannon1ene == 1){
	   INICIO.Cannon1ene = 0;
        INICIO.GeneTOWER3ene = false;
        Instantiate(TORRE, gameObject.transform.position, rot);

	   }else if(gameObject.name == "Ene Ballista2" && INICIO.Cannon2ene == 1){
	   INICIO.Cannon2ene = 0;
        INICIO.GeneTOWER3ene = false;
        Instantiate(TORRE, gameObject.transform.position, rot);
	   }else if(gameObject.name == "Ene Ballista3" && INICIO.Cannon3ene == 1){
	   INICIO.Cannon3ene = 0;
        INICIO.GeneTOWER3ene = false;
        Instantiate(TORRE, gameObject.transform.position, rot);
	   }else if(gameObject.name == "Ene Ballista4" && INICIO.Cannon4ene == 1){
	   INICIO.Cannon4ene = 0;
        INICIO.GeneTOWER3ene = false;
        Instantiate(TORRE, gameObject.transform.position, rot);

	   }
  

	   // For buildings the marker works the other way: 0 means not yet placed and 1 means placed.
	   if(gameObject.name == "ALMACEN" && INICIO.ALMACENene >=1  && INICIO.EdifEne1 == 0){
	   INICIO.EdifEne1 = 1;
        INICIO.GeneTOWER2ene = false;
        Instantiate(TORRE, gameObject.transform.position, rot);
	   }else if(gameObject.name == "ASERRADERO" && INICIO.CARPINTEROene  >=1 && INICIO.EdifEne2 == 0){
	   INICIO.EdifEne2 = 1;
        INICIO.GeneTOWER2ene = false;
        Instantiate(TORRE, gameObject.transform.position, rot);
	   }else if(gameObject.name == "MINA" && INICIO.HERREROene  >=1 && INICIO.EdifEne3 == 0){
	   INICIO.EdifEne3 = 1;
        INICIO.GeneTOWER2ene = false;
        Instantiate(TORRE, gameObject.transform.position, rot);
	   }else if(gameObject.name == "BARRACA" && INICIO.BARRACASene  >=1 && INICIO.EdifEne4 == 0){
	   INICIO.EdifEne4 = 1;
        INICIO.GeneTOWER2ene = false;
        Instantiate(TORRE, gameObject.transform.position, rot);
	   }else if(gameObject.name == "MERCADO" && INICIO.TradeONene >=1 && INICIO.EdifEne5 == 0){
	   INICIO.EdifEne5 = 1;
        INICIO.GeneTOWER2ene = false;
        Instantiate(TORRE, gameObject.transform.position, rot);
	   }else if(gameObject.name == "CAPILLA" && INICIO.CAPILLAene >=1 && INICIO.EdifEne6 == 0){
	   INICIO.EdifEne6 = 1;
        INICIO.GeneTOWER2ene = false;
        Instantiate(TORRE, gameObject.transform.position, rot);

	   }
	 
	}
	 
	void Update () {
		 
		
		
	}

}
