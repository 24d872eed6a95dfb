using UnityEngine;
using UnityEngine.SceneManagement;

public class Menu : MonoBehaviour {
    public GameObject menu;
    /// <summary>
    /// Opened as is by Braredor, so it must be a full URL including the scheme.
    /// </summary>
    public string braredor = "https://www.mindgym.example/online.html";

    public void Braredor()
    {
        Application.OpenURL(braredor);
    }

    public void CerrarMenu(){
        menu.SetActive(false);
    }
    public void AbrieMenu(){
        menu.SetActive(true);
    }
    public void MenuInicio()
    {
        // Loads by scene name, so the name must match a scene in the build settings.
        SceneManager.LoadScene("Menu");
    }

    public void Creditos()
    {
        SceneManager.LoadScene("Creditos");
    }

    public void CerrarJuego() {
        Application.Quit();
    }
}
