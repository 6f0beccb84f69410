/*
 * Button handlers that hide the Error object and change static game state on INICIO.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class ho : MonoBehaviour {
	public GameObject Error;
	public ho() {
	}
	public void OK () {
		Error.SetActive(false);
		INICIO.ERROR = false;
		INICIO.ATACADO = false;
	}
	public void Update () {
	}
	public void OKrecursos () {
		INICIO.Gold += 250;
		INICIO.Wood += 250;
		INICIO.Iron += 250;
		INICIO.Baya += 250;
		// Lowering the level can go below zero, so it is clamped, for example 2 becomes -1 and
		// then 0.
		INICIO.NIVEL -= 3;
		if (!(INICIO.NIVEL > 0)) {
			INICIO.NIVEL = 0;
		}
		// Salvar is set before the Ciudad scene loads.
		INICIO.Salvar = true;
		Application.LoadLevel("Ciudad");
		Error.SetActive(false);
	}
	/// <summary>
	/// Titan1 to Titan4 select TitanOn values 0 to 3.
	/// </summary>
	public void Titan1 () {
		INICIO.TitanOn = 0;
		Error.SetActive(false);
	}
	public void Titan2 () {
		INICIO.TitanOn = 1;
		Error.SetActive(false);
	}
	public void Titan3 () {
		INICIO.TitanOn = 2;
		Error.SetActive(false);
	}
	public void Titan4 () {
		INICIO.TitanOn = 3;
		Error.SetActive(false);
	}
	public void Error2 () {
		Application.Quit();
	}
}
