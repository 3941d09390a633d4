using System.Linq;
using UnityEngine;
using Xunit;

// The engine stand-in's state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts the example afresh, at level 0, and drives it with the example's commands.
/// </summary>
public abstract class Partida
{
    protected Partida()
    {
        Host.Reset();
        Comandos.Iniciar();
    }

    protected static void Run(params string[] comandos)
    {
        foreach (string comando in comandos)
        {
            Comandos.Ejecutar(comando);
        }
    }

    protected static GameObject Objeto(string nombre)
    {
        return Comandos.Buscar(nombre);
    }

    protected static Vector3 Posicion(string nombre)
    {
        return Objeto(nombre).transform.position;
    }

    protected static int Cuantos(string nombre)
    {
        return Host.Objects.Count(o => o.name == nombre);
    }

    /// <summary>
    /// Runs frames until the condition holds, at most the given number; false if it never did.
    /// </summary>
    protected static bool Hasta(System.Func<bool> condicion, int frames)
    {
        for (int i = 0; i < frames && !condicion(); i++)
        {
            Run("frames 1");
        }
        return condicion();
    }
}
