/*
 * Loads scenes by name, with one public method per scene so that each can be bound to a UnityEvent
 * that takes no arguments. Each call replaces the current scene through SceneManager.LoadScene in
 * its default single mode. Every name must match a scene in the build settings, or loading fails
 * at runtime. Most method names equal the names of the scenes they load.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SceneManagerSL : MonoBehaviour {

    // Use this for initialization
    void Start () {
	
	}

    /// <summary>
    /// Scene names are matched exactly, so renaming a scene means changing its string here as well.
    /// </summary>
    public void LoadLogo2()
    {
        SceneManager.LoadScene("Logo2");
    }

    public void Creditos()
    {
        SceneManager.LoadScene("Creditos");
    }

    /// <summary>
    /// Loads the same scene as Menu.MenuInicio, just as Creditos here matches Menu.Creditos.
    /// </summary>
    public void Menu()
    {
        SceneManager.LoadScene("Menu");
    }

    public void Game()
    {
        SceneManager.LoadScene("Game");
    }

    public void GameEmoticon()
    {
        SceneManager.LoadScene("GameEmoticon");
    }

    public void SeleccionarNumEmot()
    {
        SceneManager.LoadScene("SeleccionarNumEmot");
    }

    public void EntrenamientoGuiado1()
    {
        SceneManager.LoadScene("EntrenamientoGuiado1");
    }

    public void EntrenamientoGuiado1a()
    {
        SceneManager.LoadScene("EntrenamientoGuiado1a");
    }

    public void EntrenamientoGuiado1bN3()
    {
        SceneManager.LoadScene("EntrenamientoGuiado1bN3");
    }

    public void EntrenamientoGuiado1bN4()
    {
        SceneManager.LoadScene("EntrenamientoGuiado1bN4");
    }

    public void EntrenamientoGuiado1bN5()
    {
        SceneManager.LoadScene("EntrenamientoGuiado1bN5");
    }

    public void EntrenamientoGuiado1bN6()
    {
        SceneManager.LoadScene("EntrenamientoGuiado1bN6");
    }

    public void EntrenamientoGuiado1bN7()
    {
        SceneManager.LoadScene("EntrenamientoGuiado1bN7");
    }

    public void EntrenamientoGuiado1bN8()
    {
        SceneManager.LoadScene("EntrenamientoGuiado1bN8");
    }

    public void EntrenamientoGuiado2()
    {
        SceneManager.LoadScene("EntrenamientoGuiado2");
    }

    public void EntrenamientoGuiado2b()
    {
        SceneManager.LoadScene("EntrenamientoGuiado2b");
    }

    public void EntrenamientoGuiado2cOpA()
    {
        SceneManager.LoadScene("EntrenamientoGuiado2cOpA");
    }

    public void EntrenamientoGuiado2dOpABC()
    {
        SceneManager.LoadScene("EntrenamientoGuiado2dOpABC");
    }
    public void EntrenamientoGuiado2dOpABC1()
    {
        SceneManager.LoadScene("EntrenamientoGuiado2dOpABC1");
    }
    public void EntrenamientoGuiado2dOpABC2()
    {
        SceneManager.LoadScene("EntrenamientoGuiado2dOpABC2");
    }
    public void EntrenamientoGuiado2dOpABC3()
    {
        SceneManager.LoadScene("EntrenamientoGuiado2dOpABC3");
    }
    public void EntrenamientoGuiado2dOpABC4()
    {
        SceneManager.LoadScene("EntrenamientoGuiado2dOpABC4");
    }
    public void EntrenamientoGuiado2dOpB()
    {
        SceneManager.LoadScene("EntrenamientoGuiado2dOpB");
    }
    public void EntrenamientoGuiado2dOpC()
    {
        SceneManager.LoadScene("EntrenamientoGuiado2dOpC");
    }

    public void Evaluacion()
    {
        SceneManager.LoadScene("Evaluacion");
    }

    /// <summary>
    /// EvaluacionN3 to EvaluacionN8 load the same scenes that RandomNum.ComprobarEvaluacion reloads
    /// after a lost round; EvaluacionN9 has no counterpart there.
    /// </summary>
    public void EvaluacionN3()
    {
        SceneManager.LoadScene("EvaluacionN3");
    }

    public void EvaluacionN4()
    {
        SceneManager.LoadScene("EvaluacionN4");
    }

    public void EvaluacionN5()
    {
        SceneManager.LoadScene("EvaluacionN5");
    }

    public void EvaluacionN6()
    {
        SceneManager.LoadScene("EvaluacionN6");
    }

    public void EvaluacionN7()
    {
        SceneManager.LoadScene("EvaluacionN7");
    }

    public void EvaluacionN8()
    {
        SceneManager.LoadScene("EvaluacionN8");
    }

    public void EvaluacionN9()
    {
        SceneManager.LoadScene("EvaluacionN9");
    }

    /// <summary>
    /// These names differ from the EvaluacionN* scenes only by the Game prefix, so the two sets are
    /// separate scenes.
    /// </summary>
    public void GameEvaluacionN3()
    {
        SceneManager.LoadScene("GameEvaluacionN3");
    }

    public void GameEvaluacionN4()
    {
        SceneManager.LoadScene("GameEvaluacionN4");
    }
    public void GameEvaluacionN5()
    {
        SceneManager.LoadScene("GameEvaluacionN5");
    }
    public void GameEvaluacionN6()
    {
        SceneManager.LoadScene("GameEvaluacionN6");
    }
    public void GameEvaluacionN7()
    {
        SceneManager.LoadScene("GameEvaluacionN7");
    }
    public void GameEvaluacionN8()
    {
        SceneManager.LoadScene("GameEvaluacionN8");
    }

    public void ComoJugar()
    {
        SceneManager.LoadScene("ComoJugar");
    }


    public void CienciaBridevex()
    {
        SceneManager.LoadScene("CienciaBridevex");
    }

    /// <summary>
    /// The only method here whose name differs from the scene it loads.
    /// </summary>
    public void AdsTest()
    {
        SceneManager.LoadScene("0_MainScene");
    }


}
