using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;

/// <summary>Reads the scene that the example builds, and what the scripts print.</summary>
static class Ayuda
{
    public static RandomNum Juego => Anfitrion.Buscar("RandomNum").GetComponent<RandomNum>();

    public static bool Activo(string nombre) => Anfitrion.Buscar(nombre).activeSelf;

    public static string Texto(string nombre) => Anfitrion.Buscar(nombre).GetComponent<Text>().text;

    public static string Sprite(int slot) => Anfitrion.Buscar("posImgNumeros" + slot).GetComponent<Image>().sprite?.name;

    /// <summary>Runs the commands, one a line, and returns what they printed.</summary>
    public static string Salida(params string[] ordenes)
    {
        var antes = Console.Out;
        var salida = new StringWriter();
        Console.SetOut(salida);
        try
        {
            foreach (var orden in ordenes)
                Anfitrion.Ejecutar(orden);
        }
        finally
        {
            Console.SetOut(antes);
        }
        return salida.ToString();
    }

    /// <summary>Puts each drawn value in its slot through the ring and the keypad.</summary>
    public static void Responder()
    {
        var juego = Juego;
        for (int i = 0; i < juego.numerosCentro.Count; i++)
        {
            Anfitrion.Ejecutar("RandomNum.btnCenter" + juego.numerosCentro2[i]);
            Anfitrion.Ejecutar("RandomNum.btnPress" + juego.numerosCentro[i]);
        }
    }
}
