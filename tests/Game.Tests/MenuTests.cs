/*
 * Drives the start menu, language, flag, save and reset components through the shared GameTest
 * helpers (Add, Label, TextOf) and Host. The tests check static INICIO fields, PlayerPrefs, files
 * under Application.persistentDataPath and Application.loadedLevelName. Several tests call
 * Host.Reset partway through to stand for a second launch, then build their objects again. What
 * they assert after the reset therefore has to come through PlayerPrefs or saved files.
 */
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests : GameTest
{
    /// <summary>
    /// Builds a MENUOn with fresh GameObjects for its four panels. Names and FTPList start
    /// inactive, so the assertions can tell whether the menu switched them on.
    /// </summary>
    static MENUOn Menu()
    {
        MENUOn menu = Add<MENUOn>();
        menu.StartBTN = new GameObject("StartBTN");
        menu.StartINI = new GameObject("StartINI");
        menu.Names = new GameObject("Names");
        menu.FTPList = new GameObject("FTPList");
        menu.Names.SetActive(false);
        menu.FTPList.SetActive(false);
        return menu;
    }

    [Fact]
    public void TypedNameBecomesThePlayerAndTheMenuGoesOnToTown()
    {
        // With MiPlayerON set to "-", the assertions below expect the Names panel shown and
        // StartBTN hidden.
        INICIO.MiPlayerON = "-";
        MENUOn menu = Menu();
        InputField entry = Add<InputField>();
        entry.inputField = entry.gameObject.AddComponent<UnityEngine.UI.InputField>();
        entry.nameDisplay = entry.gameObject.AddComponent<Text>();
        entry.OK = new GameObject("OK");
        // The field and the display always get the same text. "Al" leaves OK hidden, while "Ana"
        // shows it one frame later.
        entry.inputField.text = entry.nameDisplay.text = "Al";
        Host.Run(0.5f);
        Assert.True(menu.Names.activeSelf);
        Assert.False(menu.StartBTN.activeSelf);
        Assert.False(entry.OK.activeSelf);
        entry.inputField.text = entry.nameDisplay.text = "Ana";
        Host.Frame();
        Assert.True(entry.OK.activeSelf);
        Add<INI>().Uptated();
        Assert.Equal("1", Application.loadedLevelName);

        // On the second run the name typed before must come back into MiPlayerON, with Names
        // hidden, StartBTN shown and Town loaded.
        Host.Reset();
        INICIO.MiPlayerON = "-";
        menu = Menu();
        Host.Run(1f);
        Assert.Equal("Ana", INICIO.MiPlayerON);
        Assert.True(menu.StartBTN.activeSelf);
        Assert.False(menu.Names.activeSelf);
        Assert.Equal("Town", Application.loadedLevelName);

        // INI1.Uptated must store INI.MiPlayerON under the "INICIO.MiPlayerON" PlayerPrefs key,
        // and the value must still be there after another reset.
        INI.MiPlayerON = "Bruno";
        Add<INI1>().Uptated();
        Host.Reset();
        Assert.Equal("Bruno", PlayerPrefs.GetString("INICIO.MiPlayerON"));
    }

    [Fact]
    public void SpanishLabelsAndFlagChoice()
    {
        // Choosing Spanish loads Town. An Idiomas component added to a label then turns "Trade"
        // into "COMERCIO" on the next frame.
        Add<Idioma>().ESP();
        Assert.Equal("Town", Application.loadedLevelName);
        GameObject trade = Label("Trade");
        trade.AddComponent<Idiomas>();
        Host.Frame();
        Assert.Equal("COMERCIO", TextOf(trade));

        // Salvar starts false, so the last assertion shows that picking flag 39 also asks for a
        // save, besides setting FLAG 39 and TERRENO 2.
        INICIO.Salvar = false;
        Add<FLAG>().Flag39();
        Assert.Equal(39, INICIO.FLAG);
        Assert.Equal(2f, INICIO.TERRENO);
        Assert.True(INICIO.Salvar);
    }

    [Fact]
    public void SavedStateLoadsInTheNextRun()
    {
        INICIO.Gold = 40;
        INICIO.NIVEL = 3;
        INICIO.MUROS[5] = 1;
        INICIO.CamSPEED = 2.5f;
        INICIO.Salvar = true;
        Add<PuntoControlS>();
        INICIO.RateCont = 1;
        Raters rating = Add<Raters>();
        rating.Rate = new GameObject("Rate");
        // RateOff runs with RateCont at 1, and the load below expects that 1 back.
        rating.RateOff();
        Host.Frame();

        // Every saved value is zeroed or set back here, so each assertion after the frame can pass
        // only through loading. Cargar must be cleared once the load is done.
        Host.Reset();
        INICIO.Gold = 0;
        INICIO.NIVEL = 0;
        INICIO.MUROS[5] = 0;
        INICIO.RateCont = 0;
        INICIO.CamSPEED = 1;
        Add<PuntoControlS>();
        INICIO.Cargar = true;
        Host.Frame();
        Assert.Equal(40, INICIO.Gold);
        Assert.Equal(3f, INICIO.NIVEL);
        Assert.Equal(1, INICIO.MUROS[5]);
        Assert.Equal(1, INICIO.RateCont);
        Assert.Equal(2.5f, INICIO.CamSPEED);
        Assert.False(INICIO.Cargar);
    }

    [Fact]
    public void ResetAndRankingLoadWhateverTheSaveFoldersHold()
    {
        // INI.Reset must delete a save folder holding a chat file and go to level "0".
        Directory.CreateDirectory(Application.persistentDataPath + "/Pmaore1");
        File.WriteAllText(Application.persistentDataPath + "/Pmaore1/Chat1.txt", "hola");
        Add<INI>().Reset();
        Assert.False(Directory.Exists(Application.persistentDataPath + "/Pmaore1"));
        Assert.Equal("0", Application.loadedLevelName);

        // LoadRank moves to level "2" on its first frame. From there both INI1.Reset and INI.Reset
        // return to "0", this time with no save folder present.
        Add<LoadRank>();
        Host.Frame();
        Assert.Equal("2", Application.loadedLevelName);
        Add<INI1>().Reset();
        Assert.Equal("0", Application.loadedLevelName);
        Application.LoadLevel("2");
        Add<INI>().Reset();
        Assert.Equal("0", Application.loadedLevelName);
    }
}
