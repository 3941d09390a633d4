/*
 * Drives levels 0, 1 and 2 of the example through text commands and checks what the game's
 * MonoBehaviours do, judged by positions, object counts, the score text and PlayerPrefs. Each test
 * gets a fresh example from the Partida constructor, and the tests share a few helpers. Disparar
 * makes one press of the fire key, Marcador reads the score text, and Impactar makes a bullet
 * collide with a named object.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The jobs of the MonoBehaviours, on the example's levels 0, 1 and 2.
/// </summary>
public class MonoBehaviourTests : Partida
{
    private static void Disparar()
    {
        // Space is held for exactly one frame, so each call fires a single shot.
        Run("press Space", "frames 1", "release Space");
    }

    private static string Marcador()
    {
        // The LevelManager's TextMesh holds the score text, for example "SCORE: 0001".
        return Objeto("LevelManager").GetComponent<TextMesh>().text;
    }

    /// <summary>
    /// A bullet of the ship's prefab made where the named object is: they touch in the next frame.
    /// </summary>
    private static void Impactar(string nombre)
    {
        Object.Instantiate(Objeto("Nave").GetComponent<MovimientoSimple>().balaPrefab, Posicion(nombre), Quaternion.identity);
        Run("frames 1");
    }

    [Fact]
    public void MovimientoSimple_MovesWithinTheLimits_FiresOnceAPress_AndEndsTheRunOnAnEnemy()
    {
        // 25 frames pushing right bring the ship to x -4, and 50 frames pushing left stop it at x
        // -8.
        Run("level 1", "axis Horizontal 1", "frames 25");
        Assert.Equal(-4f, Posicion("Nave").x, 2);
        Run("axis Horizontal -1", "frames 50");
        Assert.Equal(-8f, Posicion("Nave").x, 2);

        // Space stays held for three frames but only one bullet appears, and it starts near the
        // ship's x of -8.
        Run("axis Horizontal 0", "press Space", "frames 3", "release Space");
        Assert.Equal(1, Cuantos("Bala(Clone)"));
        Assert.InRange(Posicion("Bala(Clone)").x, -8f, -7.8f);

        // Waiting 150 frames on a fresh level 1 with no input lets an enemy reach the ship, and
        // the FinalManager object shows that the run has ended.
        Run("level 1", "frames 150");
        Assert.NotNull(Objeto("FinalManager"));
    }

    [Fact]
    public void juego_Bala_FliesRight_AndIsGoneAfterDuracionOrOnAnEnemy()
    {
        Run("level 1");
        juego_Bala bala = Objeto("Nave").GetComponent<MovimientoSimple>().balaPrefab.GetComponent<juego_Bala>();
        // The change is made on the prefab, so only bullets made after this line carry the shorter
        // lifetime.
        bala.duracion = 0.5f;
        Disparar();
        Run("frames 20");
        Assert.InRange(Posicion("Bala(Clone)").x, -5f, -4f);
        Run("frames 10");
        Assert.Equal(0, Cuantos("Bala(Clone)"));

        // A lifetime of 3 keeps the bullet alive long enough to reach an enemy, so here it
        // disappears because of the hit, which the score of 1 confirms.
        bala.duracion = 3f;
        Disparar();
        Run("frames 70");
        Assert.Equal(0, Cuantos("Bala(Clone)"));
        Assert.Equal("SCORE: 0001", Marcador());
    }

    [Fact]
    public void juego_Enemigo_DriftsLeftAndWraps_AndABulletScoresSpeedsItUpAndSendsItBack()
    {
        Run("level 1", "frames 10");
        Assert.Equal(7f, Posicion("Enemigo").x, 2);

        juego_Enemigo enemigo = Objeto("Enemigo").GetComponent<juego_Enemigo>();
        Disparar();
        // Hasta runs up to 100 frames and stops on the frame the hit raises the speed to 6. The
        // position, explosion count and score checks that follow all belong to that same frame.
        Assert.True(Hasta(() => enemigo.velocidad == 6f, 100));
        Assert.Equal(8f, Posicion("Enemigo").x);
        Assert.InRange(Posicion("Enemigo").y, -4f, 4f);
        Assert.Equal(1, Cuantos("Explosion(Clone)"));
        // The score text lags the hit by one frame, so the frame is run before the text is read.
        Run("frames 1");
        Assert.Equal("SCORE: 0001", Marcador());

        Run("frames 140");
        Assert.InRange(Posicion("Enemigo").x, 7f, 8f);
    }

    [Fact]
    public void juego_Enemigo2_DiesAfterTenHits_BackToTheRightAtSpeed3_Scoring5()
    {
        // Moving down for 35 frames lines the ship up with Enemigo2. The ten shots are 4 frames
        // apart so that each one hits separately.
        Run("level 1", "axis Vertical -1", "frames 35", "axis Vertical 0");
        for (int i = 0; i < 10; i++)
        {
            Disparar();
            Run("frames 4");
        }
        Assert.True(Hasta(() => Cuantos("Explosion(Clone)") == 1, 150));
        Assert.Equal(3f, Objeto("Enemigo2").GetComponent<juego_Enemigo2>().velocidad);
        Assert.Equal(8f, Posicion("Enemigo2").x);
        Run("frames 1");
        Assert.Equal("SCORE: 0005", Marcador());
    }

    [Fact]
    public void juego_EnemigoMeteoro_DriftsLeftAndWraps_AndBulletsDontChangeIt()
    {
        // The ship leaves the lane of the first enemy, which would end the run before the wrap.
        Run("level 1", "axis Vertical -1", "frames 35", "axis Vertical 0");
        float x = Posicion("Meteoro").x;
        Impactar("Meteoro");
        Assert.Equal(0, Cuantos("Bala(Clone)"));
        Assert.Equal(0, Cuantos("Explosion(Clone)"));
        // In the single frame that Impactar runs, the meteor keeps drifting 0.1 to the left. The
        // bullet is still removed and no explosion appears.
        Assert.Equal(x - 0.1f, Posicion("Meteoro").x, 2);

        Run("frames 140");
        Assert.InRange(Posicion("Meteoro").x, 6f, 8f);
        Assert.InRange(Posicion("Meteoro").y, -4f, 4f);
    }

    [Fact]
    public void DetectarColision_TheShipTouchingAPickupScoresAndRemovesIt()
    {
        // 45 frames to the right carry the ship over Moneda1.
        Run("level 1", "axis Horizontal 1", "frames 45");
        Assert.Null(Objeto("Moneda1"));
        Assert.Equal("SCORE: 0001", Marcador());
    }

    [Fact]
    public void LevelManager_ResetsLastScore_ShowsTheScore_AndFinishGameSavesItAndLoadsLevel2()
    {
        // The 9 stored beforehand shows that level 1 clears LastScore to 0 by its first frame.
        PlayerPrefs.SetInt("LastScore", 9);
        Run("level 1", "frames 1");
        Assert.Equal(0, PlayerPrefs.GetInt("LastScore"));
        Assert.Equal("SCORE: 0000", Marcador());

        Run("axis Horizontal 1", "frames 45", "axis Horizontal 0");
        Assert.Equal("SCORE: 0001", Marcador());
        Run("frames 60");
        Assert.NotNull(Objeto("FinalManager"));
        Assert.Equal(1, PlayerPrefs.GetInt("LastScore"));
    }

    [Fact]
    public void FinalManager_ShowsTheScores_RaisesTheHighScore_AndSpawnsTheMedal()
    {
        PlayerPrefs.SetInt("LastScore", 7);
        PlayerPrefs.SetInt("HighScore", 5);
        Run("level 2", "frames 1");
        Assert.Equal("0007", Objeto("LastScore").GetComponent<TextMesh>().text);
        Assert.Equal("0007", Objeto("HighScore").GetComponent<TextMesh>().text);
        Assert.Equal(7, PlayerPrefs.GetInt("HighScore"));
        // Assert.Single also checks that exactly one medal object exists.
        Assert.Equal("MedallaBronze(Clone)", Assert.Single(Host.Objects, o => o.name.StartsWith("Medalla")).name);
        Assert.Equal(Posicion("SpawnMedal"), Posicion("MedallaBronze(Clone)"));
    }

    [Fact]
    public void DetectarMouse_AClickLoadsItsLevel()
    {
        Run("click Jugar");
        Assert.NotNull(Objeto("Nave"));
    }

    [Fact]
    public void ClosingMouse_AClickQuits()
    {
        Run("click Salir");
        Assert.True(Comandos.Terminado);
    }

    [Fact]
    public void KillOverTime_TheExplosionMovesForwardAndIsGoneAfterDuracion()
    {
        Run("level 1");
        Impactar("Enemigo");
        Run("frames 50");
        Assert.Equal(4f, Posicion("Explosion(Clone)").z, 2);
        Run("frames 110");
        Assert.Equal(0, Cuantos("Explosion(Clone)"));
        Assert.NotNull(Objeto("Enemigo"));
    }

    [Fact]
    public void FinalManager_SpawnsTheMedalOfEachRangeAtItsBounds_AndKeepsAHigherHighScore()
    {
        // Each pair is a range bound, giving 0-6 Poop, 7-30 Bronze, 31-50 Silver, 51-180 Gold,
        // 181-199 Diamond and 200 Cube. Each pass loads level 2 again, so only that pass's medal
        // exists.
        var medallas = new[] { (0, "Poop"), (6, "Poop"), (7, "Bronze"), (30, "Bronze"), (31, "Silver"), (50, "Silver"), (51, "Gold"), (180, "Gold"), (181, "Diamond"), (199, "Diamond"), (200, "Cube") };
        foreach ((int score, string medalla) in medallas)
        {
            PlayerPrefs.SetInt("LastScore", score);
            Run("level 2", "frames 1");
            Assert.Equal("Medalla" + medalla + "(Clone)", Assert.Single(Host.Objects, o => o.name.StartsWith("Medalla")).name);
        }

        // The scores in the loop only rise, so HighScore ends at 200, and a lower LastScore of 3
        // must leave it there.
        PlayerPrefs.SetInt("LastScore", 3);
        Run("level 2", "frames 1");
        Assert.Equal(200, PlayerPrefs.GetInt("HighScore"));
        Assert.Equal("000200", Objeto("HighScore").GetComponent<TextMesh>().text);
    }

    [Fact]
    public void juego_Enemigo_DropsFromSpeed20To7()
    {
        Run("level 1");
        juego_Enemigo enemigo = Objeto("Enemigo").GetComponent<juego_Enemigo>();
        // A hit at 18 gives 19, and the next hit, which would reach 20, gives 7 instead.
        enemigo.velocidad = 18f;
        Impactar("Enemigo");
        Assert.Equal(19f, enemigo.velocidad);
        Impactar("Enemigo");
        Assert.Equal(7f, enemigo.velocidad);
    }

    [Fact]
    public void juego_Enemigo2_LaterKillsTake20Hits_AndEachKillScores5Once()
    {
        Run("level 1");
        for (int i = 0; i < 10; i++)
        {
            Impactar("Enemigo2");
        }
        // After the first kill, 19 further hits add nothing to the score, and the 20th hit scores
        // 5 again.
        for (int i = 0; i < 19; i++)
        {
            Impactar("Enemigo2");
        }
        Assert.Equal("SCORE: 0005", Marcador());
        Impactar("Enemigo2");
        Run("frames 1");
        // Prefixing "SCORE: 000" to 10 gives "SCORE: 00010".
        Assert.Equal("SCORE: 00010", Marcador());
    }

    [Fact]
    public void ABulletAndAPickupIgnoreObjectsOfOtherTags()
    {
        Run("level 1");
        // 60 frames after a shot from the start position, the bullet still exists, Moneda1 is
        // untouched and the score is still 0.
        Disparar();
        Run("frames 60");
        Assert.Equal(1, Cuantos("Bala(Clone)"));
        Assert.NotNull(Objeto("Moneda1"));
        Assert.Equal("SCORE: 0000", Marcador());
    }
}
