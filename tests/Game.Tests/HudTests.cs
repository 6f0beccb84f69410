/*
 * Drives INICIO, zoom, Tutorial and Toque by setting INICIO's static fields, calling handler
 * methods directly and stepping frames through Host, then asserts on labels, Time.timeScale, the
 * camera's field of view and which objects are active. Handlers places an INICIO on an inactive
 * object, Camera builds a camera object carrying zoom and Toque with its warning objects, and
 * Touch feeds one tap at the screen's centre.
 */
using UnityEngine;
using Xunit;

public class HudTests : GameTest
{
    [Fact]
    public void RestoShowsUnitsOverPopulationAndTheLoadingSignFollowsCarg()
    {
        INICIO.Guerreros = 2;
        INICIO.Minero = 1;
        INICIO.Carpintero = 1;
        INICIO.Population = 5;
        INICIO.Salvar = true;
        INICIO inicio = TownScreen.Build();
        Host.Run(1f);
        // Two warriors, one miner and one carpenter make 4 units over a population of 5, so the
        // label must read 4/5.
        Assert.Equal("4/5", TextOf(inicio.RESTO));

        LimpiaCol1 sign = Add<LimpiaCol1>();
        sign.a = new GameObject("Cargando");
        Add<Error1>().ERROR = new GameObject("ERROR");
        Add<Menus>().MENU();
        Host.Frame();
        Assert.True(sign.a.activeSelf);
        // Setting the static INICIO.ERROR must hide the loading sign within 0.1 seconds.
        INICIO.ERROR = true;
        Host.Run(0.1f);
        Assert.False(sign.a.activeSelf);
    }

    static INICIO Handlers()
    {
        GameObject panel = new GameObject("INICIO");
        panel.SetActive(false);
        return panel.AddComponent<INICIO>();
    }

    [Fact]
    public void SpeedZoomAndRecruitButtons()
    {
        INICIO inicio = Handlers();
        // With X1 at 0, the first x1 call must set game speed to 2 and the second must bring it
        // back to 1.
        INICIO.X1 = 0;
        inicio.x1();
        Assert.Equal(2f, Time.timeScale);
        inicio.x1();
        Assert.Equal(1f, Time.timeScale);

        Camera camera = Add<Camera>();
        camera.gameObject.AddComponent<zoom>();
        INICIO.ZoomXs = 20;
        // With ZoomXs at 20, one ZOOMxxMenos must leave the field of view at 40 and three calls at
        // 70.
        inicio.ZOOMxxMenos();
        Host.Frame();
        Assert.Equal(40f, camera.fieldOfView);
        inicio.ZOOMxxMenos();
        inicio.ZOOMxxMenos();
        Host.Frame();
        Assert.Equal(70f, camera.fieldOfView);

        INICIO.Bar = 5;
        INICIO.Recluta = false;
        // Recruiting must take one from Bar, 5 to 4, and set Recluta.
        inicio.RECLUTAR();
        Assert.Equal(4, INICIO.Bar);
        Assert.True(INICIO.Recluta);

        // With Tuto at 9 in Escena1, three seconds must show tutos[9], the tenth tutorial object,
        // and stop time with timeScale 0.
        Application.LoadLevel("Escena1");
        INICIO.Tuto = 9;
        INICIO.Guerreros = 1;
        INICIO.CIUDADELA = false;
        Tutorial tutorial = Add<Tutorial>();
        tutorial.tutos = new GameObject[10];
        tutorial.tutos[9] = new GameObject("Tuto 10");
        tutorial.tutos[9].SetActive(false);
        tutorial.GO = true;
        Host.Run(3f);
        Assert.True(tutorial.tutos[9].activeSelf);
        Assert.Equal(0f, Time.timeScale);
    }

    static Toque Camera()
    {
        GameObject cam = new GameObject("Main Camera");
        cam.transform.position = new Vector3(0, 50, 0);
        cam.AddComponent<Camera>();
        cam.AddComponent<zoom>();
        Toque toque = cam.AddComponent<Toque>();
        toque.NoToca = new GameObject("NoToca");
        toque.NoSepuede1 = new GameObject("NoSepuede1");
        toque.NoSepuede2 = new GameObject("NoSepuede2");
        toque.NoSepuede3 = new GameObject("NoSepuede3");
        toque.NoSepuede4 = new GameObject("NoSepuede4");
        toque.NoSepuede2.SetActive(false);
        return toque;
    }

    static void Touch(TouchPhase phase)
    {
        // Clearing first leaves exactly one touch, so each frame sees only the phase given here.
        Host.Touches.Clear();
        Host.Touches.Add(new Touch { position = new Vector2(Screen.width / 2f, Screen.height / 2f), phase = phase, tapCount = 1 });
    }

    [Fact]
    public void TapOnATreeMakesItTheGatherTarget()
    {
        Toque toque = Camera();
        BoxCollider tree = Add<BoxCollider>("Arbol");
        tree.tag = "Madera";
        INICIO.CIUDADELA = false;
        INICIO.CARPINTERO = 1;
        INICIO.DenominacionPlayer = 1;
        INICIO.Wood = 0;
        INICIO.AlmacenGeneral = 75;
        INICIO.SelecUnity2 = false;
        INICIO.ArbolTemporal = null;
        toque.SELECCIONArbol();
        // A Moved touch must leave ArbolTemporal unset; only a Began touch picks the tree.
        Touch(TouchPhase.Moved);
        Host.Frame();
        Assert.True(INICIO.ArbolTemporal == null);
        Touch(TouchPhase.Began);
        Host.Frame();
        Assert.Same(tree.gameObject, INICIO.ArbolTemporal);

        // With no carpenter, asking to pick a tree must show NoSepuede2, and CERRADO must hide it
        // again.
        INICIO.CARPINTERO = 0;
        toque.SELECCIONArbol();
        Assert.True(toque.NoSepuede2.activeSelf);
        toque.CERRADO();
        Assert.False(toque.NoSepuede2.activeSelf);
    }
}
