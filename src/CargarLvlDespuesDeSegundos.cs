/*
 * Waits segundos seconds after the object starts, then loads the scene named in sceneLvl, which
 * defaults to Logo2.
 */
using UnityEngine.SceneManagement;
using System.Collections;
using UnityEngine;


public class CargarLvlDespuesDeSegundos : MonoBehaviour
{
    public int segundos;
    public string sceneLvl = "Logo2";

    private void Start()
    {
        StartCoroutine(EsperarSegundos());
    }

    IEnumerator EsperarSegundos()
    {
        yield return new WaitForSeconds(segundos);
        SceneManager.LoadScene(sceneLvl);
    }
}
