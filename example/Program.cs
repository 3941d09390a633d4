using System;

public static class Program
{
    /// <summary>
    /// Starts at level 0 and runs one command a line until the input ends or the game quits.
    /// </summary>
    public static void Main()
    {
        Comandos.Iniciar();
        string linea;
        while (!Comandos.Terminado && (linea = Console.ReadLine()) != null)
        {
            Comandos.Ejecutar(linea);
        }
    }
}
