/*
 * Checks that the town screen shows gold cut down to the storage cap, and that BorraNoCOl1 objects
 * remove themselves after a wait unless an Isla collider touched them.
 */
using UnityEngine;
using Xunit;

public class BuildTests : GameTest
{
    [Fact]
    public void TownScreenShowsTheCappedResources()
    {
        INICIO.Gold = 90;
        INICIO.AlmacenGeneral = 75;
        INICIO.Salvar = true;
        INICIO inicio = TownScreen.Build();
        Host.Run(1f);
        Assert.Equal("75", TextOf(inicio.GOLD));
        Assert.Equal("75", TextOf(inicio.Alma));
        Assert.Equal("Town", Application.loadedLevelName);
    }

    [Fact]
    public void BorraNoCOl1GoesAfterItsWaitUnlessItTouchedIsla()
    {
        BorraNoCOl1 loose = Add<BorraNoCOl1>();
        BorraNoCOl1 onIsland = Add<BorraNoCOl1>();
        Host.Frame();
        Host.Send(onIsland.gameObject, "OnTriggerStay", Add<BoxCollider>("Isla"));
        // The loose object must still exist after 257 seconds and be gone by 259, so its wait ends
        // between the two.
        Host.Run(257f);
        Assert.True(loose.gameObject != null);
        Host.Run(2f);
        Assert.True(loose.gameObject == null);
        Assert.True(onIsland.gameObject != null);
    }
}
