/*
 * Checks what the uScript graphs do on levels 2 and 3 through the example's commands. Most results
 * are read from the master component's NodeValues, where the graphs publish their variables under
 * keys of the form "graph.uscript:name".
 */
using UnityEngine;
using Xunit;

/// <summary>
/// The jobs of the uScript graphs, on the example's levels 2 and 3.
/// </summary>
public class uScriptTests : Partida
{
    private static object Valor(string clave)
    {
        // The dictionary indexer throws if the graph has not yet published the key.
        return uScript_MasterComponent.LatestMasterComponent.NodeValues[clave];
    }

    [Fact]
    public void uColision_ThePlayerEnteringSendsIncreaseScoreToTheLevelManager_ThenDestroysThePickup()
    {
        // 10 frames to the right collect only Moneda1. The LevelManager graph records the event
        // name it received and its new Score.
        Run("click JugarUScript", "axis Horizontal 1", "frames 10", "axis Horizontal 0", "frames 1");
        Assert.Null(Objeto("Moneda1"));
        Assert.NotNull(Objeto("Moneda2"));
        Assert.Equal(1, Valor("uLevelManager.uscript:Score"));
        Assert.Equal("IncreaseScore", Valor("uLevelManager.uscript:9"));
    }

    [Fact]
    public void uLevelManager_EachIncreaseScoreAddsOne_AndTheTenthLoadsLevel2()
    {
        // 20 frames to the right pick up three coins, and 40 more frames reach the tenth, which
        // loads the level with FinalManager.
        Run("level 3", "axis Horizontal 1", "frames 20", "axis Horizontal 0", "frames 1");
        Assert.Equal(3, Valor("uLevelManager.uscript:Score"));
        Run("axis Horizontal 1", "frames 40");
        Assert.NotNull(Objeto("FinalManager"));
    }

    [Fact]
    public void uDetectarMouse_EnteringAndLeavingAssignTheGraphsMaterials_AndAClickLoadsLevel0()
    {
        Run("level 2", "frames 1");
        Renderer renderer = Objeto("Menu").GetComponent<Renderer>();
        Material boton = renderer.materials[0];
        Run("hover Menu");
        Assert.NotSame(boton, renderer.materials[0]);
        Assert.Same(Valor("uDetectarMouse.uscript:11"), renderer.materials[0]);
        // The original material is put back before leaving, so the last check can only pass if the
        // leave handler assigns its own material.
        renderer.materials[0] = boton;
        Run("leave Menu");
        Assert.Same(Valor("uDetectarMouse.uscript:15"), renderer.materials[0]);

        Run("click Menu");
        Assert.NotNull(Objeto("Jugar"));
    }

    [Fact]
    public void uMovimientoSimple_HeldAxesMoveTheOwnerByDirectionTimesDeltaTimeTimesVelocidad()
    {
        Run("level 3", "axis Horizontal 1", "axis Vertical 0.5", "frames 50");
        Assert.Equal(3f, Posicion("Nave").x, 3);
        Assert.Equal(5f, Posicion("Nave").y, 3);
    }

    [Fact]
    public void uColision_AnObjectOfAnotherTagNeitherScoresNorDestroysThePickup()
    {
        // In 80 frames the meteor touches Moneda11. The collision graph records "Meteoro" but
        // neither scores nor destroys the coin.
        Run("level 3", "frames 80");
        Assert.NotNull(Objeto("Moneda11"));
        Assert.Equal("Meteoro", Valor("uColision.uscript:1").ToString());
        Assert.Equal(0, Valor("uLevelManager.uscript:Score"));
    }

    [Fact]
    public void uLevelManager_AnEventOfAnotherNameChangesNothing()
    {
        Run("level 3", "frames 1");
        // The event goes straight to the LevelManager, bypassing the collision graph, to show that
        // only "IncreaseScore" changes the score.
        new uScriptAct_SendCustomEvent().SendCustomEvent("Otro", uScriptCustomEvent.SendGroup.Self, Objeto("LevelManager"));
        Run("frames 1");
        Assert.Equal("Otro", Valor("uLevelManager.uscript:9"));
        Assert.Equal(0, Valor("uLevelManager.uscript:Score"));
    }

    [Fact]
    public void ABreakpointStopsItsNode_AndTheNextUpdateRunsIt()
    {
        const string destroy = "17a555fd-e2d3-4b33-96e4-474aa7177511";
        Run("level 3");
        uScript_MasterComponent master = uScript_MasterComponent.LatestMasterComponent;
        master.Breakpoints.Add(destroy);
        Run("axis Horizontal 1");
        // The graph halts at the breakpointed node within 20 frames. Moneda1 is still present
        // while it waits and is destroyed by the next update, which also clears CurrentBreakpoint.
        Assert.True(Hasta(() => master.CurrentBreakpoint == destroy, 20));
        Run("axis Horizontal 0");
        Assert.NotNull(Objeto("Moneda1"));
        Run("frames 1");
        Assert.Null(Objeto("Moneda1"));
        Assert.Equal(string.Empty, master.CurrentBreakpoint);
    }
}
