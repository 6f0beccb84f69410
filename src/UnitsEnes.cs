/*
 * Shows enemy resource totals from INICIO in this object's UI Text, refreshed every frame, and
 * picks which value to show by the object's name.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class UnitsEnes : MonoBehaviour
{
	
	public UnitsEnes()
	{
	}
	
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
		// Needs a Text component; a name other than these five leaves the text unchanged.
		if (gameObject.name == "BAYA") GetComponent< Text >().text =  INICIO.BayaENE + "";
		if (gameObject.name == "WOOD") GetComponent< Text >().text =  INICIO.WoodENE + "";
		if (gameObject.name == "GOLD") GetComponent< Text >().text =  INICIO.GoldENE + "";
		if (gameObject.name == "IRON") GetComponent< Text >().text =  INICIO.IronENE + "";
		
		if (gameObject.name == "Premio") GetComponent< Text >().text =  (1000/INICIO.LIGA) + "";
	}
}
