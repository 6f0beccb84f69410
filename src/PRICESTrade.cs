/*
 * Every frame, sets the attached Text to a buy or sell caption showing INICIO.TradeGold, in
 * English when INICIO.IDIOMA is 1 and Spanish when it is 2; the GameObject's name picks the
 * caption.
 */
using Microsoft.CSharp;
using System;
using UnityEngine;
using UnityEngine.UI;
[Serializable]
public class PRICESTrade : MonoBehaviour
{
	
	// Use this for initialization
	public void Start ()
	{
	
		
	}
	
	// Update is called once per frame
	public void Update ()
	{
	// Any other IDIOMA value leaves the text unchanged.
	if (INICIO.IDIOMA == 1)
	{
	if (gameObject.name=="BuyTitulo") GetComponent<Text>().text = "Buy for "+INICIO.TradeGold+"\nGold units." ;
	if (gameObject.name=="ShellTitulo") GetComponent<Text>().text = "Sell for "+INICIO.TradeGold+"\nGold units." ;
	}
	if (INICIO.IDIOMA == 2)
	{
	if (gameObject.name=="BuyTitulo") GetComponent<Text>().text = "Compra por "+INICIO.TradeGold+"\nUnidades de Oro." ;
	if (gameObject.name=="ShellTitulo") GetComponent<Text>().text = "Vende por "+INICIO.TradeGold+"\nUnidades de Oro." ;
	}
	}
}
