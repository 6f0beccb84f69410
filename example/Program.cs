// The start: does the engine's part for the town screen. It creates the objects that the town's
// scripts need (what Unity's scene file would hold), runs the engine stand-in's loop for a few
// seconds of game time and prints what the game shows.
using System;
using UnityEngine;
using UnityEngine.UI;

public static class TownScreen
{
    static GameObject Label(string name)
    {
        GameObject go = new GameObject(name);
        go.AddComponent<Text>();
        return go;
    }

    static GameObject[] Labels(string name, int count)
    {
        GameObject[] labels = new GameObject[count];
        for (int i = 0; i < count; i++) labels[i] = Label(name + i);
        return labels;
    }

    /// <summary>The town scene: INICIO with its HUD, Elementos, PuntoControlS, the map buttons
    /// and a few objects for the scene scan.</summary>
    public static INICIO Build()
    {
        Application.LoadLevel("Town");
        GameObject city = new GameObject("INICIO");
        INICIO inicio = city.AddComponent<INICIO>();
        inicio.GOLD = Label("GOLD");
        inicio.WOOD = Label("WOOD");
        inicio.IRON = Label("IRON");
        inicio.BAYA = Label("BAYA");
        inicio.RESTO = Label("RESTO");
        inicio.Alma = Label("Alma");
        inicio.CantidadUnidades = Labels("Cantidad", 14);
        inicio.BotonesUnit = Labels("Boton", 15);
        inicio.RazasBtn = new GameObject("RazasBtn");
        inicio.TRADEbtn = new GameObject("TRADEbtn");
        inicio.Ciudadela = new GameObject("Ciudadela");
        inicio.FOG = new GameObject("FOG");
        inicio.LigaBattle = new GameObject("LigaBattle");
        Elementos elementos = city.AddComponent<Elementos>();
        elementos.GOLD = inicio.GOLD;
        elementos.WOOD = inicio.WOOD;
        elementos.IRON = inicio.IRON;
        elementos.BAYA = inicio.BAYA;
        city.AddComponent<PuntoControlS>();
        city.AddComponent<MAPASBtn>();
        new GameObject("CargaPlayers");
        foreach (string tag in new[] { "Construction", "Construction", "Arbol", "Oro", "Bush", "Rubble" })
            new GameObject(tag).tag = tag;
        return inicio;
    }

    public static void Main()
    {
        INICIO.Gold = 90;
        INICIO.Wood = 40;
        INICIO.Iron = 20;
        INICIO.Guerreros = 3;
        INICIO.Minero = 2;
        INICIO.Salvar = true;
        INICIO inicio = Build();
        Host.Run(3f);
        Console.WriteLine("Scene: " + Application.loadedLevelName);
        foreach (GameObject hud in new[] { inicio.GOLD, inicio.WOOD, inicio.IRON, inicio.BAYA, inicio.Alma, inicio.RESTO })
            Console.WriteLine(hud.name + ": " + hud.GetComponent<Text>().text);
        Console.WriteLine("Gold " + INICIO.Gold + ", Wood " + INICIO.Wood + ", Iron " + INICIO.Iron + ", Baya " + INICIO.Baya + ", store cap " + INICIO.AlmacenGeneral);
        Console.WriteLine("Warriors: " + inicio.CantidadUnidades[3].GetComponent<Text>().text + ", miners: " + inicio.CantidadUnidades[8].GetComponent<Text>().text);
        Console.WriteLine("Scan: " + Array.FindAll(INICIO.Objetivo, o => o != null).Length + " buildings, " + Array.FindAll(INICIO.ObjetivoRecursos2, o => o != null).Length + " trees");
        Console.WriteLine("Game time: " + Time.time.ToString("0.0") + " s" + (Host.QuitRequested ? ", quit by the game" : ""));
    }
}
