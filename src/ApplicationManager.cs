/*
 * Exposes Application.Quit through a public Quit method.
 */
using UnityEngine;

public class ApplicationManager : MonoBehaviour {

public void Quit()
    {
        // Has no effect while playing inside the Unity Editor.
        Application.Quit();
    }
}
