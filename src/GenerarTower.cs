/*
 * Places the player's structures one at a time outside battle. Each slot object polls a request
 * flag every frame. The first slot whose name matches and whose marker is still 0 spawns TORRE at
 * its own position, sets its marker to 1 and clears the flag, so one request yields one structure.
 * GeneTOWER3 fills the Cannon slots, GeneTOWER the Tower slots and GeneTOWER2 the named buildings.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

[System.Serializable]
public class GenerarTower : MonoBehaviour
{
	public bool BATTLE;
	private Quaternion rot = Quaternion.identity;
	public GameObject TORRE;
// Use this for initialization 
	void Start () {
	
	 
	}
	void Update () {
		// With BATTLE set, the slot never spawns anything.
		if(!BATTLE){
		
 			// If every matching slot already has marker 1, nothing clears the flag, and it is
 			// checked again each frame.
 			if (INICIO.GeneTOWER3){ 
				 
       		// Slot names must match the scene objects exactly, including the space and
       		// parentheses.
       		if(gameObject.name == "Cannon (1)" && INICIO.Cannon1 == 0){
	 		INICIO.Cannon1 = 1;
       	 	INICIO.GeneTOWER3 = false;
       	 	// The copy is spawned at the slot's position with no rotation, since rot is the
       	 	// identity.
       	 	Instantiate(TORRE, gameObject.transform.position, rot);

	   		}else if(gameObject.name == "Cannon (2)" && INICIO.Cannon2 == 0){
	   		INICIO.Cannon2 = 1;
        	INICIO.GeneTOWER3 = false;
        	Instantiate(TORRE, gameObject.transform.position, rot);
	   		}else if(gameObject.name == "Cannon (3)" && INICIO.Cannon3 == 0){
	   		INICIO.Cannon3 = 1;
        	INICIO.GeneTOWER3 = false;
        	Instantiate(TORRE, gameObject.transform.position, rot);
	   		}else if(gameObject.name == "Cannon (4)" && INICIO.Cannon4 == 0){
	   		INICIO.Cannon4 = 1;
        	INICIO.GeneTOWER3 = false;
        	Instantiate(TORRE, gameObject.transform.position, rot);

	   		}
	 		}
		 	if (INICIO.GeneTOWER){ 
				 
       		if(gameObject.name == "Tower (1)" && INICIO.TORRE1 == 0){
	 		INICIO.TORRE1 = 1;
       	 	INICIO.GeneTOWER = false;
       	 	Instantiate(TORRE, gameObject.transform.position, rot);

	   		}else if(gameObject.name == "Tower (2)" && INICIO.TORRE2 == 0){
	   		INICIO.TORRE2 = 1;
        	INICIO.GeneTOWER = false;
        	Instantiate(TORRE, gameObject.transform.position, rot);
	   		}else if(gameObject.name == "Tower (3)" && INICIO.TORRE3 == 0){
	   		INICIO.TORRE3 = 1;
        	INICIO.GeneTOWER = false;
        	Instantiate(TORRE, gameObject.transform.position, rot);
	   		}else if(gameObject.name == "Tower (4)" && INICIO.TORRE4 == 0){
	   		INICIO.TORRE4 = 1;
        	INICIO.GeneTOWER = false;
        	Instantiate(TORRE, gameObject.transform.position, rot);

	   		}
	 		}
	   		// Buildings also need their level count at 1 or more, read from a differently named
	   		// field. ASERRADERO uses CARPINTERO, MINA uses HERRERO, BARRACA uses BARRACAS and
	   		// MERCADO uses TradeON.
	   		if (INICIO.GeneTOWER2){if(gameObject.name == "ALMACEN" && INICIO.Almacx == 0 && INICIO.ALMACEN >=1){
	   		INICIO.Almacx = 1;
        	INICIO.GeneTOWER2 = false;
        	Instantiate(TORRE, gameObject.transform.position, rot);
	   		}else if(gameObject.name == "ASERRADERO" && INICIO.Aserrx == 0 && INICIO.CARPINTERO  >=1){
	   		INICIO.Aserrx = 1;
        	INICIO.GeneTOWER2 = false;
        	Instantiate(TORRE, gameObject.transform.position, rot);
	   		}else if(gameObject.name == "MINA" && INICIO.Minax == 0 && INICIO.HERRERO  >=1){
	   		INICIO.Minax = 1;
        	INICIO.GeneTOWER2 = false;
        	Instantiate(TORRE, gameObject.transform.position, rot);
	   		}else if(gameObject.name == "BARRACA" && INICIO.Barrax == 0 && INICIO.BARRACAS  >=1){
	   		INICIO.Barrax = 1;
        	INICIO.GeneTOWER2 = false;
        	Instantiate(TORRE, gameObject.transform.position, rot);
	   		}else if(gameObject.name == "MERCADO" && INICIO.Mercax == 0 && INICIO.TradeON >=1){
	   		INICIO.Mercax = 1;
        	INICIO.GeneTOWER2 = false;
        	Instantiate(TORRE, gameObject.transform.position, rot);
	   		}else if(gameObject.name == "CAPILLA" && INICIO.Capillax == 0 && INICIO.CAPILLA >=1){
	   		INICIO.Capillax = 1;
        	INICIO.GeneTOWER2 = false;
        	Instantiate(TORRE, gameObject.transform.position, rot);

	   		}
	 
	   		}
		}

}

}
