using System;
using UnityEngine;

/// <summary>
/// Builds each level in code as the game's scene holds it: objects, tags, the scripts' components
/// with the values that the inspector gives their public fields, colliders and prefabs.
/// </summary>
public static class Niveles
{
    public static void Construir(int nivel)
    {
        Console.WriteLine("level " + nivel);
        switch (nivel)
        {
            case 0:
                Menu();
                break;
            case 1:
                Juego();
                break;
            case 2:
                Final();
                break;
            case 3:
                JuegoUScript();
                break;
        }
    }

    private static void Menu()
    {
        Crear("Jugar", 0f, 2f, 0.5f).AddComponent<DetectarMouse>().levelToLoad = 1;
        Crear("Salir", 0f, -2f, 0.5f).AddComponent<ClosingMouse>();
        Crear("JugarUScript", 0f, 0f, 0.5f).AddComponent<DetectarMouse>().levelToLoad = 3;
    }

    private static void Juego()
    {
        GameObject manager = Crear("LevelManager", 0f, 5f, 0f, "LevelManager");
        LevelManager levelManager = manager.AddComponent<LevelManager>();
        levelManager.levelToLoad = 2;
        levelManager.txt_score = manager.AddComponent<TextMesh>();
        GameObject limSupIzq = Crear("LimSupIzq", -8f, 4f, 0f);
        GameObject limInfDer = Crear("LimInfDer", 8f, -4f, 0f);

        GameObject explosion = Host.Prefab("Explosion");
        explosion.AddComponent<KillOverTime>();
        GameObject bala = Host.Prefab("Bala");
        bala.tag = "Bala";
        bala.AddComponent<juego_Bala>();
        bala.AddComponent<Collider>().radius = 0.25f;

        // The ship is its own spawn point: a marker in front of it would have to be its child, and
        // the engine stand-in has no parenting.
        GameObject nave = Crear("Nave", -6f, 0f, 0.5f, "Player");
        MovimientoSimple movimiento = nave.AddComponent<MovimientoSimple>();
        movimiento.limSupIzq = limSupIzq;
        movimiento.limInfDer = limInfDer;
        movimiento.balaPrefab = bala;
        movimiento.spawnPoint = nave;

        juego_Enemigo enemigo = Crear("Enemigo", 8f, 0f, 0.5f, "Enemigo").AddComponent<juego_Enemigo>();
        enemigo.limSupIzq = limSupIzq;
        enemigo.limInfDer = limInfDer;
        enemigo.explosionPrefab = explosion;
        juego_Enemigo2 enemigo2 = Crear("Enemigo2", 8f, -2f, 0.5f, "Enemigo").AddComponent<juego_Enemigo2>();
        enemigo2.limSupIzq = limSupIzq;
        enemigo2.limInfDer = limInfDer;
        enemigo2.explosionPrefab = explosion;
        Meteoro(limSupIzq, limInfDer, 3f);

        Crear("Moneda1", -2f, 0f, 0.25f).AddComponent<DetectarColision>();
        Crear("Moneda2", 0f, 0f, 0.25f).AddComponent<DetectarColision>();
    }

    private static void Final()
    {
        Master();
        GameObject finalManager = new GameObject("FinalManager");
        FinalManager final = finalManager.AddComponent<FinalManager>();
        final.txt_HighScore = Crear("HighScore", 0f, 2f, 0f).AddComponent<TextMesh>();
        final.txt_LastScore = Crear("LastScore", 0f, 1f, 0f).AddComponent<TextMesh>();
        final.poop = Host.Prefab("MedallaPoop");
        final.bronze = Host.Prefab("MedallaBronze");
        final.silver = Host.Prefab("MedallaSilver");
        final.gold = Host.Prefab("MedallaGold");
        final.diamond = Host.Prefab("MedallaDiamond");
        final.cube = Host.Prefab("MedallaCube");
        final.spawnMedal = Crear("SpawnMedal", 0f, -1f, 0f);
        Crear("Salir", 0f, -3f, 0.5f).AddComponent<ClosingMouse>();
        GameObject menu = Crear("Menu", 3f, -3f, 0.5f);
        menu.AddComponent<Renderer>().materials = new[] { new Material { name = "Boton" } };
        menu.AddComponent<uDetectarMouse_Component>();
    }

    /// <summary>
    /// The game of the uScript graphs: ten pickups in the ship's way, and an eleventh that the
    /// meteor drifts across.
    /// </summary>
    private static void JuegoUScript()
    {
        Master();
        Crear("LevelManager", 0f, 5f, 0f, "LevelManager").AddComponent<uLevelManager_Component>();
        GameObject limSupIzq = Crear("LimSupIzq", -8f, 4f, 0f);
        GameObject limInfDer = Crear("LimInfDer", 8f, -4f, 0f);
        Crear("Nave", -7f, 0f, 0.5f, "Player").AddComponent<uMovimientoSimple_Component>();
        for (int i = 1; i <= 10; i++)
        {
            Crear("Moneda" + i, i - 6f, 0f, 0.25f).AddComponent<uColision_Component>();
        }
        Crear("Moneda11", 2f, 3f, 0.25f).AddComponent<uColision_Component>();
        Meteoro(limSupIzq, limInfDer, 3f);
    }

    /// <summary>
    /// The uScript master object, which the uScript editor puts first into each scene with a graph.
    /// </summary>
    private static void Master()
    {
        new GameObject("_uScript").AddComponent<uScript_MasterComponent>();
    }

    private static void Meteoro(GameObject limSupIzq, GameObject limInfDer, float y)
    {
        juego_EnemigoMeteoro meteoro = Crear("Meteoro", 8f, y, 0.5f, "Enemigo").AddComponent<juego_EnemigoMeteoro>();
        meteoro.limSupIzq = limSupIzq;
        meteoro.limInfDer = limInfDer;
    }

    /// <summary>
    /// An object in the scene at (x, y), with a collider of that radius unless it is 0.
    /// </summary>
    private static GameObject Crear(string nombre, float x, float y, float radio, string tag = "Untagged")
    {
        GameObject objeto = new GameObject(nombre);
        objeto.tag = tag;
        objeto.transform.position = new Vector3(x, y, 0f);
        if (radio > 0f)
        {
            objeto.AddComponent<Collider>().radius = radio;
        }
        return objeto;
    }
}
