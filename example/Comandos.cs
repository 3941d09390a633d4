using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

/// <summary>
/// The commands that drive the game, one a line; after each, the TextMeshes whose text changed.
/// </summary>
public static class Comandos
{
    /// <summary>
    /// Set only by the Quit hook installed in Iniciar. Once true, a running "frames" loop stops
    /// early, and the flag stays true until Iniciar runs again.
    /// </summary>
    public static bool Terminado;
    /// <summary>
    /// Holds the last text printed for each TextMesh, so that each one is printed again only when
    /// its text differs from that value.
    /// </summary>
    private static readonly Dictionary<TextMesh, string> textos = new Dictionary<TextMesh, string>();

    public static void Iniciar()
    {
        Terminado = false;
        textos.Clear();
        Host.BuildLevel = Niveles.Construir;
        Host.Quit = () =>
        {
            Console.WriteLine("quit");
            Terminado = true;
        };
        // The load is applied at once so that level 0's objects exist before the first command
        // runs.
        Application.LoadLevel(0);
        Host.ApplyPendingLoad();
    }

    public static void Ejecutar(string linea)
    {
        // A blank line or a line of spaces returns before any TextMesh is printed.
        string[] partes = linea.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (partes.Length == 0)
        {
            return;
        }
        int numero;
        float valor;
        KeyCode tecla;
        // The word and the part count form one key, e.g. "frames 10" gives "frames/2". A command
        // with too many or too few parts therefore falls through to "cannot read".
        string comando = partes[0] + "/" + partes.Length;
        if (comando == "frames/2" && int.TryParse(partes[1], out numero))
        {
            for (int i = 0; i < numero && !Terminado; i++)
            {
                Host.Frame();
            }
        }
        else if (comando == "axis/3" && float.TryParse(partes[2], NumberStyles.Float, CultureInfo.InvariantCulture, out valor))
        {
            Input.SetAxis(partes[1], valor);
        }
        else if (comando == "press/2" && Enum.TryParse(partes[1], out tecla))
        {
            Input.Press(tecla);
        }
        else if (comando == "release/2" && Enum.TryParse(partes[1], out tecla))
        {
            Input.Release(tecla);
        }
        else if (comando == "click/2")
        {
            Mouse(partes[1], "OnMouseDown", "OnMouseUp");
        }
        else if (comando == "hover/2")
        {
            Mouse(partes[1], "OnMouseEnter");
        }
        else if (comando == "leave/2")
        {
            Mouse(partes[1], "OnMouseExit");
        }
        else if (comando == "level/2" && int.TryParse(partes[1], out numero))
        {
            Application.LoadLevel(numero);
            Host.ApplyPendingLoad();
        }
        else if (comando == "show/1")
        {
            Mostrar();
        }
        else
        {
            Console.WriteLine("cannot read: " + linea);
        }
        // This runs after every non-blank line, including unreadable ones. A null text is skipped
        // and never recorded.
        foreach (TextMesh texto in Host.Objects.Select(o => o.GetComponent<TextMesh>()).Where(t => t != null))
        {
            string anterior;
            if (texto.text != null && (!textos.TryGetValue(texto, out anterior) || anterior != texto.text))
            {
                textos[texto] = texto.text;
                Console.WriteLine(texto.gameObject.name + ": " + texto.text);
            }
        }
    }

    public static GameObject Buscar(string nombre)
    {
        // Returns the first object with that name, or null when there is none.
        return Host.Objects.FirstOrDefault(o => o.name == nombre);
    }

    /// <summary>
    /// Sends the mouse messages to the named object; a level that they load is built at once.
    /// </summary>
    private static void Mouse(string nombre, params string[] mensajes)
    {
        GameObject objeto = Buscar(nombre);
        if (objeto == null)
        {
            Console.WriteLine("no object named " + nombre);
            return;
        }
        foreach (string mensaje in mensajes)
        {
            objeto.SendMessage(mensaje);
        }
        // This runs after all the messages, so a load that any of them requested is built before
        // the next command.
        Host.ApplyPendingLoad();
    }

    private static void Mostrar()
    {
        foreach (GameObject objeto in Host.Objects)
        {
            Console.WriteLine(objeto.name + " [" + objeto.tag + "] " + objeto.transform.position);
            Renderer renderer = objeto.GetComponent<Renderer>();
            if (renderer != null)
            {
                Console.WriteLine("  materials: " + string.Join(", ", renderer.materials.Select(Texto)));
            }
            uScript_MasterComponent master = objeto.GetComponent<uScript_MasterComponent>();
            if (master != null)
            {
                // Only node values whose keys contain ".uscript:" are listed.
                foreach (KeyValuePair<string, object> valor in master.NodeValues.Where(v => v.Key.Contains(".uscript:")))
                {
                    Console.WriteLine("  " + valor.Key + " = " + Texto(valor.Value));
                }
            }
        }
    }

    private static string Texto(object valor)
    {
        // The invariant culture keeps number output the same under any locale.
        return valor == null ? "null" : Convert.ToString(valor, CultureInfo.InvariantCulture);
    }
}
