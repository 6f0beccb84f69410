/*
 * Drives a flag picker. Update shows the sprite at index INICIO.FLAG on this object's Image, and
 * each Flag handler stores its flag number, a terrain number from 0 to 3 and a save request in
 * INICIO. SelectON opens panel a. SelectOFF closes it, requests a save, raises Carg and starts
 * loading the Town scene asynchronously, keeping the operation in INICIO.async.
 */
using System;
using UnityEngine;


[System.Serializable]
public class FLAG : MonoBehaviour
{
	public Sprite[] Flags;

	public GameObject a;



	public virtual void Update()
	{
		// An index past the sprite array is reset to 1, and the sprite is not updated that frame.
		// For example, with 30 sprites Flag35 stores 35, the next Update turns it into 1, and
		// Flags[1] shows a frame later.
		if (INICIO.FLAG >= Flags.Length)
			INICIO.FLAG = 1;
		else
			GetComponent<UnityEngine.UI.Image>().sprite = Flags[INICIO.FLAG];
	}

	/// <summary>
	/// This only shows a; nothing is saved or loaded until SelectOFF.
	/// </summary>
	public virtual void SelectON()
	{
		a.SetActive(true);
	}

	public virtual void SelectOFF()
	{
		a.SetActive(false);
		// Carg is raised before the load starts; Error1 clears it again when INICIO.ERROR is
		// raised.
		INICIO.Carg = true;
		INICIO.Salvar = true;
		// LoadLevelAsync starts loading by scene name and returns at once, leaving the load in
		// progress in INICIO.async.
		INICIO.async = Application.LoadLevelAsync("Town");
	}

	/// <summary>
	/// Flag and Flag1 both map to terrain 0, and several flags share each terrain value.
	/// </summary>
	public virtual void Flag()
	{
		INICIO.FLAG = 0;
		INICIO.Salvar = true;
		INICIO.TERRENO = 0;
		INICIO.Salvar = true;
	}

	public virtual void Flag1()
	{
		INICIO.FLAG = 1;
		INICIO.Salvar = true;
		INICIO.TERRENO = 0;
		INICIO.Salvar = true;
	}

	public virtual void Flag2()
	{
		INICIO.FLAG = 2;
		INICIO.Salvar = true;
		INICIO.TERRENO = 1;
		INICIO.Salvar = true;
	}

	/// <summary>
	/// The terrain number for each flag is a fixed table inside these handlers, so changing a
	/// flag's terrain means editing its handler; for example, Flag4 gives FLAG 4 and TERRENO 3.
	/// </summary>
	public virtual void Flag3()
	{
		INICIO.FLAG = 3;
		INICIO.Salvar = true;
		INICIO.TERRENO = 1;
	}

	public virtual void Flag4()
	{
		INICIO.FLAG = 4;
		INICIO.Salvar = true;
		INICIO.TERRENO = 3;
	}

	public virtual void Flag5()
	{
		INICIO.FLAG = 5;
		INICIO.Salvar = true;
		INICIO.TERRENO = 1;
	}

	public virtual void Flag6()
	{
		INICIO.FLAG = 6;
		INICIO.Salvar = true;
		INICIO.TERRENO = 3;
	}

	public virtual void Flag7()
	{
		INICIO.FLAG = 7;
		INICIO.Salvar = true;
		INICIO.TERRENO = 1;
	}

	public virtual void Flag8()
	{
		INICIO.FLAG = 8;
		INICIO.Salvar = true;
		INICIO.TERRENO = 1;
	}

	public virtual void Flag9()
	{
		INICIO.FLAG = 9;
		INICIO.Salvar = true;
		INICIO.TERRENO = 0;
	}

	public virtual void Flag10()
	{
		INICIO.FLAG = 10;
		INICIO.Salvar = true;
		INICIO.TERRENO = 2;
	}

	public virtual void Flag11()
	{
		INICIO.FLAG = 11;
		INICIO.Salvar = true;
		INICIO.TERRENO = 1;
	}

	public virtual void Flag12()
	{
		INICIO.FLAG = 12;
		INICIO.Salvar = true;
		INICIO.TERRENO = 2;
	}

	public virtual void Flag13()
	{
		INICIO.FLAG = 13;
		INICIO.Salvar = true;
		INICIO.TERRENO = 0;
	}

	public virtual void Flag14()
	{
		INICIO.FLAG = 14;
		INICIO.Salvar = true;
		INICIO.TERRENO = 0;
	}

