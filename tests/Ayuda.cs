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

    /// <summary>Runs the example's commands and returns what they printed.</summary>
    public static string Salida(params string[] ordenes) => Salida(() => Array.ForEach(ordenes, Anfitrion.Ejecutar));

    public static string Salida(Action accion)
    {
        var antes = Console.Out;
        var salida = new StringWriter();
        Console.SetOut(salida);
        try
        {
            accion();
        }
        finally
        {
            Console.SetOut(antes);
        }
        return salida.ToString();
    }

    /// <summary>A free-play round at that level, played until every item has been shown.</summary>
    public static RandomNum EmpezarRonda(int nivel)
    {
        Anfitrion.Iniciar(0, 0);
        Anfitrion.Ejecutar("RandomNum.BtnEmpezarN" + nivel);
        Anfitrion.Ejecutar("esperar " + nivel);
        return Juego;
    }

    /// <summary>Clicks the slot, then the value on the keypad.</summary>
    public static void Poner(int slot, int valor)
    {
        Anfitrion.Ejecutar("RandomNum.btnCenter" + slot);
        Anfitrion.Ejecutar("RandomNum.btnPress" + valor);
    }

    /// <summary>Puts each drawn value in its slot through the ring and the keypad.</summary>
    public static void Responder()
    {
        var juego = Juego;
        for (int i = 0; i < juego.numerosCentro.Count; i++)
            Poner(juego.numerosCentro2[i], juego.numerosCentro[i]);
    }
}
