/*
 * Exercises town and battle components: the building scan and wall rebuild, mining, training and
 * deploying units, mission maps and timers, enemy combat and doors. Each component is added to a
 * bare GameObject, its public fields are filled with fresh GameObjects, and Host is advanced by
 * frames or seconds. Collisions are raised with Host.Send, naming the Unity message and passing a
 * collider. Results are read from static INICIO fields, from object names carrying the "(Clone)"
 * suffix Unity gives instantiated copies, and from Application.loadedLevelName.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.AI;
using Xunit;

public class TownTests : GameTest
{
    /// <summary>
    /// Inactive, so a template object does nothing by itself in the scene.
    /// </summary>
    static GameObject Prefab(string name)
    {
        GameObject prefab = new GameObject(name);
        prefab.SetActive(false);
        return prefab;
    }

    [Fact]
    public void ScanFindsBuildingsAndUnitsAndALoadRebuildsTheWalls()
    {
        // Player side 1 with an empty target list, and walls set in slots 3 and 4 but not 5.
        INICIO.DenominacionPlayer = 1;
        Array.Clear(INICIO.ObjetivoPlayer);
        INICIO.AnalisisPlay = false;
        INICIO.MUROS[3] = 1;
        INICIO.MUROS[4] = 1;
        INICIO.MUROS[5] = 0;
        INICIO.Salvar = true;
        Directory.CreateDirectory(Application.persistentDataPath + "/Potk9");
        TownScreen.Build();
        // One Construction object and one Player unit for the scan. The unit must become
        // ObjetivoPlayer[0] with its tag changed to Target.
        new GameObject("Torre").tag = "Construction";
        GameObject unit = new GameObject("Guerrero") { tag = "Player" };
        // Spots 3 to 5 have an empty Label and follow MUROS, while spot 6 labelled MuroEne follows
        // MUROSene.
        foreach (int id in new[] { 3, 4, 5 })
        {
            GeneraMuro spot = Add<GeneraMuro>("Muro spot " + id);
            spot.ID = id;
            spot.Label = "";
            spot.Objetivo = new GameObject("Muro " + id);
        }
        INICIO.MUROSene[6] = 1;
        GeneraMuro enemySpot = Add<GeneraMuro>("Muro enemigo");
        enemySpot.ID = 6;
        enemySpot.Label = "MuroEne";
        enemySpot.Objetivo = new GameObject("MuroEne 6");
        Host.Run(2f);
        // Three objects end up tagged Finish. Walls 3 and 4 go from 1 to 2, wall 4 and enemy wall
        // 6 are cloned, and empty slot 5 is not.
        Assert.Equal(3, Array.FindAll(INICIO.Objetivo, o => o != null && o.tag == "Finish").Length);
        Assert.Same(unit, INICIO.ObjetivoPlayer[0]);
        Assert.Equal("Target", unit.tag);
        Assert.Equal(2, INICIO.MUROS[3]);
        Assert.Equal(2, INICIO.MUROS[4]);
        Assert.True(GameObject.Find("Muro 4(Clone)") != null);
        Assert.True(GameObject.Find("Muro 5(Clone)") == null);
        Assert.True(GameObject.Find("MuroEne 6(Clone)") != null);
    }

    /// <summary>
    /// Gives EnergiaConstruccion the bar, ARMAS and explosion objects it reads; EXPLO stays
    /// inactive.
    /// </summary>
    static EnergiaConstruccion Structure(string name)
    {
        EnergiaConstruccion node = Add<EnergiaConstruccion>(name);
        node.Barra = new GameObject("Barra");
        node.BarraTodo = new GameObject("BarraTodo");
        node.EXPLO = Prefab("EXPLO");
        node.ARMAS = new GameObject("ARMAS");
        return node;
    }

    [Fact]
    public void AMineHitByItsToolPaysWithTheSmithBonusUpToTheStore()
    {
        INICIO.STOPTodo = false;
        INICIO.NIVEL = 0;
        INICIO.HERRERO = 2;
        INICIO.Gold = 0;
        INICIO.AlmacenGeneral = 75;
        // With HERRERO 2 and NIVEL 0, one ARMAG hit pays 3 gold and drops energy from 10 to 9,
        // which scales Barra to 0.9.
        EnergiaConstruccion mine = Structure("Mina");
        mine.MinaOro = true;
        mine.gameObject.AddComponent<BoxCollider>();
        mine.Energia = 10;
        Host.Run(0.5f);
        Collider tool = Add<BoxCollider>("ARMAG");
        Host.Send(mine.gameObject, "OnTriggerEnter", tool);
        Assert.Equal(3, INICIO.Gold);
        Assert.Equal(9f, mine.Energia);
        Assert.Equal(0.9f, mine.Barra.transform.localScale.x, 3);

        // With Gold already at AlmacenGeneral's 75, a hit pays nothing and leaves energy at 9.
        INICIO.Gold = 75;
        Host.Send(mine.gameObject, "OnTriggerEnter", tool);
        Assert.Equal(75, INICIO.Gold);
        Assert.Equal(9f, mine.Energia);

        // LimpiaCol must destroy the Madera-tagged object but not the tool. Host.Run lets the
        // destroy take effect, and Unity's == null is then true for the destroyed object.
        GameObject cleaner = Add<LimpiaCol>().gameObject;
        GameObject wood = Add<BoxCollider>("Madera").gameObject;
        wood.tag = "Madera";
        Host.Send(cleaner, "OnTriggerEnter", wood.GetComponent<Collider>());
        Host.Send(cleaner, "OnTriggerEnter", tool);
        Host.Run(0.3f);
        Assert.True(wood == null);
        Assert.True(tool != null);
    }

    [Fact]
    public void TrainingAndDeployingUnits()
    {
        EnergiaCPlayer barracks = Add<EnergiaCPlayer>("Barraca");
        barracks.BarraTodo = new GameObject("BarraTodo");
        barracks.OBJETIVO = new GameObject("OBJETIVO");
        barracks.GENE = new GameObject("Lancero");
        barracks.GENE2 = new GameObject("Arquero");
        // TiempoGenerado 1 with TiempoGeneradoINI 2: the Lancero is not out after 1 second but is
        // after 2.5. Genera2, called in between, has its Arquero out only after 3 more seconds.
        barracks.TiempoGeneradoINI = 2f;
        barracks.TiempoGenerado = 1f;
        Host.Frame();
        barracks.Genera();
        Host.Run(1f);
        barracks.Genera2();
        Assert.True(GameObject.Find("Lancero(Clone)") == null);
        Host.Run(1.5f);
        Assert.True(GameObject.Find("Lancero(Clone)") != null);
        Assert.True(GameObject.Find("Arquero(Clone)") == null);
        Host.Run(3f);
        Assert.True(GameObject.Find("Arquero(Clone)") != null);

        ToquGene gene = Add<ToquGene>("Camara");
        // There are 45 inactive prefabs, named Unidad 1 to 45. With RAZA 4 and GRUPOS 1, aGuerrero
        // spends one of three Guerreros and places an active copy of Unidad 29 (index 28) with z
        // between -14.1 and -9.9.
        gene.Objetivo = new GameObject[45];
        for (int i = 0; i < gene.Objetivo.Length; i++) gene.Objetivo[i] = Prefab("Unidad " + (i + 1));
        gene.GeneradorPlayers = new GameObject("CargaPlayers").transform;
        INICIO.RAZA = 4;
        INICIO.Guerreros = 3;
        INICIO.GRUPOS = 1;
        gene.aGuerrero();
        Assert.Equal(2, INICIO.Guerreros);
        GameObject warrior = GameObject.Find("Unidad 29(Clone)");
        Assert.True(warrior != null && warrior.activeSelf);
        Assert.InRange(warrior.transform.position.z, -14.1f, -9.9f);
    }

    [Fact]
    public void MissionMapsCountdownAndWin()
    {
        foreach (int map in new[] { 50, 60, 61 })
        {
            MAPASBtn maps = Add<MAPASBtn>();
            // Mapa50, Mapa60 and Mapa61 are found by reflection, and each must load Escena with
            // the same number.
            typeof(MAPASBtn).GetMethod("Mapa" + map).Invoke(maps, null);
            Host.Run(0.2f);
            Assert.Equal("Escena" + map, Application.loadedLevelName);
        }

        Application.LoadLevel("Escena1");
        INICIO.STOPTodo = false;
        INICIO.ENEMIGOSRestar = 0;
        EnergiaConstruccion.Atacado = false;
        EnergiaConstruccion.seg = 0;
        EnergiaConstruccion target = Structure("Castillo");
        target.OBJETIVOMision = true;
        target.Edificio = true;
        target.OBJETIVO = new GameObject("OBJETIVO");
        target.Timer = new GameObject("Timer");
        target.Timer.AddComponent<TextMesh>();
        target.SoldadoENE = new[] { new GameObject("Enemigo") };
        // After 2 seconds the timer reads 9:58, a countdown from ten minutes. Running 620 more
        // seconds sets STATES 1 and brings out an enemy copy.
        Host.Run(2f);
        Assert.Equal("9:58", target.Timer.GetComponent<TextMesh>().text);
        Host.Run(620f);
        Assert.Equal(1, INICIO.STATES);
        Assert.True(GameObject.Find("Enemigo(Clone)") != null);

        INICIO inicio = TownScreen.Build();
        INICIO.Salvar = true;
        Host.Run(1f);
        INICIO.NIVEL = 2;
        int points = INICIO.Puntos;
        // A second after the town is built, MissionOKs raises NIVEL from 2 to 3, adds 100 points
        // and loads Ciudad.
        inicio.MissionOKs();
        Host.Run(2f);
        Assert.Equal(3f, INICIO.NIVEL);
        Assert.Equal(points + 100, INICIO.Puntos);
        Assert.Equal("Ciudad", Application.loadedLevelName);
    }

    [Fact]
    public void AnEnemyChasesAttacksAndDiesUnderFiveSwordHits()
    {
        INICIO.STOPTodo = false;
        INICIO.Reset = false;
        INICIO.NIVEL = 0;
        INICIO.Sword = 0;
        INICIO.NoPuntua = 1;
        INICIO.DenominacionPlayer = 1;
        GameObject target = new GameObject("Guerrero") { tag = "Target" };
        // The target stands 20 units away on x. Estados is 1 after half a second and 2 after four
        // more seconds.
        target.transform.position = new Vector3(20, 0, 0);
        INICIO.ObjetivoPlayer[0] = target;
        EnemigoBeta enemy = Enemy("Enemigo");
        enemy.gameObject.AddComponent<NavMeshAgent>();
        Host.Run(0.5f);
        Assert.Equal(1, enemy.Anix.GetInteger("Estados"));
        Host.Run(4f);
        Assert.Equal(2, enemy.Anix.GetInteger("Estados"));

        // The Horse enemy, with the first enemy as CABALLO, dies to five ARMA hits without
        // changing ENEMIGOSRestar or ObjetivoEnemigos.
        EnemigoBeta rider = Enemy("Jinete");
        rider.Horse = true;
        rider.CABALLO = enemy.gameObject;
        Host.Run(0.1f);
        INICIO.Refuerzos = false;
        int remaining = INICIO.ENEMIGOSRestar, objective = INICIO.ObjetivoEnemigos;
        Collider sword = Add<BoxCollider>("ARMA");
        for (int hit = 0; hit < 5; hit++) Host.Send(rider.gameObject, "OnTriggerEnter", sword);
        Host.Frame();
        Assert.True(rider.gameObject == null);
        Assert.Equal(remaining, INICIO.ENEMIGOSRestar);
        Assert.Equal(objective, INICIO.ObjetivoEnemigos);

        // The first enemy dies to the same five hits, adds 1 or 2 points with Sword 0, and lowers
        // ENEMIGOSRestar by one.
        int points = INICIO.Puntos;
        for (int hit = 0; hit < 5; hit++) Host.Send(enemy.gameObject, "OnTriggerEnter", sword);
        Host.Frame();
        Assert.True(enemy.gameObject == null);
        Assert.InRange(INICIO.Puntos - points, 1, 2);
        Assert.Equal(remaining - 1, INICIO.ENEMIGOSRestar);

        Collider attacker = Add<BoxCollider>("Atacante");
        attacker.tag = "Finish";
        // A Finish-tagged collider staying in the door sets Estados 1 on the WallDoor's Animator.
        // The door whose name starts with "Enemigo" stays at 0.
        Puerta ownDoor = Add<Puerta>("WallDoor"), enemyDoor = Add<Puerta>("Enemigo WallDoor");
        foreach (Puerta door in new[] { ownDoor, enemyDoor })
        {
            door.a = door.gameObject.AddComponent<Animator>();
            Host.Send(door.gameObject, "OnTriggerStay", attacker);
        }
        Assert.Equal(1, ownDoor.a.GetInteger("Estados"));
        Assert.Equal(0, enemyDoor.a.GetInteger("Estados"));
    }

    /// <summary>
    /// Fills the Animator, bar objects and inactive EXPLO prefab the enemy reads.
    /// </summary>
    static EnemigoBeta Enemy(string name)
    {
        EnemigoBeta enemy = Add<EnemigoBeta>(name);
        enemy.Anix = enemy.gameObject.AddComponent<Animator>();
        enemy.Barra = new GameObject("Barra");
        enemy.BarraTodo = new GameObject("BarraTodo");
        enemy.EXPLO = Prefab("EXPLO");
        return enemy;
    }
}
