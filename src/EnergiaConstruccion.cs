/*
 * Runs one placed structure or resource node. Start scales its hit points by level and role.
 * Weapon triggers lower those points or yield resources, and the object destroys itself when they
 * run out. Objects flagged OBJETIVOMision also run the mission clock: Start loads a per-scene wave
 * size and countdown into the static min and seg, Update redraws the Timer text and starts Tiempo
 * each frame, and Tiempo ticks the clock down. When the clock passes zero, Tiempo sets
 * INICIO.STATES to 1 and turns on GENERADOR; Update then starts GENERAR every frame until
 * MaximoGenerado runs out, and re-arms the clock once INICIO.ObjetivoEnemigos drops to zero or
 * below. The Pas and Tiemp2 flags let only one GENERAR or Tiempo body be pending at a time, and
 * min, seg and Atacado are static, so every instance shares them.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class EnergiaConstruccion : MonoBehaviour
{
    /// <summary>
    /// Marks the mission objective: only such objects load the per-scene wave table, run the Tiempo
    /// countdown, re-arm waves and set INICIO.MisOk when destroyed.
    /// </summary>
    public bool OBJETIVOMision;
    /// <summary>
    /// Wave size for this objective; capped at 54 after Start's table and reused as both the target
    /// and the spawn budget each time Update re-arms a wave.
    /// </summary>
    private int TotalSoldados;
    /// <summary>
    /// Selects GENERAR's spawning mode: when set, it spawns the exact per-type army counts from
    /// INICIO and ignores the 50-unit cap; when unset, it spawns random prefabs.
    /// </summary>
    public bool BATTLE;
    /// <summary>
    /// Current hit points. Start scales the inspector value by level and role, and every damaging
    /// or gathering hit lowers it; at zero or below the object is destroyed.
    /// </summary>
    public float Energia;
    public bool MinaOro;
    public bool MinaHierro;
    public bool Arbusto;
    public bool Madera;
    public bool Edificio;
    /// <summary>
    /// Set by Start 0.4 seconds after a resource node spawns; from then on Update keeps that node's
    /// collider height in step with its selection flag.
    /// </summary>
    private bool Now;
    public bool WALL;
    public bool GENERADOR;
    /// <summary>
    /// Shared by all instances: any Edificio hit by a combat weapon sets it, which speeds every
    /// countdown and tints the timer, and only the wave re-arm in Update clears it.
    /// </summary>
    [NonSerialized]
    public static bool Atacado;
    /// <summary>
    /// Set only when the objective building itself is hit; it selects the fastest Tiempo interval
    /// and the deepest timer tint.
    /// </summary>
    private bool AtacadoPpal;
    /// <summary>
    /// Sol1 to Sol12 count how many units of each type GENERAR has spawned this wave in Battle;
    /// each is compared with the matching INICIO count, and the Battle re-arm zeroes them so the
    /// whole army spawns again.
    /// </summary>
    private int Sol1;
    private int Sol2;
    private int Sol3;
    private int Sol4;
    private int Sol5;
    private int Sol6;
    private int Sol7;
    private int Sol8;
    private int Sol9;
    private int Sol10;
    private int Sol11;
    private int Sol12;
    [NonSerialized]
    public static int seg;
    /// <summary>
    /// Seconds GENERAR waits between spawn rounds. Start overwrites the inspector value from the
    /// level, and any Battle spawn sets it to zero for the rest of the object's life.
    /// </summary>
    public float TiempoGenerado = 10f;
    /// <summary>
    /// Spawns left in the current wave: GENERAR lowers it by one per round and turns GENERADOR off
    /// at zero, and on death whatever is left is taken off INICIO.ObjetivoEnemigos.
    /// </summary>
    public float MaximoGenerado = 10f;
    /// <summary>
    /// Gate for GENERAR: true while one round is waiting out TiempoGenerado, so the copies Update
    /// starts every frame return at once.
    /// </summary>
    private bool Pas;
    private bool INIS;
    /// <summary>
    /// Enemy prefabs. Battle uses fixed slots 0 to 10 per unit type and 11 to 14 for the Titan
    /// variants; outside Battle a random slot below Maximus is used, so the array needs at least
    /// Maximus entries.
    /// </summary>
    public GameObject[] SoldadoENE;
    public GameObject ZOOM;
    public GameObject ARMAS;
    /// <summary>
    /// Health bar whose local x scale is set to Energia over EnergiaTemp after each hit; for
    /// example, 300 of 475 points gives about 0.63.
    /// </summary>
    public GameObject Barra;
    /// <summary>
    /// Health bar root; Start hides it and the first hit that passes the damage checks shows it.
    /// </summary>
    public GameObject BarraTodo;
    public GameObject EXPLO;
    /// <summary>
    /// Every Instantiate here uses this identity rotation, so the Translate offsets applied to
    /// spawned units run along world axes.
    /// </summary>
    private Quaternion rot = Quaternion.identity;
    private bool Corre;
    /// <summary>
    /// Spawned in place of a Madera node when it is destroyed, either by damage or by the Muerto
    /// tag.
    /// </summary>
    public GameObject Tocon;
    /// <summary>
    /// Selection marker: Update shows it and resizes its BoxCollider according to the INICIO
    /// selection flag that matches this object's role.
    /// </summary>
    public GameObject OBJETIVO;
    /// <summary>
    /// TextMesh that shows the countdown as min:seg while INICIO.STATES is 0 and is cleared once it
    /// is 1; only instances with a Timer drive the display and start GENERAR.
    /// </summary>
    public GameObject Timer;
    public bool Muro;
    /// <summary>
    /// Set on the killing hit, so further triggers before the deferred Destroy runs deal no more
    /// damage and do not count the kill twice.
    /// </summary>
    private bool Muerto;
    /// <summary>
    /// Gate for Tiempo, true while a tick waits out its interval; without it, the coroutine Update
    /// starts every frame would decrement seg once per frame.
    /// </summary>
    private bool Tiemp2;
    /// <summary>
    /// Full hit points after Start's scaling, used as the denominator of the health bar ratio.
    /// </summary>
    private float EnergiaTemp = 5f;
    private int TotalEnemTemp;
    private int EneSMap;
    /// <summary>
    /// Exclusive upper bound for the random SoldadoENE index outside Battle; for example, 3 draws
    /// slot 0, 1 or 2.
    /// </summary>
    private int Maximus;
    private bool Refor;
    /// <summary>
    /// When set, Start fixes the rotation to Euler angles 90, 0 and 135 degrees.
    /// </summary>
    public bool ROTA0;
    private int ID;
    /// <summary>
    /// Integer copy of the wave's spawn budget, written by Start and by the re-arm in Update.
    /// </summary>
    public int MAXGEX;
    [NonSerialized]
    public static int min = 2;
    /// <summary>
    /// Wall flag: Start places the object at height 5 instead of 4.6 and adds 35 hit points per
    /// INICIO.PinchoEne level plus one.
    /// </summary>
    public bool MURO;

    /// <summary>
    /// Runs as a coroutine, so the 0.4, 0.3 and 0.04 second waits delay the later steps without
    /// blocking anything else; Update already runs during those waits with whatever values are set
    /// so far.
    /// </summary>
    public virtual IEnumerator Start()
    {
        // ID comes from the clone's name: Muro 1(Clone) to Muro 47(Clone) give 1 to 47, Muro
        // 48(Clone) gives 0, and any other name leaves the default 0.
        if (gameObject.name == "Muro 1(Clone)") { ID = 1; }
        if (gameObject.name == "Muro 2(Clone)") { ID = 2; }
        if (gameObject.name == "Muro 3(Clone)") { ID = 3; }
        if (gameObject.name == "Muro 4(Clone)") { ID = 4; }
        if (gameObject.name == "Muro 5(Clone)") { ID = 5; }
        if (gameObject.name == "Muro 6(Clone)") { ID = 6; }
        if (gameObject.name == "Muro 7(Clone)") { ID = 7; }
        if (gameObject.name == "Muro 8(Clone)") { ID = 8; }
        if (gameObject.name == "Muro 9(Clone)") { ID = 9; }
        if (gameObject.name == "Muro 10(Clone)") { ID = 10; }
        if (gameObject.name == "Muro 11(Clone)") { ID = 11; }
        if (gameObject.name == "Muro 12(Clone)") { ID = 12; }
        if (gameObject.name == "Muro 13(Clone)") { ID = 13; }
        if (gameObject.name == "Muro 14(Clone)") { ID = 14; }
        if (gameObject.name == "Muro 15(Clone)") { ID = 15; }
        if (gameObject.name == "Muro 16(Clone)") { ID = 16; }
        if (gameObject.name == "Muro 17(Clone)") { ID = 17; }
        if (gameObject.name == "Muro 18(Clone)") { ID = 18; }
        if (gameObject.name == "Muro 19(Clone)") { ID = 19; }
        if (gameObject.name == "Muro 20(Clone)") { ID = 20; }
        if (gameObject.name == "Muro 21(Clone)") { ID = 21; }
        if (gameObject.name == "Muro 22(Clone)") { ID = 22; }
        if (gameObject.name == "Muro 23(Clone)") { ID = 23; }
        if (gameObject.name == "Muro 24(Clone)") { ID = 24; }
        if (gameObject.name == "Muro 25(Clone)") { ID = 25; }
        if (gameObject.name == "Muro 26(Clone)") { ID = 26; }
        if (gameObject.name == "Muro 27(Clone)") { ID = 27; }
        if (gameObject.name == "Muro 28(Clone)") { ID = 28; }
        if (gameObject.name == "Muro 29(Clone)") { ID = 29; }
        if (gameObject.name == "Muro 30(Clone)") { ID = 30; }
        if (gameObject.name == "Muro 31(Clone)") { ID = 31; }
        if (gameObject.name == "Muro 32(Clone)") { ID = 32; }
        if (gameObject.name == "Muro 33(Clone)") { ID = 33; }
        if (gameObject.name == "Muro 34(Clone)") { ID = 34; }
        if (gameObject.name == "Muro 35(Clone)") { ID = 35; }
        if (gameObject.name == "Muro 36(Clone)") { ID = 36; }
        if (gameObject.name == "Muro 37(Clone)") { ID = 37; }
        if (gameObject.name == "Muro 38(Clone)") { ID = 38; }
        if (gameObject.name == "Muro 39(Clone)") { ID = 39; }
        if (gameObject.name == "Muro 40(Clone)") { ID = 40; }
        if (gameObject.name == "Muro 41(Clone)") { ID = 41; }
        if (gameObject.name == "Muro 42(Clone)") { ID = 42; }
        if (gameObject.name == "Muro 43(Clone)") { ID = 43; }
        if (gameObject.name == "Muro 44(Clone)") { ID = 44; }
        if (gameObject.name == "Muro 45(Clone)") { ID = 45; }
        if (gameObject.name == "Muro 46(Clone)") { ID = 46; }
        if (gameObject.name == "Muro 47(Clone)") { ID = 47; }
        if (gameObject.name == "Muro 48(Clone)") { ID = 0; }
        // Snaps the height: walls sit at y 5 and all other objects at 4.6, whatever height they
        // were placed at.
        if (!MURO)
        {
            Vector3 position = transform.position;
            position.y = 4.6f;
            transform.position = position;
        }
        else
        {
            Vector3 position = transform.position;
            position.y = 5f;
            transform.position = position;
        }
        // The spawn interval falls with level; for example, NIVEL 6 gives 10 - 3 = 7 seconds. At
        // high levels the result drops below 1, so the clamp below keeps at least one second
        // between rounds.
        TiempoGenerado = 10 - INICIO.NIVEL / 2;
        if (!(TiempoGenerado > 1))
        {
            TiempoGenerado = 1f;
        }
        if (ROTA0)
        {
            transform.rotation = Quaternion.Euler(new Vector3(90f, 0f, 135f));
        }
        // Resource nodes wait 0.4 seconds before Now lets Update resize their colliders; their hit
        // points are scaled further down, only after this wait.
        if (MinaOro || MinaHierro || Arbusto || Madera)
        {
            yield return new WaitForSeconds(0.4f);
            Now = true;
        }
        // Each Escena entry sets a base count plus EneSMap extra and copies it into MaximoGenerado
        // and MAXGEX. It also sets the countdown minutes in min, INICIO.CAMP and the prefab range
        // Maximus. For example, Escena8 gives 10 + 5 = 15 spawns, a 10-minute clock and prefabs 0
        // to 2. A scene name not in the list leaves TotalSoldados at 0, which the check after the
        // table turns into a target of 1 with Maximus 9.
        if (OBJETIVOMision)
        {
            if (Application.loadedLevelName == "Escena1")
            {
                TotalSoldados = 1;
                EneSMap = 0;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                min = 10;
                INICIO.CAMP = 0;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 1;
                // Escena1 to Escena10 hide ARMAS here; later scenes leave it as set in the scene
                // until Update shows it under attack.
                ARMAS.SetActive(false);
            }
            if (Application.loadedLevelName == "Escena2")
            {
                TotalSoldados = 2;
                EneSMap = 0;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                min = 10;
                INICIO.CAMP = 0;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 1;
                ARMAS.SetActive(false);
            }
            if (Application.loadedLevelName == "Escena3")
            {
                TotalSoldados = 3;
                EneSMap = 0;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                min = 10;
                INICIO.CAMP = 1;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 2;
                ARMAS.SetActive(false);
            }
            if (Application.loadedLevelName == "Escena4")
            {
                TotalSoldados = 4;
                EneSMap = 0;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                min = 10;
                INICIO.CAMP = 1;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 2;
                ARMAS.SetActive(false);
            }
            if (Application.loadedLevelName == "Escena5")
            {
                TotalSoldados = 8;
                EneSMap = 0;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                min = 10;
                INICIO.CAMP = 1;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 2;
                ARMAS.SetActive(false);
            }
            if (Application.loadedLevelName == "Escena6")
            {
                TotalSoldados = 8;
                EneSMap = 0;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                min = 10;
                INICIO.CAMP = 2;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 3;
                ARMAS.SetActive(false);
            }
            if (Application.loadedLevelName == "Escena7")
            {
                TotalSoldados = 10;
                EneSMap = 0;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                min = 10;
                INICIO.CAMP = 2;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 3;
                ARMAS.SetActive(false);
            }
            if (Application.loadedLevelName == "Escena8")
            {
                TotalSoldados = 10;
                EneSMap = 5;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                min = 10;
                INICIO.CAMP = 3;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 3;
                ARMAS.SetActive(false);
            }
            if (Application.loadedLevelName == "Escena9")
            {
                TotalSoldados = 12;
                EneSMap = 10;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                min = 10;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 3;
                INICIO.CAMP = 3;
                ARMAS.SetActive(false);
            }
            if (Application.loadedLevelName == "Escena10")
            {
                TotalSoldados = 12;
                EneSMap = 10;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                min = 10;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 3;
                INICIO.CAMP = 3;
                ARMAS.SetActive(false);
            }
            if (Application.loadedLevelName == "Escena11")
            {
                TotalSoldados = 12;
                EneSMap = 10;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                min = 10;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 3;
                INICIO.CAMP = 4;
            }
            if (Application.loadedLevelName == "Escena12")
            {
                TotalSoldados = 16;
                EneSMap = 10;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                min = 10;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 3;
                INICIO.CAMP = 4;
            }
            if (Application.loadedLevelName == "Escena13")
            {
                TotalSoldados = 16;
                EneSMap = 15;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                min = 10;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 3;
                INICIO.CAMP = 4;
            }
            if (Application.loadedLevelName == "Escena14")
            {
                TotalSoldados = 16;
                EneSMap = 15;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                min = 10;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 3;
                INICIO.CAMP = 5;
            }
            if (Application.loadedLevelName == "Escena15")
            {
                TotalSoldados = 24;
                EneSMap = 15;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                min = 10;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 4;
                INICIO.CAMP = 5;
            }
            if (Application.loadedLevelName == "Escena16")
            {
                TotalSoldados = 32;
                EneSMap = 15;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                min = 10;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 4;
                INICIO.CAMP = 5;
            }
            if (Application.loadedLevelName == "Escena17")
            {
                TotalSoldados = 48;
                EneSMap = 20;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                min = 10;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 4;
                INICIO.CAMP = 5;
            }
            if (Application.loadedLevelName == "Escena18")
            {
                TotalSoldados = 57;
                EneSMap = 20;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                min = 10;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 5;
                INICIO.CAMP = 5;
            }
            if (Application.loadedLevelName == "Escena19")
            {
                TotalSoldados = 65;
                EneSMap = 20;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                min = 10;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 5;
                INICIO.CAMP = 5;
            }
            if (Application.loadedLevelName == "Escena20")
            {
                TotalSoldados = 75;
                EneSMap = 20;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                min = 10;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 5;
                INICIO.CAMP = 6;
            }
            if (Application.loadedLevelName == "Escena21")
            {
                TotalSoldados = 90;
                EneSMap = 20;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                min = 10;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 5;
                INICIO.CAMP = 6;
            }
            if (Application.loadedLevelName == "Escena22")
            {
                TotalSoldados = 110;
                EneSMap = 20;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                min = 10;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 6;
                INICIO.CAMP = 6;
            }
            if (Application.loadedLevelName == "Escena23")
            {
                TotalSoldados = 120;
                EneSMap = 20;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                min = 10;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 6;
                INICIO.CAMP = 6;
            }
            if (Application.loadedLevelName == "Escena24")
            {
                TotalSoldados = 120;
                EneSMap = 20;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                min = 10;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 6;
                INICIO.CAMP = 6;
            }
            if (Application.loadedLevelName == "Escena25")
            {
                TotalSoldados = 120;
                EneSMap = 23;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                min = 10;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 6;
                INICIO.CAMP = 7;
            }
            if (Application.loadedLevelName == "Escena26")
            {
                TotalSoldados = 120;
                EneSMap = 23;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                min = 10;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 7;
                INICIO.CAMP = 7;
            }
            if (Application.loadedLevelName == "Escena27")
            {
                TotalSoldados = 120;
                EneSMap = 23;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                min = 10;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 7;
                INICIO.CAMP = 7;
            }
            if (Application.loadedLevelName == "Escena28")
            {
                TotalSoldados = 120;
                EneSMap = 23;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                min = 10;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 7;
                INICIO.CAMP = 7;
            }
            if (Application.loadedLevelName == "Escena29")
            {
                TotalSoldados = 120;
                EneSMap = 23;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                min = 10;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 8;
                INICIO.CAMP = 7;
            }
            if (Application.loadedLevelName == "Escena30")
            {
                TotalSoldados = 120;
                EneSMap = 23;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                min = 10;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 8;
                INICIO.CAMP = 7;
            }
            if (Application.loadedLevelName == "Escena31")
            {
                TotalSoldados = 120;
                EneSMap = 23;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                min = 10;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 8;
                INICIO.CAMP = 7;
            }
            if (Application.loadedLevelName == "Escena32")
            {
                TotalSoldados = 120;
                EneSMap = 23;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                min = 10;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 9;
                INICIO.CAMP = 7;
            }
            if (Application.loadedLevelName == "Escena33")
            {
                TotalSoldados = 120;
                EneSMap = 23;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                min = 10;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 9;
                INICIO.CAMP = 8;
            }
            if (Application.loadedLevelName == "Escena34")
            {
                TotalSoldados = 120;
                EneSMap = 23;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                min = 10;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 9;
                INICIO.CAMP = 8;
            }
            if (Application.loadedLevelName == "Escena35")
            {
                TotalSoldados = 140;
                EneSMap = 23;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                // From Escena35 the countdown gets shorter: 8 minutes here, then 7 from Escena41,
                // 6 from Escena44, 5 from Escena51 and 4 from Escena59.
                min = 8;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 9;
                INICIO.CAMP = 8;
            }
            if (Application.loadedLevelName == "Escena36")
            {
                TotalSoldados = 140;
                EneSMap = 23;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                min = 8;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 10;
                INICIO.CAMP = 8;
            }
            if (Application.loadedLevelName == "Escena37")
            {
                TotalSoldados = 140;
                EneSMap = 23;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                min = 8;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 10;
                INICIO.CAMP = 8;
            }
            if (Application.loadedLevelName == "Escena38")
            {
                TotalSoldados = 140;
                EneSMap = 23;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                min = 8;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 10;
                INICIO.CAMP = 8;
            }
            if (Application.loadedLevelName == "Escena39")
            {
                TotalSoldados = 140;
                EneSMap = 23;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                min = 8;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 11;
                INICIO.CAMP = 8;
            }
            if (Application.loadedLevelName == "Escena40")
            {
                TotalSoldados = 150;
                EneSMap = 23;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                min = 8;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 11;
                INICIO.CAMP = 8;
            }
            if (Application.loadedLevelName == "Escena41")
            {
                TotalSoldados = 150;
                EneSMap = 23;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                min = 7;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 11;
                INICIO.CAMP = 9;
            }
            if (Application.loadedLevelName == "Escena42")
            {
                TotalSoldados = 150;
                EneSMap = 23;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                min = 7;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 11;
                INICIO.CAMP = 9;
            }
            if (Application.loadedLevelName == "Escena43")
            {
                TotalSoldados = 150;
                EneSMap = 23;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                min = 7;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 11;
                INICIO.CAMP = 9;
            }
            if (Application.loadedLevelName == "Escena44")
            {
                TotalSoldados = 170;
                EneSMap = 23;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                min = 6;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 12;
                INICIO.CAMP = 9;
            }
            if (Application.loadedLevelName == "Escena45")
            {
                TotalSoldados = 170;
                EneSMap = 23;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                min = 6;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 12;
                INICIO.CAMP = 9;
            }
            if (Application.loadedLevelName == "Escena46")
            {
                TotalSoldados = 170;
                EneSMap = 23;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                min = 6;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 12;
                INICIO.CAMP = 9;
            }
            if (Application.loadedLevelName == "Escena47")
            {
                TotalSoldados = 170;
                EneSMap = 23;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                min = 6;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 12;
                INICIO.CAMP = 10;
            }
            if (Application.loadedLevelName == "Escena48")
            {
                TotalSoldados = 170;
                EneSMap = 23;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                min = 6;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 12;
                INICIO.CAMP = 10;
            }
            if (Application.loadedLevelName == "Escena49")
            {
                TotalSoldados = 170;
                EneSMap = 23;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                min = 6;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 12;
                INICIO.CAMP = 10;
            }
            if (Application.loadedLevelName == "Escena50")
            {
                TotalSoldados = 170;
                EneSMap = 23;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                min = 6;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 12;
                INICIO.CAMP = 10;
            }
            if (Application.loadedLevelName == "Escena51")
            {
                // Escena51 to Escena53 drop back to 150 + 23 = 173 spawns and Maximus 11, though
                // the cap after the table brings the target down to 54 either way.
                TotalSoldados = 150;
                EneSMap = 23;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                min = 5;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 11;
                INICIO.CAMP = 10;
            }
            if (Application.loadedLevelName == "Escena52")
            {
                TotalSoldados = 150;
                EneSMap = 23;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                min = 5;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 11;
                INICIO.CAMP = 10;
            }
            if (Application.loadedLevelName == "Escena53")
            {
                TotalSoldados = 150;
                EneSMap = 23;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                min = 5;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 11;
                INICIO.CAMP = 11;
            }
            if (Application.loadedLevelName == "Escena54")
            {
                TotalSoldados = 170;
                EneSMap = 23;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                min = 5;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 12;
                INICIO.CAMP = 11;
            }
            if (Application.loadedLevelName == "Escena55")
            {
                TotalSoldados = 170;
                EneSMap = 23;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                min = 5;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 12;
                INICIO.CAMP = 11;
            }
            if (Application.loadedLevelName == "Escena56")
            {
                TotalSoldados = 170;
                EneSMap = 23;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                min = 5;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 12;
                INICIO.CAMP = 11;
            }
            if (Application.loadedLevelName == "Escena57")
            {
                TotalSoldados = 170;
                EneSMap = 23;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                min = 5;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 12;
                INICIO.CAMP = 12;
            }
            if (Application.loadedLevelName == "Escena58")
            {
                TotalSoldados = 170;
                EneSMap = 23;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                min = 5;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 12;
                INICIO.CAMP = 12;
            }
            if (Application.loadedLevelName == "Escena59")
            {
                TotalSoldados = 170;
                EneSMap = 23;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                min = 4;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 12;
                INICIO.CAMP = 12;
            }
            if (Application.loadedLevelName == "Escena60")
            {
                TotalSoldados = 170;
                EneSMap = 23;
                TotalSoldados += EneSMap;
                MaximoGenerado = TotalSoldados;
                min = 4;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 12;
                INICIO.CAMP = 12;
            }
            // Battle waits 0.3 seconds, then sizes the wave from the sum of the twelve INICIO
            // enemy unit counts. With min 0 and seg 10, the first countdown lasts ten ticks, about
            // five seconds at Battle's 0.5-second tick.
            if (Application.loadedLevelName == "Battle")
            {
                yield return new WaitForSeconds(0.3f);
                TotalSoldados = INICIO.HorseENE + INICIO.ArquerosENE + INICIO.GuerrerosENE + INICIO.Mago1ENE + INICIO.Mago2ENE + INICIO.TitanENE + INICIO.PikerosENE + INICIO.AssasinENE + INICIO.CaballeroENE + INICIO.Caballero2ENE + INICIO.CatapultaENE + INICIO.CannonENE;
                MaximoGenerado = TotalSoldados;
                min = 0;
                seg = 10;
                INICIO.CAMP = 0;
                MAXGEX = (int)MaximoGenerado;
                Maximus = 9;
            }
            // Only TotalSoldados is capped here; MaximoGenerado and MAXGEX keep the uncapped count
            // for this first wave. In Escena22, for instance, 110 + 20 = 130 spawns are allowed
            // while the target becomes 54, and re-armed waves then use 54 for both.
            if (TotalSoldados >= 54)
            {
                TotalSoldados = 54;
            }
            INICIO.ObjetivoEnemigos = TotalSoldados;
            // Vision starts at 0 for the objective; combat weapon hits in OnTriggerEnter raise it
            // to 1000.
            INICIO.Vision = 0;
            // An empty wave would leave the target at zero and make Update re-arm straight away,
            // so the target is raised to 1 and Maximus set to 9.
            if (INICIO.ObjetivoEnemigos <= 0)
            {
                INICIO.ObjetivoEnemigos = 1;
                Maximus = 9;
            }
        }
        // In Visita the clock starts at zero minutes, so the attack phase begins as soon as seg
        // next runs down.
        if (Application.loadedLevelName == "Visita")
        {
            min = 0;
        }
        // Every Construction-tagged object adds to INICIO.ENEMIGOSRestar, which GENERAR compares
        // with 50; the Muerto-tag path in Update lowers it again.
        if (gameObject.tag == "Construction")
        {
            INICIO.ENEMIGOSRestar++;
        }
        // The hit point changes stack in this order: a level multiplier for buildings or resource
        // nodes, then a flat objective bonus, then the wall bonus. For example, an Edificio
        // objective with 100 points at NIVEL 6 outside Battle gets 100 × 3 = 300, then 300 + 25 ×
        // 7 = 475.
        if (Edificio)
        {
            Energia *= (INICIO.NIVEL / 3 + 1);
            EnergiaTemp = Energia;
        }
        if (MinaOro || MinaHierro || Arbusto || Madera)
        {
            // Resource nodes scale more slowly; for example, NIVEL 4 gives a factor of 4 / 4 + 1 =
            // 2.
            Energia *= (INICIO.NIVEL / 4 + 1);
            EnergiaTemp = Energia;
        }
        if (OBJETIVOMision)
        {
            if (Application.loadedLevelName == "Battle")
            {
                // In Battle the objective bonus follows INICIO.CENTROCIUDADENE instead of NIVEL; a
                // value of 2 adds 75 points.
                Energia += 25 * (INICIO.CENTROCIUDADENE + 1);
                EnergiaTemp = Energia;
            }
            else
            {
                Energia += 25 * (INICIO.NIVEL + 1);
                EnergiaTemp = Energia;
            }
        }
        if (MURO)
        {
            Energia += 35 * (INICIO.PinchoEne + 1);
            EnergiaTemp = Energia;
        }
        TotalEnemTemp = min;
        // Counted in INICIO.Denominacion, which the Muerto-tag path in Update lowers again.
        INICIO.Denominacion++;
        BarraTodo.SetActive(false);
        // INICIO.AnalizaEnemigos is raised only after one more short wait, once this object's hit
        // points and wave values are in place.
        yield return new WaitForSeconds(0.04f);
        INICIO.AnalizaEnemigos = true;
    }

    /// <summary>
    /// Runs every frame and does several independent jobs in order: collider and marker upkeep, the
    /// wave re-arm check, the timer display that drives Tiempo and GENERAR, and removal on the
    /// Muerto tag.
    /// </summary>
    public virtual void Update()
    {
        // With INICIO.STOPTodo set, the object deactivates itself, which also stops Update and any
        // running coroutines on it.
        if (INICIO.STOPTodo)
        {
            gameObject.SetActive(false);
            return;
        }
        // Each resource node raises its BoxCollider to height 3 while its selection flag is set
        // and drops it to 0.5 otherwise: MinaHierro follows SelecUnity5, MinaOro SelecUnity4,
        // Arbusto SelecUnity3 and Madera SelecUnity2.
        if (Now)
        {
            if (MinaHierro)
            {
                if (INICIO.SelecUnity5)
                {
                    // Vector3 is a struct, so the size is read, changed and written back; changing
                    // the copy alone would not resize the collider.
                    Vector3 size = ((BoxCollider)GetComponent(typeof(BoxCollider))).size;
                    size.y = 3f;
                    ((BoxCollider)GetComponent(typeof(BoxCollider))).size = size;
                }
                else
                {
                    Vector3 size = ((BoxCollider)GetComponent(typeof(BoxCollider))).size;
                    size.y = 0.5f;
                    ((BoxCollider)GetComponent(typeof(BoxCollider))).size = size;
                }
            }
            if (MinaOro)
            {
                if (INICIO.SelecUnity4)
                {
                    Vector3 size = ((BoxCollider)GetComponent(typeof(BoxCollider))).size;
                    size.y = 3f;
                    ((BoxCollider)GetComponent(typeof(BoxCollider))).size = size;
                }
                else
                {
                    Vector3 size = ((BoxCollider)GetComponent(typeof(BoxCollider))).size;
                    size.y = 0.5f;
                    ((BoxCollider)GetComponent(typeof(BoxCollider))).size = size;
                }
            }
            if (Arbusto)
            {
                if (INICIO.SelecUnity3)
                {
                    Vector3 size = ((BoxCollider)GetComponent(typeof(BoxCollider))).size;
                    size.y = 3f;
                    ((BoxCollider)GetComponent(typeof(BoxCollider))).size = size;
                }
                else
                {
                    Vector3 size = ((BoxCollider)GetComponent(typeof(BoxCollider))).size;
                    size.y = 0.5f;
                    ((BoxCollider)GetComponent(typeof(BoxCollider))).size = size;
                }
            }
            if (Madera)
            {
                if (INICIO.SelecUnity2)
                {
                    Vector3 size = ((BoxCollider)GetComponent(typeof(BoxCollider))).size;
                    size.y = 3f;
                    ((BoxCollider)GetComponent(typeof(BoxCollider))).size = size;
                }
                else
                {
                    Vector3 size = ((BoxCollider)GetComponent(typeof(BoxCollider))).size;
                    size.y = 0.5f;
                    ((BoxCollider)GetComponent(typeof(BoxCollider))).size = size;
                }
            }
        }
        // The ZOOM object is visible only while INICIO.ZoomXs equals exactly 70.
        if (ZOOM != null)
        {
            if (INICIO.ZoomXs == 70)
            {
                ZOOM.SetActive(true);
            }
            else
            {
                ZOOM.SetActive(false);
            }
        }
        // The objective marker's collider is 6 high while INICIO.SelecUnity is set and 2
        // otherwise.
        if (OBJETIVO != null && (BoxCollider)OBJETIVO.GetComponent(typeof(BoxCollider)) != null)
        {
            if (INICIO.SelecUnity)
            {
                Vector3 size = ((BoxCollider)OBJETIVO.GetComponent(typeof(BoxCollider))).size;
                size.y = 6f;
                ((BoxCollider)OBJETIVO.GetComponent(typeof(BoxCollider))).size = size;
            }
            else
            {
                Vector3 size = ((BoxCollider)OBJETIVO.GetComponent(typeof(BoxCollider))).size;
                size.y = 2f;
                ((BoxCollider)OBJETIVO.GetComponent(typeof(BoxCollider))).size = size;
            }
        }
        // Publishes the shared minutes every frame, including values written by Start and Tiempo.
        INICIO.MINIT = min;
        // The wave is finished. The next one is armed with a 10-minute countdown, or 1 minute in
        // Battle. In Battle the per-type spawn counters are also cleared so the full army spawns
        // again. seg = 0 makes the first tick roll over to 9:59, or 0:59 in Battle. As in Start,
        // the target is at least 1, so an empty army does not re-arm the wave every frame.
        if (OBJETIVOMision && INICIO.ObjetivoEnemigos <= 0)
        {
            // Clearing Tiemp2 and Pas lets new Tiempo and GENERAR calls run straight away instead
            // of waiting for pending ones to finish their waits.
            Tiemp2 = false;
            Pas = false;
            INICIO.ObjetivoEnemigos = TotalSoldados > 0 ? TotalSoldados : 1;
            // Clearing the shared Atacado here, and AtacadoPpal below, returns the timer to the
            // one-second tick and full green.
            Atacado = false;
            MaximoGenerado = TotalSoldados;
            min = 10;
            if (Application.loadedLevelName == "Battle")
            {
                min = 1;
                Sol1 = 0;
                Sol2 = 0;
                Sol3 = 0;
                Sol4 = 0;
                Sol5 = 0;
                Sol6 = 0;
                Sol7 = 0;
                Sol8 = 0;
                Sol9 = 0;
                Sol10 = 0;
                Sol11 = 0;
                Sol12 = 0;
            }
            seg = 0;
            INIS = false;
            // STATES 0 switches Update back from spawning to showing and ticking the clock.
            INICIO.STATES = 0;
            MAXGEX = (int)MaximoGenerado;
            Tiemp2 = false;
            AtacadoPpal = false;
        }
        if (Timer != null)
        {
            // Green channel of the timer text: 1 while nothing is under attack, 0.6 once a
            // building is hit, and 0.1 once the objective itself is hit.
            if (INICIO.STATES == 0)
            {
                if (Atacado)
                {
                    if (AtacadoPpal)
                    {
                        Color timerColor = ((TextMesh)Timer.GetComponent(typeof(TextMesh))).color;
                        timerColor.g = 0.1f;
                        ((TextMesh)Timer.GetComponent(typeof(TextMesh))).color = timerColor;
                    }
                    else
                    {
                        Color timerColor = ((TextMesh)Timer.GetComponent(typeof(TextMesh))).color;
                        timerColor.g = 0.6f;
                        ((TextMesh)Timer.GetComponent(typeof(TextMesh))).color = timerColor;
                    }
                }
                else
                {
                    Color timerColor = ((TextMesh)Timer.GetComponent(typeof(TextMesh))).color;
                    timerColor.g = 1f;
                    ((TextMesh)Timer.GetComponent(typeof(TextMesh))).color = timerColor;
                }
                // Seconds are zero-padded; for example, min 3 and seg 7 show 3:07, and min 10 with
                // seg 0 right after a re-arm shows 10:00.
                if (seg >= 10)
                {
                    ((TextMesh)Timer.GetComponent(typeof(TextMesh))).text = min + ":" + seg;
                }
                if (seg < 10)
                {
                    ((TextMesh)Timer.GetComponent(typeof(TextMesh))).text = min + ":0" + seg;
                }
                // Started every frame; Tiempo's Tiemp2 gate lets only one tick be pending at a
                // time, so the clock moves once per interval rather than once per frame.
                StartCoroutine(Tiempo());
            }
            else if (INICIO.STATES == 1)
            {
                ((TextMesh)Timer.GetComponent(typeof(TextMesh))).text = string.Empty;
                // While STATES is 1, a GENERAR call starts every frame as long as GENERADOR is on;
                // Pas makes the extra calls return at once, so spawns follow TiempoGenerado.
                if (GENERADOR)
                {
                    StartCoroutine(GENERAR());
                }
            }
        }
        // ARMAS is shown once the shared Atacado is set and NIVEL is above 10.
        if (Atacado && ARMAS != null && !(INICIO.NIVEL <= 10))
        {
            ARMAS.SetActive(true);
        }
        // Resource node markers follow the same selection flags as the collider heights above.
        if (Madera && OBJETIVO != null)
        {
            if (INICIO.SelecUnity2)
            {
                OBJETIVO.SetActive(true);
            }
            else
            {
                OBJETIVO.SetActive(false);
            }
        }
        if (Arbusto && OBJETIVO != null)
        {
            if (INICIO.SelecUnity3)
            {
                OBJETIVO.SetActive(true);
            }
            else
            {
                OBJETIVO.SetActive(false);
            }
        }
        if (MinaHierro && OBJETIVO != null)
        {
            if (INICIO.SelecUnity5)
            {
                OBJETIVO.SetActive(true);
            }
            else
            {
                OBJETIVO.SetActive(false);
            }
        }
        if (MinaOro && OBJETIVO != null)
        {
            if (INICIO.SelecUnity4)
            {
                OBJETIVO.SetActive(true);
            }
            else
            {
                OBJETIVO.SetActive(false);
            }
        }
        // Edificio and WALL objects need OBJETIVO assigned, as it is used here without a null
        // check; it is shown while INICIO.SelecUnity is set.
        if (Edificio || WALL)
        {
            if (INICIO.SelecUnity)
            {
                OBJETIVO.SetActive(true);
            }
            else
            {
                OBJETIVO.SetActive(false);
            }
        }
        // Objects tagged Muerto from elsewhere are removed here: a Madera node leaves a stump,
        // INICIO.Denominacion and INICIO.ENEMIGOSRestar are lowered, and the object is destroyed.
        if (gameObject.tag == "Muerto")
        {
            if (Madera)
            {
                GameObject.Instantiate(Tocon, gameObject.transform.position, rot);
            }
            INICIO.Denominacion--;
            INICIO.ENEMIGOSRestar--;
            UnityEngine.Object.Destroy(gameObject);
        }
    }

    /// <summary>
    /// Handles every trigger contact in three independent passes: combat projectiles set Vision and
    /// flag attacks, pickup-tagged objects are removed, and weapon colliders deal damage or gather
    /// resources.
    /// </summary>
    public virtual void OnTriggerEnter(Collider c)
    {
        // Combat weapon names set INICIO.Vision to 1000 unless this object is a WALL, and on a
        // building they set the shared Atacado; AtacadoPpal is set only when that building is the
        // objective.
        if (c.name == "ARMA" || c.name == "ARMABola" || c.name == "ARMAFlecha2" || c.name == "ARMAFlecha" || c.name == "ARMABolaEXP(Clone)")
        {
            if (!WALL)
            {
                INICIO.Vision = 1000;
            }
            if (Edificio)
            {
                if (OBJETIVOMision)
                {
                    AtacadoPpal = true;
                    Atacado = true;
                }
                else
                {
                    Atacado = true;
                }
            }
        }
        // Objects tagged Snow, Bayas, Madera, Gold or Gain that touch this object are destroyed,
        // except one named Select.
        if (c.tag == "Snow" || c.tag == "Bayas" || c.tag == "Madera" || c.tag == "Gold" || c.tag == "Gain")
        {
            if (c.name != "Select")
            {
                UnityEngine.Object.Destroy(c.gameObject);
            }
        }
        if (c.name == "ARMA" || c.name == "ARMAG" || c.name == "ARMAR" || c.name == "ARMAM" || c.name == "ARMABolaEXP(Clone)" || c.name == "ARMAFlecha" || c.name == "ARMAFlecha2")
        {
            if (!Muerto)
            {
                // Combat weapons pass only for non-resource objects, while the gathering names
                // ARMAG, ARMAM and ARMAR pass for any object. An ARMAG touching a Madera node, for
                // instance, passes but matches none of the yield branches, so Energia stays the
                // same.
                if ((c.name == "ARMA" || c.name == "ARMAFlecha2" || c.name == "ARMAFlecha" || c.name == "ARMABolaEXP(Clone)") && (!MinaOro && !MinaHierro && !Madera && !Arbusto) || (c.name == "ARMAG" || c.name == "ARMAM" || c.name == "ARMAR"))
                {
                    if (c.name == "ARMA" && !MinaOro && !MinaHierro && !Madera && !Arbusto)
                    {
                        // Damage is a base plus the matching INICIO level: ARMA does 1 + Sword, so
                        // Sword 2 removes 3 points. Arrows do 1 + Arrow, ARMAFlecha2 does 2 +
                        // Magic, and the explosive ball does a flat 20.
                        Energia = Energia - 1 - INICIO.Sword;
                        BarraTodo.SetActive(true);
                    }
                    if (c.name == "ARMAFlecha" && !MinaOro && !MinaHierro && !Madera && !Arbusto)
                    {
                        Energia = Energia - 1 - INICIO.Arrow;
                        BarraTodo.SetActive(true);
                    }
                    if (c.name == "ARMAFlecha2" && !MinaOro && !MinaHierro && !Madera && !Arbusto)
                    {
                        Energia = Energia - 2 - INICIO.Magic;
                        BarraTodo.SetActive(true);
                    }
                    if (c.name == "ARMABolaEXP(Clone)" && !MinaOro && !MinaHierro && !Madera)
                    {
                        Energia -= 20;
                        BarraTodo.SetActive(true);
                    }
                    // Gathering yields 1 plus the matching INICIO bonus and costs the node 1
                    // point; for example, HERRERO 2 gives 3 gold. The else-if chain yields at most
                    // one resource per hit, and once the stock reaches INICIO.AlmacenGeneral the
                    // hit yields nothing and costs nothing.
                    if (MinaOro && c.name == "ARMAG" && INICIO.Gold < INICIO.AlmacenGeneral)
                    {
                        INICIO.Gold = INICIO.Gold + 1 + INICIO.HERRERO;
                        Energia -= 1;
                        INICIO.GoldTemp = INICIO.GoldTemp + 1 + INICIO.HERRERO;
                        BarraTodo.SetActive(true);
                    }
                    else if (MinaHierro && c.name == "ARMAG" && INICIO.Iron < INICIO.AlmacenGeneral)
                    {
                        INICIO.Iron = INICIO.Iron + 1 + INICIO.HERRERO;
                        Energia -= 1;
                        INICIO.IronTemp = INICIO.IronTemp + 1 + INICIO.HERRERO;
                        BarraTodo.SetActive(true);
                    }
                    else if (Madera && c.name == "ARMAM" && INICIO.Wood < INICIO.AlmacenGeneral)
                    {
                        INICIO.Wood = INICIO.Wood + 1 + INICIO.CARPINTERO;
                        Energia -= 1;
                        INICIO.WoodTemp = INICIO.WoodTemp + 1 + INICIO.CARPINTERO;
                        BarraTodo.SetActive(true);
                    }
                    else if (Arbusto && c.name == "ARMAR" && INICIO.Baya < INICIO.AlmacenGeneral)
                    {
                        INICIO.Baya = INICIO.Baya + 1 + INICIO.ALMACEN;
                        Energia -= 1;
                        INICIO.BayaTemp = INICIO.BayaTemp + 1 + INICIO.ALMACEN;
                        BarraTodo.SetActive(true);
                    }
                    // EnergiaTemp holds the full value from Start, so the bar shrinks from 1
                    // toward 0 as hits land.
                    float ratio = Energia / EnergiaTemp;
                    Vector3 scale = this.Barra.transform.localScale;
                    scale.x = ratio;
                    this.Barra.transform.localScale = scale;
                    // In Battle, every hit that gets this far moves one unit of each enemy stock
                    // that is above zero to the player. For example, BayaENE 5 becomes 4 and Baya
                    // rises by 1, unless Baya is already at AlmacenGeneral, in which case that
                    // unit is simply removed from the enemy.
                    if (Application.loadedLevelName == "Battle")
                    {
                        if (INICIO.BayaENE > 0)
                        {
                            INICIO.BayaENE--;
                            if (INICIO.Baya < INICIO.AlmacenGeneral)
                            {
                                INICIO.Baya++;
                            }
                        }
                        if (INICIO.WoodENE > 0)
                        {
                            INICIO.WoodENE--;
                            if (INICIO.Wood < INICIO.AlmacenGeneral)
                            {
                                INICIO.Wood++;
                            }
                        }
                        if (INICIO.GoldENE > 0)
                        {
                            INICIO.GoldENE--;
                            if (INICIO.Gold < INICIO.AlmacenGeneral)
                            {
                                INICIO.Gold++;
                            }
                        }
                        if (INICIO.IronENE > 0)
                        {
                            INICIO.IronENE--;
                            if (INICIO.Iron < INICIO.AlmacenGeneral)
                            {
                                INICIO.Iron++;
                            }
                        }
                    }
                    // Written as !(Energia > 0), so zero, negative values and NaN all count as
                    // destroyed.
                    if (!(Energia > 0))
                    {
                        Energia = 0;
                        Muerto = true;
                        if (Madera)
                        {
                            GameObject.Instantiate(Tocon, gameObject.transform.position, rot);
                        }
                        GameObject.Instantiate(EXPLO, gameObject.transform.position, rot);
                        INICIO.ENEMIGOS--;
                        if (OBJETIVOMision)
                        {
                            INICIO.MisOk = true;
                        }
                        // A generator destroyed before finishing its wave takes its unspawned
                        // units off the target; for example, a target of 30 with 12 left to spawn
                        // becomes 18, so the wave can still end.
                        if (!(MaximoGenerado <= 0) && GENERADOR)
                        {
                            INICIO.ObjetivoEnemigos = (int)(INICIO.ObjetivoEnemigos - MaximoGenerado);
                        }
                        // Integer Random.Range excludes the upper bound, so the score is 25 times
                        // a roll of 1 to 29 times INICIO.NoPuntua; a roll of 4 with NoPuntua 1
                        // adds 100, and NoPuntua 0 adds nothing.
                        INICIO.Puntos += 25 * UnityEngine.Random.Range(1, 30) * INICIO.NoPuntua;
                        UnityEngine.Object.Destroy(gameObject);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Spawns one round of enemies, then holds Pas for TiempoGenerado seconds, so the copies Update
    /// starts every frame do nothing until the next round is due.
    /// </summary>
    public virtual IEnumerator GENERAR()
    {
        // Outside Battle no round runs while INICIO.ENEMIGOSRestar is 50 or more; the call ends
        // without touching Pas or MaximoGenerado, so spawning resumes once the count drops.
        if (INICIO.ENEMIGOSRestar >= 50 && !BATTLE)
        {
            yield break;
        }
        if (!Pas)
        {
            Pas = true;
            // In Battle each round spawns one unit of every type still short of its INICIO count,
            // so a single round can produce up to twelve units; each Sol counter stops its type at
            // the requested number.
            if (BATTLE)
            {
                if (INICIO.GuerrerosENE > 0 && Sol1 < INICIO.GuerrerosENE)
                {
                    Sol1++;
                    GameObject soldado = GameObject.Instantiate(SoldadoENE[0], gameObject.transform.position, rot);
                    soldado.SetActive(true);
                    // Integer Random.Range gives -9 to 8, so units land in an 18 by 18 square
                    // around the spawner.
                    soldado.transform.Translate(UnityEngine.Random.Range(-9, 9), 0, UnityEngine.Random.Range(-9, 9));
                    // Any Battle spawn sets TiempoGenerado to zero, so later rounds from this
                    // object follow each other about one frame apart.
                    TiempoGenerado = 0;
                }
                if (INICIO.ArquerosENE > 0 && Sol2 < INICIO.ArquerosENE)
                {
                    Sol2++;
                    GameObject soldado = GameObject.Instantiate(SoldadoENE[1], gameObject.transform.position, rot);
                    soldado.SetActive(true);
                    soldado.transform.Translate(UnityEngine.Random.Range(-9, 9), 0, UnityEngine.Random.Range(-9, 9));
                    TiempoGenerado = 0;
                }
                if (INICIO.PikerosENE > 0 && Sol3 < INICIO.PikerosENE)
                {
                    Sol3++;
                    GameObject soldado = GameObject.Instantiate(SoldadoENE[2], gameObject.transform.position, rot);
                    soldado.SetActive(true);
                    soldado.transform.Translate(UnityEngine.Random.Range(-9, 9), 0, UnityEngine.Random.Range(-9, 9));
                    TiempoGenerado = 0;
                }
                if (INICIO.HorseENE > 0 && Sol11 < INICIO.HorseENE)
                {
                    Sol11++;
                    GameObject soldado = GameObject.Instantiate(SoldadoENE[3], gameObject.transform.position, rot);
                    soldado.SetActive(true);
                    soldado.transform.Translate(UnityEngine.Random.Range(-9, 9), 0, UnityEngine.Random.Range(-9, 9));
                    TiempoGenerado = 0;
                }
                if (INICIO.CaballeroENE > 0 && Sol4 < INICIO.CaballeroENE)
                {
                    Sol4++;
                    GameObject soldado = GameObject.Instantiate(SoldadoENE[4], gameObject.transform.position, rot);
                    soldado.SetActive(true);
                    soldado.transform.Translate(UnityEngine.Random.Range(-9, 9), 0, UnityEngine.Random.Range(-9, 9));
                    TiempoGenerado = 0;
                }
                if (INICIO.CatapultaENE > 0 && Sol5 < INICIO.CatapultaENE)
                {
                    Sol5++;
                    GameObject soldado = GameObject.Instantiate(SoldadoENE[5], gameObject.transform.position, rot);
                    soldado.SetActive(true);
                    soldado.transform.Translate(UnityEngine.Random.Range(-9, 9), 0, UnityEngine.Random.Range(-9, 9));
                    TiempoGenerado = 0;
                }
                if (INICIO.Mago1ENE > 0 && Sol6 < INICIO.Mago1ENE)
                {
                    Sol6++;
                    GameObject soldado = GameObject.Instantiate(SoldadoENE[6], gameObject.transform.position, rot);
                    soldado.SetActive(true);
                    soldado.transform.Translate(UnityEngine.Random.Range(-9, 9), 0, UnityEngine.Random.Range(-9, 9));
                    TiempoGenerado = 0;
                }
                if (INICIO.Caballero2ENE > 0 && Sol7 < INICIO.Caballero2ENE)
                {
                    Sol7++;
                    GameObject soldado = GameObject.Instantiate(SoldadoENE[7], gameObject.transform.position, rot);
                    soldado.SetActive(true);
                    soldado.transform.Translate(UnityEngine.Random.Range(-9, 9), 0, UnityEngine.Random.Range(-9, 9));
                    TiempoGenerado = 0;
                }
                if (INICIO.CannonENE > 0 && Sol8 < INICIO.CannonENE)
                {
                    Sol8++;
                    GameObject soldado = GameObject.Instantiate(SoldadoENE[8], gameObject.transform.position, rot);
                    soldado.SetActive(true);
                    soldado.transform.Translate(UnityEngine.Random.Range(-9, 9), 0, UnityEngine.Random.Range(-9, 9));
                    TiempoGenerado = 0;
                }
                if (INICIO.AssasinENE > 0 && Sol9 < INICIO.AssasinENE)
                {
                    Sol9++;
                    GameObject soldado = GameObject.Instantiate(SoldadoENE[9], gameObject.transform.position, rot);
                    soldado.SetActive(true);
                    soldado.transform.Translate(UnityEngine.Random.Range(-9, 9), 0, UnityEngine.Random.Range(-9, 9));
                    TiempoGenerado = 0;
                }
                if (INICIO.Mago2ENE > 0 && Sol10 < INICIO.Mago2ENE)
                {
                    Sol10++;
                    GameObject soldado = GameObject.Instantiate(SoldadoENE[10], gameObject.transform.position, rot);
                    soldado.SetActive(true);
                    soldado.transform.Translate(UnityEngine.Random.Range(-9, 9), 0, UnityEngine.Random.Range(-9, 9));
                    TiempoGenerado = 0;
                }
                // Sol12 counts a Titan even when INICIO.TitanOnENE is outside 0 to 3; values 0 to
                // 3 pick SoldadoENE slots 11 to 14, placed 12 units out on the negative x side.
                if (INICIO.TitanENE > 0 && Sol12 < INICIO.TitanENE)
                {
                    Sol12++;
                    if (INICIO.TitanOnENE == 0)
                    {
                        GameObject soldado = GameObject.Instantiate(SoldadoENE[11], gameObject.transform.position, rot);
                        soldado.SetActive(true);
                        soldado.transform.Translate(-12, 0, UnityEngine.Random.Range(-9, 9));
                        TiempoGenerado = 0;
                    }
                    if (INICIO.TitanOnENE == 1)
                    {
                        GameObject soldado = GameObject.Instantiate(SoldadoENE[12], gameObject.transform.position, rot);
                        soldado.SetActive(true);
                        soldado.transform.Translate(-12, 0, UnityEngine.Random.Range(-9, 9));
                        TiempoGenerado = 0;
                    }
                    if (INICIO.TitanOnENE == 2)
                    {
                        GameObject soldado = GameObject.Instantiate(SoldadoENE[13], gameObject.transform.position, rot);
                        soldado.SetActive(true);
                        soldado.transform.Translate(-12, 0, UnityEngine.Random.Range(-9, 9));
                        TiempoGenerado = 0;
                    }
                    if (INICIO.TitanOnENE == 3)
                    {
                        GameObject soldado = GameObject.Instantiate(SoldadoENE[14], gameObject.transform.position, rot);
                        soldado.SetActive(true);
                        soldado.transform.Translate(-12, 0, UnityEngine.Random.Range(-9, 9));
                        TiempoGenerado = 0;
                    }
                }
            }
            else
            {
                // Outside Battle one random prefab from slot 0 to Maximus - 1 spawns 12 units out
                // on one of four sides.
                GameObject soldado = GameObject.Instantiate(SoldadoENE[UnityEngine.Random.Range(0, Maximus)], gameObject.transform.position, rot);
                // Each else-if draws a new Random.Range(1, 5), giving 1 to 4, so the sides are not
                // equally likely. The unit goes to -12 on z with probability 1/4, +12 on x with
                // 3/16, +12 on z with 9/64, and -12 on x with the remaining 27/64.
                if (UnityEngine.Random.Range(1, 5) == 1)
                {
                    soldado.transform.Translate(UnityEngine.Random.Range(-9, 9), 0, -12);
                }
                else if (UnityEngine.Random.Range(1, 5) == 2)
                {
                    soldado.transform.Translate(12, 0, UnityEngine.Random.Range(-9, 9));
                }
                else if (UnityEngine.Random.Range(1, 5) == 3)
                {
                    soldado.transform.Translate(UnityEngine.Random.Range(-9, 9), 0, 12);
                }
                else
                {
                    soldado.transform.Translate(-12, 0, UnityEngine.Random.Range(-9, 9));
                }
            }
            // ENEMIGOS and MaximoGenerado move by one per round, not per unit, even when a Battle
            // round spawns several units.
            INICIO.ENEMIGOS++;
            MaximoGenerado -= 1;
            // At zero or below, GENERADOR is switched off and Update stops starting rounds until
            // Tiempo turns it on again.
            if (!(MaximoGenerado > 0))
            {
                GENERADOR = false;
            }
            INICIO.Reseteo = true;
            INICIO.Reset = true;
            // Pas stays true through this wait, which is what paces the rounds.
            yield return new WaitForSeconds(TiempoGenerado);
            Pas = false;
        }
    }

    /// <summary>
    /// Advances the shared countdown by one second, then blocks further ticks through Tiemp2 for an
    /// interval that depends on the scene and on attacks; that interval sets how fast the clock
    /// runs.
    /// </summary>
    public virtual IEnumerator Tiempo()
    {
        if (!OBJETIVOMision)
        {
            yield break;
        }
        if (!Tiemp2)
        {
            Tiemp2 = true;
            // seg is decremented first and rolled over at zero or below, so 3:01 ticks straight to
            // 2:59, and 10:00 after a re-arm ticks to 9:59.
            seg--;
            if (seg <= 0)
            {
                min--;
                seg = 59;
            }
            // Once min goes below zero the countdown ends: for example, 0:01 ticks to min -1.
            // STATES 1 hands Update over to spawning, GENERADOR lets GENERAR run, and Tiemp2 is
            // cleared without a wait.
            if (min < 0)
            {
                Tiemp2 = false;
                INIS = true;
                INICIO.STATES = 1;
                INICIO.Ataque = true;
                GENERADOR = true;
                yield break;
            }
            // Tick intervals are 0.5 seconds in Battle and otherwise 1 second with no attack, 0.9
            // seconds when some building is hit, and 0.01 seconds when the objective itself is
            // hit, which runs the clock down about once per frame.
            if (Application.loadedLevelName == "Battle")
            {
                yield return new WaitForSeconds(0.5f);
            }
            else if (!Atacado)
            {
                yield return new WaitForSeconds(1);
            }
            else if (AtacadoPpal)
            {
                yield return new WaitForSeconds(0.01f);
            }
            else
            {
                yield return new WaitForSeconds(0.9f);
            }
            Tiemp2 = false;
        }
    }
}
