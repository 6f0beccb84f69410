/*
 * Writes the player's game state from the static INICIO fields to a newline-separated text file
 * under the app's persistent data folder, then switches on upload-related objects. Start waits 0.4
 * s, sets the folder and saves once. After that, Update saves again whenever INICIO.SalvarName is
 * raised, and calls Load when INI.CargarName is raised, clearing each flag first. Save also writes
 * score-named files on a save where the level is 5 or higher, UPloader4 is set and INICIO.FINs is
 * true.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class PuntoCPlayer : MonoBehaviour
{
    /// <summary>
    /// Name of the save file: "{" followed by INICIO.MiPlayerON, rebuilt on every Save. Being
    /// public, it shows the last value in the Inspector.
    /// </summary>
    public string path;
    /// <summary>
    /// Folder for the save file. It ends in a slash, so Save can append the file name by plain
    /// concatenation. It stays null until Start has finished its delay, so Save relies on Start
    /// having assigned it.
    /// </summary>
    private String Ruta;
    /// <summary>
    /// Activated after every save. UPloader3 and UPloader4 are activated only in the level 5
    /// branch, and UPloader4 is also one of that branch's conditions.
    /// </summary>
    public UnityEngine.GameObject UPloader2;
    public UnityEngine.GameObject UPloader3;
    public UnityEngine.GameObject UPloader4;

    /// <summary>
    /// Runs as a coroutine. The 0.4 s wait comes before the folder is set and before the first
    /// save.
    /// </summary>
    public virtual  System.Collections.IEnumerator Start()
    {
        yield return new UnityEngine.WaitForSeconds(0.4f);
        Ruta = System.IO.Path.Combine(UnityEngine.Application.persistentDataPath, "Pmaore1/");
        Save();
    }

    public virtual void Update()
    {
        // Each flag is reset before its call, so raising a flag once yields exactly one save or
        // load.
        if (INICIO.SalvarName)
        {
            INICIO.SalvarName = false;
            Save();
        }
        if (INI.CargarName)
        {
            INI.CargarName = false;
            this.Load();
        }

    }

    public virtual void Save()
    {
        if (!System.IO.Directory.Exists(Ruta)) System.IO.Directory.CreateDirectory(Ruta);
        // For MiPlayerON "P1" the file is Ruta + "{P1", written over on each save.
        path = "{" + INICIO.MiPlayerON;

        // Set before writing, so the SERVER line of every save file reads True.
        INICIO.SERVER = true;
        // Copies the current map position into PositionMap, whose X and Y are the values written
        // to the file.
        PositionMap.X = INICIO.PosicionMap.x;
        PositionMap.Y = INICIO.PosicionMap.y;
        // A player with 0 points is always saved with CARPINTERO 1. In the write below,
        // Random.Range with int bounds excludes 38, so each pick comes from INICIO.a[0] to
        // INICIO.a[37], and INICIO.a needs at least 38 entries.
        if (INICIO.Puntos == 0) INICIO.CARPINTERO = 1;

        // Line order is the file format: 34 random picks from INICIO.a come first, and the level
        // sits at index 35 of the split lines, since the content starts with a newline that leaves
        // the first line empty. Inserting, removing or reordering any field shifts every later
        // value for whatever reads this file back. The empty string keeps a blank line in its
        // slot, so it must stay.
        System.IO.File.WriteAllText(Ruta + path, "\n" + INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" + INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" + INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" + INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" + INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" + INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" + INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" + INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" + INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" + INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" + INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" + INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" + INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" + INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" + INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" + INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" + INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" + INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" + INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" + INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" + INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" + INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" + INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" + INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" + INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" + INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" + INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" + INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" + INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" + INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" + INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" + INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" + INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" + INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" + INICIO.NIVEL + "\n" + INICIO.Gold + "\n" + INICIO.Wood + "\n" + INICIO.Iron + "\n" + INICIO.Baya + "\n" + INICIO.Population + "\n" + INICIO.Sword + "\n" + INICIO.Arrow + "\n" + INICIO.Shield + "\n" + INICIO.Arqueros + "\n" + INICIO.Mago1 + "\n" + INICIO.Mago2 + "\n" + INICIO.Guerreros + "\n" + INICIO.Pikeros + "\n" + INICIO.Assasin + "\n" + INICIO.Caballero + "\n" + INICIO.Caballero2 + "\n" + INICIO.Catapulta + "\n" + INICIO.Cannon + "\n" + INICIO.Minero + "\n" + INICIO.Carpintero + "\n" + INICIO.Recolector + "\n" + INICIO.AlmacenGeneral + "\n" + INICIO.CENTROCIUDAD + "\n" + INICIO.ALMACEN + "\n" + INICIO.HERRERO + "\n" + INICIO.CARPINTERO + "\n" + INICIO.Archery + "\n" + INICIO.Pikeman + "\n" + INICIO.Wizar + "\n" + INICIO.CaballeroX + "\n" + INICIO.CatapultaX + "\n" + INICIO.CannonX + "\n" + INICIO.AssasinX + "\n" + INICIO.Caballero2X + "\n" + INICIO.Mago2X + "\n" + PositionMap.X + "\n" + PositionMap.Y + "\n" + EnergiaConstruccion.Atacado + "\n" + INICIO.TradeMejora + "\n" + INICIO.Tuto + "\n" + INICIO.X1 + "\n" + INICIO.TradeON + "\n" + INICIO.Abandonos + "\n" + INICIO.Balistica + "\n" + INICIO.NAlm + "\n" + INICIO.TORRE1 + "\n" + INICIO.TORRE2 + "\n" + INICIO.TORRE3 + "\n" + INICIO.TOWER + "\n" + INICIO.Abandonos2 + "\n" + INICIO.MiPlayerON + "\n" + INICIO.Puntos + "\n" + INICIO.FLAG + "\n" + INICIO.Magic + "\n" + INICIO.GuerreroX + "\n" + INICIO.BARRACAS + "\n" + INICIO.TORRE4 + "\n" + INICIO.TUTO + "\n" + "" + "\n" + INICIO.TERRENO + "\n" + INICIO.ReseteoPuntos + "\n" + INICIO.Cannon1 + "\n" + INICIO.Cannon2 + "\n" + INICIO.Cannon3 + "\n" + INICIO.Cannon4 + "\n" + INICIO.HorseX + "\n" + INICIO.Horse + "\n" + INICIO.CAPILLA + "\n" + INICIO.Titan + "\n" + INICIO.TitanSelect + "\n" + INICIO.TitanOn + "\n" + INICIO.SERVER + "\n" + INICIO.NivelGeneral + "\n" + INICIO.Resultado + "\n" + INICIO.IDIOMA + "\n" + INICIO.MUROS [0] + "\n" + INICIO.MUROS [1] + "\n" + INICIO.MUROS [2] + "\n" + INICIO.MUROS [3] + "\n" + INICIO.MUROS [4] + "\n" + INICIO.MUROS [5] + "\n" + INICIO.MUROS [6] + "\n" + INICIO.MUROS [7] + "\n" + INICIO.MUROS [8] + "\n" + INICIO.MUROS [9] + "\n" + INICIO.MUROS [10] + "\n" + INICIO.MUROS [11] + "\n" + INICIO.MUROS [12] + "\n" + INICIO.MUROS [13] + "\n" + INICIO.MUROS [14] + "\n" + INICIO.MUROS [15] + "\n" + INICIO.MUROS [16] + "\n" + INICIO.MUROS [17] + "\n" + INICIO.MUROS [18] + "\n" + INICIO.MUROS [19] + "\n" + INICIO.MUROS [20] + "\n" + INICIO.MUROS [21] + "\n" + INICIO.MUROS [22] + "\n" + INICIO.MUROS [23] + "\n" + INICIO.MUROS [24] + "\n" + INICIO.MUROS [25] + "\n" + INICIO.MUROS [26] + "\n" + INICIO.MUROS [27] + "\n" + INICIO.MUROS [28] + "\n" + INICIO.MUROS [29] + "\n" + INICIO.MUROS [30] + "\n" + INICIO.MUROS [31] + "\n" + INICIO.MUROS [32] + "\n" + INICIO.MUROS [33] + "\n" + INICIO.MUROS [34] + "\n" + INICIO.MUROS [35] + "\n" + INICIO.MUROS [36] + "\n" + INICIO.MUROS [37] + "\n" + INICIO.MUROS [38] + "\n" + INICIO.MUROS [39] + "\n" + INICIO.MUROS [40] + "\n" + INICIO.MUROS [41] + "\n" + INICIO.MUROS [42] + "\n" + INICIO.MUROS [43] + "\n" + INICIO.MUROS [44] + "\n" + INICIO.MUROS [45] + "\n" + INICIO.MUROS [46] + "\n" + INICIO.MUROS [47] + "\n" + INICIO.Pincho + "\n" + INICIO.PASS + "\n" + INICIO.CamMov + "\n" + INICIO.CamSPEED + "\n" + INICIO.RAZA + "\n" + INICIO.ID);
        // WriteAllText has returned by this point, so the save file is complete on disk when
        // UPloader2 is activated.
        UPloader2.SetActive(true);

        // FINs is cleared right away, so these files are written once each time another script
        // sets it.
        if (INICIO.NIVEL >= 5 && UPloader4 != null && INICIO.FINs)
        {
            INICIO.FINs = false;
            // Example: MiPlayerON "P1", PuntosRef 90 and FLAG 3 give an empty file named
            // "{P1@90$3}&" in the same folder as Ruta.
            System.IO.File.WriteAllText(UnityEngine.Application.persistentDataPath + "/Pmaore1/" + "{" + INICIO.MiPlayerON + "@" + INICIO.PuntosRef + "$" + INICIO.FLAG + "}&", string.Empty);
            UPloader3.SetActive(true);
            // Same naming pattern, but with the current Puntos. If Puntos equals PuntosRef, the
            // name matches the file above, and this write replaces its empty content with the
            // fixed text.
            System.IO.File.WriteAllText(UnityEngine.Application.persistentDataPath + "/Pmaore1/" + "{" + INICIO.MiPlayerON + "@" + INICIO.Puntos + "$" + INICIO.FLAG + "}&", "lasdfhpfhp9a83apuhpaosduhf`z0sdhf`zilaksjhflasdfhp9a83apuhpaosduhf`z0sdhf`zilaksjhflasdfhp9a83apuhpaosduhf`z0sdhf`zilaksjhflasdfhp9a83apuhpaosduhflasdfhpfhp9a83apuhpaosduhf`z0sdhf`zilaksjhflasdfhp9a83apuhpaosduhf`z0sdhf`zilaksjhflasdfhp9a83apuhpaosduhf`z0sdhf`zilaksjhflasdfhp9a83apuhpaosduhf`z0sdhf`zi");
UPloader4.SetActive(true);
        }
    }

    public virtual void Load ()
	{}

    public virtual void Main()
    {}
}
