using Microsoft.CSharp;
using System;
using UnityEngine;
using UnityEngine.UI;
[Serializable]
public class PRICES : MonoBehaviour
{
	
	// Use this for initialization
	public void Start ()
	{
	
		
	}
	
	// Update is called once per frame
	public void Update ()
	{
		// Which label is filled depends on the object's name; e.g. TradeMejora 5 and TradeGold 10
		// show 35 and -185.
		if (gameObject.name=="Price") GetComponent<Text>().text = 20+INICIO.TradeMejora+INICIO.TradeGold+"" ;
		if (gameObject.name=="PriceS") GetComponent<Text>().text = -180+INICIO.TradeMejora-INICIO.TradeGold+"" ;
		
	}
}
