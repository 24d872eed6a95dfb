/*
 * Gives UI buttons two actions: load the scene named Menu, or quit through Application.Quit.
 */
using UnityEngine.SceneManagement;
using UnityEngine;

public class Cerrar : MonoBehaviour
{

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void IrMenu()
    {
        SceneManager.LoadScene("Menu");
    }

    public void CerrarJuego()
    {
        Application.Quit();
    }
}
