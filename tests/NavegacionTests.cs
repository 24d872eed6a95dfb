using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class NavegacionTests
{
    [Fact]
    public void CadaMetodoDeSceneManagerSLCargaSuEscena()
    {
        PlayerLoop.Clear();
        var otroNombre = new Dictionary<string, string> { ["LoadLogo2"] = "Logo2", ["AdsTest"] = "0_MainScene" };
        var objeto = new GameObject("SceneManagerSL");
        objeto.AddComponent<SceneManagerSL>();
        foreach (var metodo in typeof(SceneManagerSL).GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
        {
            objeto.SendMessage(metodo.Name);
            Assert.Equal(otroNombre.GetValueOrDefault(metodo.Name, metodo.Name), SceneManager.loadedScene);
        }
    }
}
