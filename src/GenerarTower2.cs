/*
 * Rebuilds the player's own structures once, 0.2 seconds after the object starts, from the same
 * INICIO values that GenerarTower sets. Tower and Cannon slots spawn TORRE when their marker is 1
 * and reset it to 0. Buildings spawn when their level count is 1 or more and then set that count
 * itself to 0. Each spawn clears the group's request flag.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

[System.Serializable]
public class GenerarTower2 : MonoBehaviour
{
	public bool BATTLE;
	private Quaternion rot = Quaternion.identity;
	public GameObject TORRE;
// Use this for initialization 
	 IEnumerator Start () {
		// All checks run once, after every Start called in the same frame has finished.
		yield return new WaitForSeconds (0.2f);
     // Resetting TORRE1 to 0 after the spawn also makes that slot free again for GenerarTower,
     // whose test is TORRE1 == 0.
     if(gameObject.name == "Tower (1)" && INICIO.TORRE1 == 1){
	 INICIO.TORRE1 = 0;
       	 INICIO.GeneTOWER = false;
       	 Instantiate(TORRE, gameObject.transform.position, rot);

	   }else if(gameObject.name == "Tower (2)" && INICIO.TORRE2 == 1){
	   INICIO.TORRE2 = 0;
        INICIO.GeneTOWER = false;
        Instantiate(TORRE, gameObject.transform.position, rot);
	   }else if(gameObject.name == "Tower (3)" && INICIO.TORRE3 == 1){
	   INICIO.TORRE3 = 0;
        INICIO.GeneTOWER = false;
        Instantiate(TORRE, gameObject.transform.position, rot);
	   }else if(gameObject.name == "Tower (4)" && INICIO.TORRE4 == 1){
	   INICIO.TORRE4 = 0;
        INICIO.GeneTOWER = false;
        Instantiate(TORRE, gameObject.transform.position, rot);

	   }
	  // Cannon slots are tested independently of the Tower group, under the Cannon (n) names that
	  // GenerarTower uses.
	  if(gameObject.name == "Cannon (1)" && INICIO.Cannon1 == 1){
	   INICIO.Cannon1 = 0;
        INICIO.GeneTOWER3 = false;
        Instantiate(TORRE, gameObject.transform.position, rot);

	   }else if(gameObject.name == "Cannon (2)" && INICIO.Cannon2 == 1){
	   INICIO.Cannon2 = 0;
        INICIO.GeneTOWER3 = false;
        Instantiate(TORRE, gameObject.transform.position, rot);
	   }else if(gameObject.name == "Cannon (3)" && INICIO.Cannon3 == 1){
	   INICIO.Cannon3 = 0;
        INICIO.GeneTOWER3 = false;
        Instantiate(TORRE, gameObject.transform.position, rot);
	   }else if(gameObject.name == "Cannon (4)" && INICIO.Cannon4 == 1){
	   INICIO.Cannon4 = 0;
        INICIO.GeneTOWER3 = false;
        Instantiate(TORRE, gameObject.transform.position, rot);

	   }
  

	   // Unlike GenerarTower1, which keeps EdifEne markers, this code has no separate placed
	   // marker. The level count itself is zeroed, so ALMACEN at 3 becomes 0, and GenerarTower's
	   // ALMACEN >= 1 test then fails.
	   if(gameObject.name == "ALMACEN" && INICIO.ALMACEN >=1){
	   INICIO.ALMACEN = 0;
        INICIO.GeneTOWER2 = false;
        Instantiate(TORRE, gameObject.transform.position, rot);
	   }else if(gameObject.name == "ASERRADERO" && INICIO.CARPINTERO  >=1){
	   INICIO.CARPINTERO = 0;
        INICIO.GeneTOWER2 = false;
        Instantiate(TORRE, gameObject.transform.position, rot);
	   }else if(gameObject.name == "MINA" && INICIO.HERRERO  >=1){
	   INICIO.HERRERO = 0;
        INICIO.GeneTOWER2 = false;
        Instantiate(TORRE, gameObject.transform.position, rot);
	   }else if(gameObject.name == "BARRACA" && INICIO.BARRACAS  >=1){
	   INICIO.BARRACAS = 0;
        INICIO.GeneTOWER2 = false;
        Instantiate(TORRE, gameObject.transform.position, rot);
	   }else if(gameObject.name == "MERCADO" && INICIO.TradeON >=1){
	   INICIO.TradeON = 0;
        INICIO.GeneTOWER2 = false;
        Instantiate(TORRE, gameObject.transform.position, rot);
	   }else if(gameObject.name == "CAPILLA" && INICIO.CAPILLA >=1){
	   INICIO.CAPILLA = 0;
        INICIO.GeneTOWER2 = false;
        Instantiate(TORRE, gameObject.transform.position, rot);

	   }
	 
	}
	 
	void Update () {
		 
		
		
	}

}
