/*
 * Runs the online components against a local GameServer that serves files from a temporary folder.
 * Game components write records under Pmaore1 in persistentDataPath, Serve copies them onto the
 * server, and other components read them back as the owner or as a rival. The constructor picks a
 * free loopback port and publishes the server URL in GAME_SERVER_URL; Dispose stops the server
 * before deleting its folder. Row builds ranking rows by reflection, and AttackFails checks that a
 * failed attack sets INICIO.ERROR without loading Battle.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class OnlineTests : GameTest
{
    /// <summary>
    /// The GUID gives each test instance a folder of its own.
    /// </summary>
    readonly string served = Path.Combine(Path.GetTempPath(), "game-server-" + Guid.NewGuid().ToString("N"));
    readonly GameServer server;

    public OnlineTests()
    {
        // Port 0 makes the system choose a free port. The listener is stopped at once so the
        // server can take that number.
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        server = new GameServer(Directory.CreateDirectory(served).FullName, port);
        // Set again for every instance, so the variable names this instance's server.
        Environment.SetEnvironmentVariable("GAME_SERVER_URL", server.Url);
        Directory.CreateDirectory(Pmaore1);
    }

    public override void Dispose()
    {
        server.Dispose();
        Directory.Delete(served, true);
        base.Dispose();
    }

    /// <summary>
    /// Ends in a slash, so file names are appended directly, as in Pmaore1 + "{Ana".
    /// </summary>
    string Pmaore1 { get { return Application.persistentDataPath + "/Pmaore1/"; } }

    /// <summary>Puts a file on the server, as the game's uploader would.</summary>
    void Serve(string name, string text)
    {
        // Names carry a folder part such as EAW3Players/, so that folder is created before
        // writing.
        Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(served, name)));
        File.WriteAllText(Path.Combine(served, name), text);
    }

    static GameObject Inactive(string name)
    {
        // Starts inactive with a TextMesh, so a test can check both whether a component switched
        // it on and what text it set.
        GameObject go = new GameObject(name);
        go.AddComponent<TextMesh>();
        go.SetActive(false);
        return go;
    }

    /// <summary>A ranking row as the scene holds it: each GameObject field is a child with a Text.</summary>
    static T Row<T>(Transform parent = null) where T : Component
    {
        // The "Row" tag is what the ranking test searches for. Each GameObject field gets a Label
        // child named after the field, so TextOf can read what the script wrote into it.
        GameObject row = new GameObject(typeof(T).Name) { tag = "Row" };
        row.transform.parent = parent;
        row.AddComponent<Image>();
        row.AddComponent<Animator>().enabled = false;
        T script = row.AddComponent<T>();
        // GetFields() with no binding flags returns only public fields, so non-public GameObject
        // fields stay unset.
        foreach (FieldInfo field in typeof(T).GetFields())
            if (field.FieldType == typeof(GameObject))
            {
                GameObject child = Label(field.Name);
                child.transform.parent = row.transform;
                field.SetValue(script, child);
            }
        return script;
    }

    /// <summary>
    /// Runs the player's own-record reader for one second with city and INISub inactive; the caller
    /// checks which of the two came on.
    /// </summary>
    static LecturaInicial OwnRecordCheck(string player)
    {
        INICIO.MiPlayerON = player;
        LecturaInicial own = Add<LecturaInicial>();
        own.city = Inactive("city");
        own.INISub = Inactive("INISub");
        own.Usuario = Label("Usuario");
        Host.Run(1f);
        return own;
    }

    [Fact]
    public void APublishedRecordIsReadByARivalAndByItsOwner()
    {
        // Ana's record gets distinct values, so the rival's side can check that each one arrived.
        INICIO.MiPlayerON = "Ana";
        INICIO.NIVEL = 3;
        INICIO.Gold = 60;
        INICIO.Puntos = 500;
        INICIO.TORRE1 = 1;
        INICIO.Cannon2 = 1;
        INICIO.MUROS[4] = 1;
        INICIO.RAZA = 3;
        INICIO.FINs = false;
        PuntoCPlayer publisher = Add<PuntoCPlayer>();
        publisher.UPloader2 = Inactive("UPloader2");
        // After half a second the upload marker shows, and the file the publisher left under
        // Pmaore1 is served as EAW3Players/{Ana.
        Host.Run(0.5f);
        Assert.True(publisher.UPloader2.activeSelf);
        Serve("EAW3Players/{Ana", File.ReadAllText(Pmaore1 + "{Ana"));

        // Right after publishing, Ana's own check shows INISub rather than city and takes 500 as
        // the server points.
        LecturaInicial own = OwnRecordCheck("Ana");
        Assert.True(own.INISub.activeSelf);
        Assert.False(own.city.activeSelf);
        Assert.Equal(500, INICIO.PuntosServer);

        // Bob reads Ana's record. Gold 60 arrives as GoldENE 30, while level 3, tower, cannon,
        // wall slot 4 and 500 points arrive unchanged.
        INICIO.MiPlayerON = "Bob";
        INICIO.USER = "{Ana";
        INICIO.EstadoBatalla = 0;
        LecturaUser rival = Add<LecturaUser>();
        rival.UpLoader = Inactive("Uploader");
        rival.city3 = Inactive("city3");
        Host.Run(0.5f);
        Assert.True(rival.city3.activeSelf);
        Assert.Equal(3f, INICIO.NIVELENE);
        Assert.Equal(30, INICIO.GoldENE);
        Assert.Equal(1, INICIO.TORRE1ene);
        Assert.Equal(1, INICIO.Cannon2ene);
        Assert.Equal(1, INICIO.MUROSene[4]);
        Assert.Equal(500, INICIO.PuntosENE);
        Assert.True(rival.UpLoader.activeSelf);
        Assert.Equal("{Ana", rival.UpLoader.GetComponent<TextMesh>().text);

        // The file LecturaFinal leaves under Pmaore1 is served again. A fresh read must still find
        // Cannon2ene 1 after the field is zeroed.
        LecturaFinal final = Add<LecturaFinal>();
        final.User = "{Ana";
        final.UpLoader = Inactive("Uploader");
        Host.Run(0.5f);
        Assert.True(final.UpLoader.activeSelf);
        Serve("EAW3Players/{Ana", File.ReadAllText(Pmaore1 + "{Ana"));
        INICIO.Cannon2ene = 0;
        Add<LecturaUser>().UpLoader = Inactive("Uploader");
        Host.Run(0.5f);
        Assert.Equal(1, INICIO.Cannon2ene);

        // On her next check Ana sees city instead of INISub, with Bob's name in Usuario.
        own = OwnRecordCheck("Ana");
        Assert.True(own.city.activeSelf);
        Assert.Equal("Bob", TextOf(own.Usuario));

        // A record of sixty "0" lines for Cid sends the rival reader to the List level.
        Serve("EAW3Players/{Cid", string.Join("\n", Array.ConvertAll(new string[60], line => "0")));
        INICIO.USER = "{Cid";
        Add<LecturaUser>().UpLoader = Inactive("Uploader");
        Host.Run(0.5f);
        Assert.Equal("List", Application.loadedLevelName);
    }

    /// <summary>An attack that must end in the error state, without loading the battle.</summary>
    static void AttackFails(Action atack)
    {
        // ERROR is cleared first, so only this attack can set it.
        INICIO.ERROR = false;
        atack();
        Host.Run(0.5f);
        Assert.True(INICIO.ERROR);
        Assert.NotEqual("Battle", Application.loadedLevelName);
    }

    [Fact]
    public void AttackingARankedPlayerLoadsTheBattleAndAShortRecordIsAnError()
    {
        // Ana is served an empty attack file and a record of 90 empty lines. Cid later gets the
        // single line "corto".
        INI.ScoreList = "1200";
        INICIO.MiPlayerON = "Bob";
        Serve("EAW3Ataques/{Ana@", "");
        Serve("EAW3Players/{Ana", string.Join("\n", new string[90]));
        INI.PlayersList = "Ana";
        // A frame passes before PlayersList changes, so each row is built while its own name is
        // set.
        PlayerPos ana = Row<PlayerPos>();
        Host.Frame();
        Serve("EAW3Players/{Cid", "corto\n");
        INI.PlayersList = "Cid";
        PlayerPos cid = Row<PlayerPos>();
        Host.Frame();
        AttackFails(cid.Atack);
        ana.Atack();
        Host.Run(0.5f);
        Assert.Equal("Ana", INICIO.MiPlayerONene);
        Assert.Equal("Battle", Application.loadedLevelName);

        // Ana publishes with 1200 points and FLAG 3, so her file is named {Ana@1200$3}& and is
        // served under EAW2.
        Host.Reset();
        INICIO.MiPlayerON = "Ana";
        INICIO.Puntos = 1200;
        INICIO.FLAG = 3;
        PuntoCPlayerRANK rank = Add<PuntoCPlayerRANK>();
        rank.UPloader2 = Inactive("UPloader2");
        Host.Run(0.5f);
        Serve("EAW2/{Ana@1200$3}&", File.ReadAllText(Pmaore1 + "{Ana@1200$3}&"));
        INICIO.MiPlayerON = "Bob";
        INICIO.FLAGRanking = 3;
        // Cid has a short record on the server and Dan none. Both attacks must fail, and Dan's
        // failure must leave no local file.
        Serve("EAW2/{Cid@1200$3}&", "corto\n");
        foreach (string rival in new[] { "Cid", "Dan" })
        {
            INI.PlayersList = rival;
            GeneraText failing = Row<GeneraText>();
            Host.Frame();
            AttackFails(failing.Atack);
        }
        Assert.False(File.Exists(Pmaore1 + "{Dan@1200$3}&"));
        INI.PlayersList = "Ana";
        GeneraText row = Row<GeneraText>();
        Host.Frame();
        row.Atack();
        Host.Run(0.5f);
        Assert.Equal("Battle", Application.loadedLevelName);
    }

    [Fact]
    public void TheRankingListSortsRemovesRepeatsAndPlacesThePlayer()
    {
        INICIO.MiPlayerON = "Bob";
        INICIO.LIGASup = 0;
        GameObject prefabs = new GameObject("Prefabs");
        prefabs.SetActive(false);
        GeneradorPaneles panels = Add<GeneradorPaneles>("Lista");
        panels.objetoAInstanciar = Row<PlayerPos>(prefabs.transform).gameObject;
        TextMesh listing = Add<TextMesh>("CreaLista");
        listing.text = "Nada";
        listing.gameObject.AddComponent<CreaLista>();
        Host.Frame();
        // Ana appears twice, at 300 and 90. The expected order Ana 300, Bob 200, Cid 100 keeps one
        // Ana row with the higher score and sorts descending. That puts Bob at Pos 2 with LIGA 1,
        // and his own row shows no ATACK button.
        File.WriteAllText(Application.persistentDataPath + "/Temp.txt", "lista\n{Cid@100$1}&\n{Ana@300$2}&\n{Bob@200$3}\n{Ana@90$2}&\n");
        listing.text = "OK";
        Host.Run(1f);
        Assert.Equal(2, INICIO.Pos);
        Assert.Equal(1, INICIO.LIGA);
        GameObject[] rows = GameObject.FindGameObjectsWithTag("Row");
        Assert.Equal(new[] { "Ana", "Bob", "Cid" }, Array.ConvertAll(rows, r => TextOf(r.GetComponent<PlayerPos>().playtext)));
        Assert.Equal("300", TextOf(rows[0].GetComponent<PlayerPos>().scoretext));
        Assert.False(rows[1].GetComponent<PlayerPos>().ATACK.activeSelf);

        Host.Reset();
        string records = "lista\n";
        // Places 1 to 24 score 999 down to 976. Bob's 60 comes after them, giving Pos 25 and
        // MiLIGA 1.
        for (int place = 1; place < 25; place++) records += "{P" + place + "@" + (1000 - place) + "$1}&\n";
        File.WriteAllText(Application.persistentDataPath + "/Temp.txt", records + "{Bob@60$1}&\n");
        Add<TextMesh>("CreaLista").gameObject.AddComponent<CreaLista>();
        Host.Run(0.5f);
        Assert.Equal(25, INICIO.Pos);
        Assert.Equal(1, INICIO.MiLIGA);

        Host.Reset();
        File.WriteAllText(Application.persistentDataPath + "/Temp.txt", "lista\n{Ana@2000$1}&\n{Bob@2000$2}&\n");
        // Two records with equal scores must both count, giving TotalElementos 2.
        Add<TextMesh>("CreaLista1").gameObject.AddComponent<CreaLista1>().Updating = new GameObject("Updating");
        Host.Run(0.5f);
        Assert.Equal(2, INICIO.TotalElementos);
    }

    [Fact]
    public void ChatAddsTheTypedLineAndWritesTheLog()
    {
        INICIO.MiPlayerON = "Ana";
        INICIO.TextoChat = "Bob:\nhola";
        GeneraTexto chat = Add<GeneraTexto>();
        chat.playtext = Label("Chat");
        chat.Activa = Inactive("Activa");
        chat.Nuevotext = new GameObject("Entrada");
        UnityEngine.UI.InputField input = chat.Nuevotext.AddComponent<UnityEngine.UI.InputField>();
        // With the field still empty, AddText leaves the chat unchanged.
        chat.AddText();
        Assert.Equal("Bob:\nhola", INICIO.TextoChat);
        input.text = "buenas";
        // Typed text is appended after a blank line and "Ana:". The whole chat then goes to
        // Chat1.txt and to playtext, the field is emptied and Activa reads OK.
        chat.AddText();
        Host.Frame();
        Assert.Equal("Bob:\nhola\n\nAna:\nbuenas", INICIO.TextoChat);
        Assert.Equal(INICIO.TextoChat, File.ReadAllText(Pmaore1 + "Chat1.txt"));
        Assert.Equal("", input.text);
        Assert.Equal("OK", chat.Activa.GetComponent<TextMesh>().text);
        Assert.Equal(INICIO.TextoChat, TextOf(chat.playtext));
    }
}
