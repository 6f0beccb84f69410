/*
 * Each frame, writes the shared resource totals INICIO.Gold, Wood, Iron and Baya into the Text
 * components of the assigned objects, so the counters always show the current values.
 */
using UnityEngine;
using System.Collections;//1
using System.Collections.Generic;//2
using UnityEngine.UI;//User Interface
using System;

[System.Serializable]
public class Elementos : MonoBehaviour {

    public GameObject GOLD;
    public GameObject WOOD;
    public GameObject IRON;
    public GameObject BAYA;//Distinto Texto e Imagen
    public GameObject RESTO;
    public GameObject Alma;

    // Use this for initialization
    public void Start () {


	}
	
	// Update is called once per frame
	public void Update () {


        // Adding an empty string turns the number into text; each assigned object must carry a
        // Text component for this assignment to work.
        GOLD.GetComponent<Text>().text = (INICIO.Gold + "");//Mostrando Oro

        WOOD.GetComponent<Text>().text = (INICIO.Wood + "");//Mostrando Madera

        IRON.GetComponent<Text>().text = (INICIO.Iron + "");//Mostrando Fierro

        BAYA.GetComponent<Text>().text = (INICIO.Baya + "");//Mostrando Bayas

	}
}
