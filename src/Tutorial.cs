/*
 * Runs a step-by-step tutorial in the Escena1 scene. Panel tutos[k] is shown when INICIO.Tuto
 * equals k and that step's condition on shared INICIO values holds. Start arms it after three
 * seconds by pausing time and setting GO, and Update then checks the current step every frame.
 * Each step raises Tuto before showing its panel, so a panel is never shown twice, and most steps
 * pause time as it appears. The last step hands off to Esperad for a delayed final panel.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Tutorial : MonoBehaviour
{
	
	public GameObject[] tutos ;
	public bool GO = false;
	
	public Tutorial()
	{
	}
	
	public virtual IEnumerator Start()
	{
		// This wait uses scaled time. A stored Tuto of 9 or more leaves GO false, so the tutorial
		// stays off.
		yield return new WaitForSeconds (3);
		
		if (Application.loadedLevelName == "Escena1" && INICIO.Tuto < 9) {
			Time.timeScale  =  0;
			
			GO = true;
		}
	}
	
	public virtual void Update()
	{
		// Step 0 doesn't pause again because Start already set timeScale to 0. tutos needs at
		// least 10 entries, indices 0 to 9.
		if (Application.loadedLevelName == "Escena1" && GO == true && INICIO.Tuto == 0) {
			INICIO.Tuto++;
			
			tutos[0].SetActive(true);
		} else if (Application.loadedLevelName == "Escena1" && GO == true && INICIO.Tuto == 1 && INICIO.Wood > 0) {
			Time.timeScale  =  0;
			INICIO.Tuto++;
			
			tutos[1].SetActive(true);
		} else if (Application.loadedLevelName == "Escena1" && GO == true && INICIO.Tuto == 2 && INICIO.Wood >= 65) {
			Time.timeScale  =  0;
			INICIO.Tuto++;
			
			tutos[2].SetActive(true);
		} else if (Application.loadedLevelName == "Escena1" && GO == true && INICIO.Tuto == 3 && INICIO.CIUDADELA == true) {
			Time.timeScale  =  0;
			INICIO.Tuto++;
			
			tutos[3].SetActive(true);
		} else if (Application.loadedLevelName == "Escena1" && GO == true && INICIO.Tuto == 4 && INICIO.Baya >= 25 && INICIO.Wood >= 135) {
			Time.timeScale  =  0;
			INICIO.Tuto++;
			
			tutos[4].SetActive(true);
		} else if (Application.loadedLevelName == "Escena1" && GO == true && INICIO.Tuto == 5 && INICIO.CIUDADELA == true) {
			Time.timeScale  =  0;
			INICIO.Tuto++;
			
			tutos[5].SetActive(true);
		} else if (Application.loadedLevelName == "Escena1" && GO == true && INICIO.Tuto == 6 && INICIO.Baya >= 40 && INICIO.Wood >= 150 && INICIO.Iron >= 50) {
			Time.timeScale  =  0;
			INICIO.Tuto++;
			
			tutos[6].SetActive(true);
		} else if (Application.loadedLevelName == "Escena1" && GO == true && INICIO.Tuto == 7 && INICIO.CIUDADELA == true) {
			Time.timeScale  =  0;
			INICIO.Tuto++;
			
			tutos[7].SetActive(true);
		} else if (Application.loadedLevelName == "Escena1" && GO == true && INICIO.Tuto == 8 && INICIO.CIUDADELA == false) {
			Time.timeScale  =  0;
			INICIO.Tuto++;
			
			tutos[8].SetActive(true);
		} else if (Application.loadedLevelName == "Escena1" && GO == true && INICIO.Tuto == 9 && INICIO.Guerreros >= 1 && INICIO.CIUDADELA == false) {
			// Esperad raises Tuto right away, so the next frame no longer matches 9 and the
			// coroutine starts only once.
			StartCoroutine(Esperad());
		}
	}
	
	public  virtual IEnumerator Esperad (  )
	{
		INICIO.Tuto++;
		// Time is paused only after this scaled wait, so that it can end; the last panel then
		// shows on the paused game, as the other steps do.
		yield return new WaitForSeconds (2);
		Time.timeScale  =  0;
		
		tutos[9].SetActive(true);
	}
}