	public virtual void Flag15()
	{
		INICIO.FLAG = 15;
		INICIO.Salvar = true;
		INICIO.TERRENO = 1;
	}

	public virtual void Flag16()
	{
		INICIO.FLAG = 16;
		INICIO.Salvar = true;
		INICIO.TERRENO = 2;
	}

	public virtual void Flag17()
	{
		INICIO.FLAG = 17;
		INICIO.Salvar = true;
		INICIO.TERRENO = 3;
	}

	public virtual void Flag18()
	{
		INICIO.FLAG = 18;
		INICIO.Salvar = true;
		INICIO.TERRENO = 3;
	}

	public virtual void Flag19()
	{
		INICIO.FLAG = 19;
		INICIO.Salvar = true;
		INICIO.TERRENO = 0;
	}

	public virtual void Flag20()
	{
		INICIO.FLAG = 20;
		INICIO.Salvar = true;
		INICIO.TERRENO = 2;
	}

	public virtual void Flag21()
	{
		INICIO.FLAG = 21;
		INICIO.Salvar = true;
		INICIO.TERRENO = 3;
	}

	public virtual void Flag22()
	{
		INICIO.FLAG = 22;
		INICIO.Salvar = true;
		INICIO.TERRENO = 3;
	}

	public virtual void Flag23()
	{
		INICIO.FLAG = 23;
		INICIO.Salvar = true;
		INICIO.TERRENO = 3;
	}

	public virtual void Flag24()
	{
		INICIO.FLAG = 24;
		INICIO.Salvar = true;
		INICIO.TERRENO = 0;
	}

	public virtual void Flag25()
	{
		INICIO.FLAG = 25;
		INICIO.Salvar = true;
		INICIO.TERRENO = 1;
	}

	public virtual void Flag26()
	{
		INICIO.FLAG = 26;
		INICIO.Salvar = true;
		INICIO.TERRENO = 1;
	}

	public virtual void Flag27()
	{
		INICIO.FLAG = 27;
		INICIO.Salvar = true;
		INICIO.TERRENO = 0;
	}

	public virtual void Flag28()
	{
		INICIO.FLAG = 28;
		INICIO.Salvar = true;
		INICIO.TERRENO = 3;
	}

	public virtual void Flag29()
	{
		INICIO.FLAG = 29;
		INICIO.Salvar = true;
		INICIO.TERRENO = 0;
	}

	public virtual void Flag30()
	{
		INICIO.FLAG = 30;
		INICIO.Salvar = true;
		INICIO.TERRENO = 2;
	}

	public virtual void Flag31()
	{
		INICIO.FLAG = 31;
		INICIO.Salvar = true;
		INICIO.TERRENO = 1;
	}

	public virtual void Flag32()
	{
		INICIO.FLAG = 32;
		INICIO.Salvar = true;
		INICIO.TERRENO = 0;
	}

	public virtual void Flag33()
	{
		INICIO.FLAG = 33;
		INICIO.Salvar = true;
		INICIO.TERRENO = 2;
	}

	public virtual void Flag34()
	{
		INICIO.FLAG = 34;
		INICIO.Salvar = true;
		INICIO.TERRENO = 3;
	}

	public virtual void Flag35()
	{
		INICIO.FLAG = 35;
		INICIO.Salvar = true;
		INICIO.TERRENO = 3;
	}

	public virtual void Flag36()
	{
		INICIO.FLAG = 36;
		INICIO.Salvar = true;
		INICIO.TERRENO = 2;
	}

	public virtual void Flag37()
	{
		INICIO.FLAG = 37;
		INICIO.Salvar = true;
		INICIO.TERRENO = 2;
	}

	public virtual void Flag38()
	{
		INICIO.FLAG = 38;
		INICIO.Salvar = true;
		INICIO.TERRENO = 3;
	}

	public virtual void Flag39()
	{
		INICIO.FLAG = 39;
		INICIO.Salvar = true;
		INICIO.TERRENO = 2;
	}

	/// <summary>
	/// Flag40 is the highest index these handlers store, so Flags needs 41 entries for every button
	/// to show its own sprite.
	/// </summary>
	public virtual void Flag40()
	{
		INICIO.FLAG = 40;
		INICIO.Salvar = true;
		INICIO.TERRENO = 1;
	}

	public virtual void Main()
	{
	}
}
