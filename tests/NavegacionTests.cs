using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using static Ayuda;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class NavegacionTests
{
    [Fact]
    public void CadaMetodoDeSceneManagerSLCargaSuEscena()
    {
        Anfitrion.Iniciar(0, 0);
        // Each method is expected to load the scene of its own name unless it is listed here.
        var otroNombre = new Dictionary<string, string> { ["LoadLogo2"] = "Logo2", ["AdsTest"] = "0_MainScene" };
        // DeclaredOnly keeps out inherited public methods such as StartCoroutine.
        foreach (var metodo in typeof(SceneManagerSL).GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
        {
            Anfitrion.Ejecutar("SceneManagerSL." + metodo.Name);
            Assert.Equal(otroNombre.GetValueOrDefault(metodo.Name, metodo.Name), SceneManager.loadedScene);
        }
    }

    [Theory]
    [InlineData("Menu.MenuInicio", "Menu")]
    [InlineData("Menu.Creditos", "Creditos")]
    [InlineData("Cerrar.IrMenu", "Menu")]
    [InlineData("Game.ResetLvl", "0")]
    public void LosBotonesDeMenuCarganSuEscena(string orden, string escena)
    {
        Anfitrion.Iniciar(0, 0);
        Anfitrion.Ejecutar(orden);
        Assert.Equal(escena, SceneManager.loadedScene);
    }

    [Fact]
    public void LaEscenaSeCargaAlCumplirseLosSegundosYNoAntes()
    {
        Anfitrion.Iniciar(0, 0);
        // After Iniciar's first frame, five frames of 0.5 s pass with no load and the sixth brings
        // Logo2, on either side of the 3 seconds Iniciar gives CargarLvlDespuesDeSegundos.
        Anfitrion.Ejecutar("esperar 2.5");
        Assert.Null(SceneManager.loadedScene);
        Anfitrion.Ejecutar("esperar 0.5");
        Assert.Equal("Logo2", SceneManager.loadedScene);
    }

    [Fact]
    public void PanelDelMenuInterruptorYPaginaWeb()
    {
        Anfitrion.Iniciar(0, 0);
        Anfitrion.Ejecutar("Menu.AbrieMenu");
        Assert.True(Activo("PanelMenu"));
        Anfitrion.Ejecutar("Menu.CerrarMenu");
        Assert.False(Activo("PanelMenu"));
        // Script<T> names the toggler's own object after its type, and ToggleActive flips that
        // object's active state.
        Anfitrion.Ejecutar("ActiveStateToggler.ToggleActive");
        Assert.False(Activo("ActiveStateToggler"));
        Anfitrion.Ejecutar("ActiveStateToggler.ToggleActive");
        Assert.True(Activo("ActiveStateToggler"));
        Assert.Contains("Application.OpenURL https://www.mindgym.example/online.html", Salida("Menu.Braredor"));
    }

    [Theory]
    [InlineData("ApplicationManager.Quit")]
    [InlineData("Cerrar.CerrarJuego")]
    [InlineData("Menu.CerrarJuego")]
    public void SalirTerminaElEjemplo(string orden)
    {
        var entrada = Console.In;
        // Main reads Console.In, so the quit command must end its loop before zzz is read, or
        // Orden desconocida would be printed.
        Console.SetIn(new StringReader(orden + "\nzzz\n"));
        try
        {
            var salida = Salida(() => Anfitrion.Main(new string[0]));
            Assert.Contains("Application.Quit", salida);
            Assert.DoesNotContain("Orden desconocida", salida);
        }
        finally
        {
            // Restored in finally so a failed assertion leaves no replaced input behind for later
            // tests.
            Console.SetIn(entrada);
        }
    }
}
