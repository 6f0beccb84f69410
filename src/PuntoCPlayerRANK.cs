/*
 * Saves a snapshot of the game state held in static INICIO fields to a per-player file under the
 * app's persistent data folder. Start waits briefly, sets the folder, then writes the file once.
 * After that, Update polls static flags each frame and calls Save or Load when one is raised. Save
 * builds the file name from player, points and flag, updates some shared statics, writes the file
 * and then activates UPloader2.
 */
using System;

[Serializable]
public class PuntoCPlayerRANK : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Holds only the file name, not the full path; for example MiPlayerON "P1", Puntos 120 and
    /// FLAG 3 give "{P1@120$3}&amp;".
    /// </summary>
    public string path;
    /// <summary>
    /// Set only in Start, after the delay; Save builds its directory check and file path from it.
    /// </summary>
    private string Ruta;
    /// <summary>
    /// Activated at the end of every Save, after the file has been written.
    /// </summary>
    public UnityEngine.GameObject UPloader2;
    public UnityEngine.GameObject UPloader3;

    /// <summary>
    /// Unity runs an IEnumerator Start as a coroutine, so the wait below delays only this method
    /// and not the frame.
    /// </summary>
    public virtual System.Collections.IEnumerator Start()
    {
        yield return new UnityEngine.WaitForSeconds(0.4f);

        // The trailing slash is needed because Save joins Ruta and path with plain string
        // concatenation, not Path.Combine.
        Ruta = System.IO.Path.Combine(UnityEngine.Application.persistentDataPath, "Pmaore1/");
        Save();
    }

    public virtual void Update()
    {
        // Each flag is cleared before its call, so one raise triggers exactly one Save or Load.
        if (INICIO.SalvarName)
        {
            INICIO.SalvarName = false;
            Save();
        }

        if (INI.CargarName)
        {
            INI.CargarName = false;
            Load();
        }
    }

    public virtual void Save()
    {
        // The directory is created on demand, so a first save on a fresh install still writes its
        // file.
        if (!System.IO.Directory.Exists(Ruta))
            System.IO.Directory.CreateDirectory(Ruta);
        // The name changes whenever points or flag change, so a new score writes a new file rather
        // than overwriting the old one.
        path = ("{" + INICIO.MiPlayerON + "@" +
                INICIO.Puntos + "$" +
                INICIO.FLAG + "}&");
        // Set before the write, so the file's final line always records SERVER as True.
        INICIO.SERVER = true;
        // Copies the current map position into PositionMap, whose X and Y are the values written
        // further down.
        PositionMap.X = INICIO.PosicionMap.x;
        PositionMap.Y = INICIO.PosicionMap.y;
        // Runs before the write, so a player with zero points is saved with CARPINTERO equal to 1.
        if (INICIO.Puntos == 0) INICIO.CARPINTERO = 1;
        // File layout: an empty first line, 34 filler lines drawn from INICIO.a (indices 0 to 37,
        // so it needs at least 38 entries), then NIVEL and each value on its own line. Any reader
        // must follow this exact order.
        System.IO.File.WriteAllText(Ruta + path,
            "\n" + INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" +
            INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" +
            INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" +
            INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" +
            INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" +
            INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" +
            INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" +
            INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" +
            INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" +
            INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" +
            INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" +
            INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" +
            INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" +
            INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" +
            INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" +
            INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" +
            INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" +
            INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" +
            INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" +
            INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" +
            INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" +
            INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" +
            INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" +
            INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" +
            INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" +
            INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" +
            INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" +
            INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" +
            INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" +
            INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" +
            INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" +
            INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" +
            INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" +
            INICIO.a[UnityEngine.Random.Range(0, 38)] + "\n" +
                INICIO.NIVEL + "\n" + INICIO.Gold + "\n" + INICIO.Wood + "\n" + INICIO.Iron + "\n" + INICIO.Baya +
            "\n" + INICIO.Population + "\n" + INICIO.Sword + "\n" + INICIO.Arrow + "\n" + INICIO.Shield + "\n" +
            INICIO.Arqueros + "\n" + INICIO.Mago1 + "\n" + INICIO.Mago2 + "\n" + INICIO.Guerreros + "\n" +
            INICIO.Pikeros + "\n" + INICIO.Assasin + "\n" + INICIO.Caballero + "\n" + INICIO.Caballero2 + "\n" +
            INICIO.Catapulta + "\n" + INICIO.Cannon + "\n" + INICIO.Minero + "\n" + INICIO.Carpintero + "\n" +
            INICIO.Recolector + "\n" + INICIO.AlmacenGeneral + "\n" + INICIO.CENTROCIUDAD + "\n" + INICIO.ALMACEN +
            "\n" + INICIO.HERRERO + "\n" + INICIO.CARPINTERO + "\n" + INICIO.Archery + "\n" + INICIO.Pikeman + "\n" +
            INICIO.Wizar + "\n" + INICIO.CaballeroX + "\n" + INICIO.CatapultaX + "\n" + INICIO.CannonX + "\n" +
            INICIO.AssasinX + "\n" + INICIO.Caballero2X + "\n" + INICIO.Mago2X + "\n" + PositionMap.X + "\n" +
            PositionMap.Y + "\n" + EnergiaConstruccion.Atacado + "\n" + INICIO.TradeMejora + "\n" + INICIO.Tuto + "\n" +
            INICIO.X1 + "\n" + INICIO.TradeON + "\n" + INICIO.Abandonos + "\n" + INICIO.Balistica + "\n" + INICIO.NAlm +
            "\n" + INICIO.TORRE1 + "\n" + INICIO.TORRE2 + "\n" + INICIO.TORRE3 + "\n" + INICIO.TOWER + "\n" +
            INICIO.Abandonos2 + "\n" + INICIO.MiPlayerON + "\n" + INICIO.Puntos + "\n" + INICIO.FLAG + "\n" +
            INICIO.Magic + "\n" + INICIO.GuerreroX + "\n" + INICIO.BARRACAS + "\n" + INICIO.TORRE4 + "\n" + INICIO.TUTO +
            "\n" + string.Empty + "\n" + INICIO.TERRENO + "\n" + INICIO.ReseteoPuntos + "\n" + INICIO.Cannon1 + "\n" +
            INICIO.Cannon2 + "\n" + INICIO.Cannon3 + "\n" + INICIO.Cannon4 + "\n" + INICIO.HorseX + "\n" +
            INICIO.Horse + "\n" + INICIO.CAPILLA + "\n" + INICIO.Titan + "\n" + INICIO.TitanSelect + "\n" +
            INICIO.TitanOn + "\n" + INICIO.SERVER);

        // Runs only once WriteAllText has returned, so whatever UPloader2 does starts after the
        // file exists.
        UPloader2.SetActive(true);
    }

    public virtual void Load()
    {
    }

    public virtual void Main()
    {
    }
}
