/*
 * Runs a round in which N numbers (N = nIgualMenosUno + 1, from 3 to 8) are drawn one at a time
 * and each is paired with a random slot of eight. Start or a BtnEmpezarN* call sets N and starts
 * the timer. Cronometro runs from Update and calls TomarNumeroX every limitTime seconds, which
 * records each pair in comparacion1. Tapping a slot opens the keypad through PressBtnCenter, and
 * btnPressValor writes the chosen value into comparacion2 and the c0..c7 flags, with 10 meaning
 * empty. Once the filled count equals N, the check button shows, and ComparacionCirculos compares
 * all eight slots and sets ganaste and the result text.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using AppAdvisory.Ads;

public class RandomNum : MonoBehaviour
{
    //VARIABLES DE BTNs 1, 2 y 3 

    public GameObject btnNumeros;
    public GameObject btnEmoticones;

    /// <summary>
    /// ImageAmarilla123 and ImageAmarillaEmoticon are shown one at a time: BtnNumeros123 hides the
    /// first and shows the second, and BtnEmoticon does the reverse.
    /// </summary>
    public GameObject ImageAmarilla123;
    public GameObject ImageAzul123;

    public GameObject ImageAmarillaEmoticon;
    public GameObject ImageAzulEmoticon;

    // FIN BTNs 1, 2 y 3 

    public GameObject ColorFondoSolucion;

    /// <summary>
    /// One flag per slot. btnPressValor sets it to 1 when the slot gets a value other than 10 and
    /// to 0 for 10, and btnCenterN clears it. Update compares the sum of all eight flags with N to
    /// decide whether the check button shows.
    /// </summary>
    public int c0;
    public int c1;
    public int c2;
    public int c3;
    public int c4;
    public int c5;
    public int c6;
    public int c7;

    public GameObject mensajeNivelSuperado;

    /// <summary>
    /// PressBtnCenterNoSuma opens the keypad only while this is at most N - 1, and btnPress10
    /// lowers it by one.
    /// </summary>
    public int limiteBotones;

    /// <summary>
    /// Set to 0 or 1 by BtnNumeros123 and BtnEmoticon. btnPressValor chooses its sprite folder from
    /// tipoDeJuego, not from this field.
    /// </summary>
    public int numEmoticon;

    public bool permitirBorrar = true;

    /// <summary>
    /// Set to 1 when ComparacionCirculos finds all eight slots equal and to 0 otherwise.
    /// ComprobarEvaluacion reads it right after that call.
    /// </summary>
    public int ganaste;

    public bool sumarBtnCenter0 = true;
    public bool sumarBtnCenter1 = true;
    public bool sumarBtnCenter2 = true;
    public bool sumarBtnCenter3 = true;
    public bool sumarBtnCenter4 = true;
    public bool sumarBtnCenter5 = true;
    public bool sumarBtnCenter6 = true;
    public bool sumarBtnCenter7 = true;

    /// <summary>
    /// A value of 0 makes btnPressValor load slot sprites from Resources/Numeros; any other value
    /// loads them from Resources/Emoticones.
    /// </summary>
    public int tipoDeJuego;
    /// <summary>
    /// Values 3 to 8 make Start begin a round with N equal to that value, and make
    /// ComprobarEvaluacion reload the matching EvaluacionN scene on a loss. A value of 0 makes
    /// BtnComprobar run the comparison itself.
    /// </summary>
    public int EstoEsEvaluacion;

    public GameObject btnEmpezar;
    public GameObject btnTeclado;
    public GameObject btnComprobar;
    public GameObject btnReiniciar;
    public GameObject btnBorrar;

    public GameObject PantGanaste;
    public GameObject PantPerdiste;

    /// <summary>
    /// Tapa hides this once numTime reaches N. TomarNumeroX shows it again on each draw, and so
    /// does Update whenever the filled count equals N.
    /// </summary>
    public GameObject tapa;
    public GameObject tapa2;
    public GameObject capa2CircleTape;
    public GameObject solucion;
    public GameObject tuJuego;


    //COMPARACION DE NUMEROS 
    public List<GameObject> Banners = new List<GameObject>();

    /// <summary>
    /// Per-slot overlays indexed 0 to 7, like comparacion1 and comparacion2; VerdeRojo switches
    /// them slot by slot.
    /// </summary>
    public List<GameObject> Capa2CircleRojo = new List<GameObject>();
    public List<GameObject> Capa2CircleVerde = new List<GameObject>();
    public List<GameObject> Capa2CircleTape = new List<GameObject>();
    //--

    public float limitTime;
    /// <summary>
    /// Seconds accumulated since the last draw. Cronometro resets this to 0 when it reaches
    /// limitTime, so any overshoot is dropped.
    /// </summary>
    public float contenTime;
    /// <summary>
    /// Count of timer ticks since the start. TomarNumeroX uses it as the index of the pair it has
    /// just drawn, and Tapa compares it with N.
    /// </summary>
    public int numTime;
    /// <summary>
    /// Set by each BtnEmpezarN* method. While it is false, Cronometro does nothing and no further
    /// numbers are drawn.
    /// </summary>
    public bool btnIniciarTime;

    public List<GameObject> posImgNumeros = new List<GameObject>();// este array almacena las posiciones en donde el jugador puede poner los numero

    public List<GameObject> numTeclado = new List<GameObject>();
    public List<GameObject> numTecladoREF = new List<GameObject>();

    //Para sacar los 0 al 7 aleatorios que usara la comparacion num1
    public int[] indicesArray = new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
    /// <summary>
    /// Pool of numbers 0 to 9 not yet drawn, filled from indicesArray in Start. GetUnicoAleatorio
    /// removes each value it draws, so no number repeats within a round.
    /// </summary>
    public List<int> auxiliar_indices = new List<int>();
    /// <summary>
    /// Drawn numbers in draw order; entry k is the number drawn on tick k.
    /// </summary>
    public List<int> numerosCentro = new List<int>();
    public int[] indicesArray2 = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 };
    /// <summary>
    /// Pool of slots 0 to 7 not yet used, filled from indicesArray2 in Start, so each draw in a
    /// round lands on a different slot.
    /// </summary>
    public List<int> auxiliar_indices2 = new List<int>();
    /// <summary>
    /// Drawn slots in draw order, paired by index with numerosCentro.
    /// </summary>
    public List<int> numerosCentro2 = new List<int>();
    //

    public List<int> resultadoAleatorio = new List<int>();
    /// <summary>
    /// N minus one, where N is how many numbers a round draws. The default 2 gives N = 3, and
    /// BtnEmpezarN3 to BtnEmpezarN8 set it to 2 through 7.
    /// </summary>
    public int nIgualMenosUno = 2;
    //
    

    public List<GameObject> imgNumerosCentro = new List<GameObject>();// este array almacena las los numeros que aparecen en el centro

    public GameObject Capa2CircleBlanco2;
    public GameObject CircleBlanco;

    public List<GameObject> NumClon = new List<GameObject>();

    public List<GameObject> voltearRojo = new List<GameObject>();

    //ASIGNAR NUMEROS
    public int ValorUsuario;
    /// <summary>
    /// Slot index the keypad writes to. PressBtnCenter or PressBtnCenterNoSuma set it before
    /// btnPressValor reads it.
    /// </summary>
    public int ValorCentro;


    //almacena los numero centros que tiene que jugar el usuario
    public int[] comparacion1;

    //numeros  en donde el usuario asigna los valores
    public int[] comparacion2;
    //

    public int num2;
    /// <summary>
    /// Raised by PressBtnCenterNoSuma and lowered by btnPress10.
    /// </summary>
    public int nParaComprobar;
    /// <summary>
    /// Looked up by name in Start and rewritten by Update every frame.
    /// </summary>
    public Text nIgual;
    /// <summary>
    /// Receives the win or loss message chosen in ComparacionCirculos.
    /// </summary>
    public Text Resultado;
    // Use this for initialization
    void Start()
    {
        numEmoticon = 0;

        // Requires a GameObject named TextN with a Text component in the scene; otherwise Find
        // returns null and this line throws.
        nIgual = GameObject.Find("TextN").GetComponent<Text>();

        // PARA SACAR NUMEROS QUE PIDE 
        auxiliar_indices.AddRange(indicesArray);
        // Both pools are filled before the level start below, because a BtnEmpezarN* call draws
        // from them at once.
        auxiliar_indices2.AddRange(indicesArray2);
        
        // Levels 3 to 8 start immediately; with any other value the round waits for a BtnEmpezarN*
        // call.
        if (EstoEsEvaluacion == 3)
        {
            BtnEmpezarN3();
        }
        else if (EstoEsEvaluacion == 4)
        {
            BtnEmpezarN4();
        }
        else if (EstoEsEvaluacion == 5)
        {
            BtnEmpezarN5();
        }
        else if (EstoEsEvaluacion == 6)
        {
            BtnEmpezarN6();
        }
        else if (EstoEsEvaluacion == 7)
        {
            BtnEmpezarN7();
        }
        else if (EstoEsEvaluacion == 8)
        {
            BtnEmpezarN8();
        }

    }

    // Update is called once per frame
    void Update()
    {
        // The timer runs first, so a draw made this frame is counted before Tapa checks numTime.
        Cronometro();
        
        // Example: nIgualMenosUno 4 shows "N = 5".
        nIgual.text = "N = " + (nIgualMenosUno+1).ToString();
        Tapa();

       Debug.Log("c0: " + c0);
       Debug.Log("c1: " + c1);
       Debug.Log("c2: " + c2);
       Debug.Log("c3: " + c3);
       Debug.Log("c4: " + c4);
       Debug.Log("c5: " + c5);
       Debug.Log("c6: " + c6);
       Debug.Log("c7: " + c7);
       Debug.Log("nIgualMenosUno + 1: " + (nIgualMenosUno + 1));
        
        // The check button shows only when exactly N slots are filled. With N = 3, filling slots
        // 0, 4 and 6 makes the sum 3 and reveals it, while filling a fourth slot hides it again.
        if (c0 + c1 + c2 + c3 + c4 + c5 + c6 + c7 == nIgualMenosUno+1)
        {
            btnComprobar.SetActive(true);
            tapa.SetActive(true);
        }
        else
        {
            btnComprobar.SetActive(false);
        }
    }

    public void BannerTrue()
    {
        // BannerTrue and Bannerfalse toggle only Banners[0]; if the list is empty, this indexing
        // throws.
        Banners[0].SetActive(true);
    }

     public void Bannerfalse()
    {
        Banners[0].SetActive(false);
    }
    // ANUNCIOS
    public void ShowInterstitial(){
        // Passes the request to the shared instance of the ads manager; this class keeps no ad
        // state.
        AdsManager.instance.ShowInterstitial();
    }

    /// <summary>
    /// Runs the full comparison first so that ganaste is current. For levels 3 to 8, a win shows
    /// mensajeNivelSuperado and a loss reloads that level's EvaluacionN scene, which starts the
    /// round over from a fresh scene. Other levels get only the comparison and the result text.
    /// </summary>
    public void ComprobarEvaluacion()
    {
        ComparacionCirculos();

       if (EstoEsEvaluacion == 3)
        {
            if (ganaste == 1)
            {
                mensajeNivelSuperado.SetActive(true);
            }
            else
            {
                SceneManager.LoadScene("EvaluacionN3");
            }
        }
        else if (EstoEsEvaluacion == 4)
        {
            if (ganaste == 1)
            {
                mensajeNivelSuperado.SetActive(true);
            }
            else
            {
                SceneManager.LoadScene("EvaluacionN4");
            }
        }
        else if (EstoEsEvaluacion == 5)
        {
            if (ganaste == 1)
            {
                mensajeNivelSuperado.SetActive(true);
            }
            else
            {
                SceneManager.LoadScene("EvaluacionN5");
            }
        }
        else if (EstoEsEvaluacion == 6)
        {
            if (ganaste == 1)
            {
                mensajeNivelSuperado.SetActive(true);
            }
            else
            {
                SceneManager.LoadScene("EvaluacionN6");
            }
        }
        else if (EstoEsEvaluacion == 7)
        {
            if (ganaste == 1)
            {
                mensajeNivelSuperado.SetActive(true);
            }
            else
            {
                SceneManager.LoadScene("EvaluacionN7");
            }
        }
        else if (EstoEsEvaluacion == 8)
        {
            if (ganaste == 1)
            {
                mensajeNivelSuperado.SetActive(true);
            }
            else
            {
                SceneManager.LoadScene("EvaluacionN8");
            }
        }
    }
    /// <summary>
    /// Hides the cover once numTime equals N, one timer interval after the last draw. For example,
    /// with N = 3 the draws happen at numTime 0, 1 and 2, and the cover goes at 3.
    /// </summary>
    public void Tapa(){
        if(numTime == nIgualMenosUno + 1)
        {tapa.SetActive(false);}
    }
    
    /// <summary>
    /// Example: with limitTime 2, about two seconds after the start numTime becomes 1 and
    /// TomarNumeroX draws the second pair. numTime keeps rising after the last draw, because
    /// nothing here clears btnIniciarTime.
    /// </summary>
    public void Cronometro()
    {
        if(btnIniciarTime)
        {
        contenTime += Time.deltaTime;
        if(contenTime >= limitTime){
            contenTime = 0;
            numTime += 1;
            TomarNumeroX();
        }
        
        }
        
    }

    public void BtnNumeros123()
    {
        numEmoticon = 0;
        ImageAmarilla123.SetActive(false);
        ImageAmarillaEmoticon.SetActive(true);
    }

    public void BtnEmoticon()
    {
        numEmoticon = 1;
        ImageAmarilla123.SetActive(true);
        ImageAmarillaEmoticon.SetActive(false);
    }

    /// <summary>
    /// Colours each of the eight slots by comparing the expected value in comparacion1 with the
    /// player's value in comparacion2, where 10 means empty. An equal non-empty value turns green
    /// and a differing player value turns red. A slot empty on both sides, or left empty where a
    /// number was expected, hides its overlays and the shared CircleBlanco.
    /// </summary>
    public void VerdeRojo()
    {
        int i = 0;
        for (i = 0; i <= 7; i++)
        {
            if (comparacion1[i] == comparacion2[i])
            {
                if (comparacion1[i] == 10)
                {
                    Capa2CircleRojo[i].SetActive(false);
                    Capa2CircleVerde[i].SetActive(false);
                    Capa2CircleTape[i].SetActive(false);
                    CircleBlanco.SetActive(false);
                }
                else
                {
                    Capa2CircleVerde[i].SetActive(true);
                    Debug.Log("Valor: " + i);
                }
                
                
            }
            else if (comparacion1[i] != 10 && comparacion2[i] != 10)
            {
                // Both sides hold values, but they differ.
                Capa2CircleRojo[i].SetActive(true);
            }
            else if (comparacion1[i] == 10 && comparacion2[i] != 10)
            {
                // The player filled a slot that should stay empty.
                Capa2CircleRojo[i].SetActive(true);
            }
            else if (comparacion1[i] != 10 && comparacion2[i] == 10)
            {
                // The player left empty a slot that holds a drawn number, so no red is shown for
                // it.
                Capa2CircleRojo[i].SetActive(false);
                Capa2CircleVerde[i].SetActive(false);
                Capa2CircleTape[i].SetActive(false);
                CircleBlanco.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Wins only if all eight slots match. This means slots that received no drawn number must hold
    /// the same value in comparacion2 as in comparacion1.
    /// </summary>
    public void ComparacionCirculos()
    {
        if (comparacion1[0] == comparacion2[0]
            && comparacion1[1] == comparacion2[1]
            && comparacion1[2] == comparacion2[2]
            && comparacion1[3] == comparacion2[3]
            && comparacion1[4] == comparacion2[4]
            && comparacion1[5] == comparacion2[5]
            && comparacion1[6] == comparacion2[6]
            && comparacion1[7] == comparacion2[7])
        {
            ganaste = 1;
            Debug.Log("GANASTE!!");
            // N = 8 gets its own win message; other levels pick one of three messages at random.
            if(nIgualMenosUno+1 == 8)
            {
                Resultado.text = "¡Hurra! Hiciste cumbre. Máximas Felicitaciones";
            }else{
                // Range with int arguments excludes the upper bound, so azar is 0, 1 or 2.
                int azar = Random.Range(0, 3);
                if(azar == 0)
                {
                    Resultado.text = "BRAVO! TU RESPUESTA ES CORRECTA";
                }else if(azar == 1)
                {
                    Resultado.text = "APLAUSOS! ANÍMATE A SEGUIR PROGRESANDO";
                }else{
                    Resultado.text = "SÚPER! SIGUE PRACTICANDO";
                }
                
            }
            
        }
        else
        {
            ganaste = 0;
            Debug.Log("PERDISTE T_T");
            // Loss messages are keyed by N from 3 to 8; any other N leaves Resultado unchanged.
            if(nIgualMenosUno+1 == 3)
                {
                    Resultado.text = "¡OOPS! INTENTALO DE NUEVO";
                }else if(nIgualMenosUno+1 == 4)
                {
                    Resultado.text = "¡OOPS! SIGUE JUGANDO";
                }
                else if(nIgualMenosUno+1 == 5)
                {
                    Resultado.text = "PERSEVERA Y LO LOGRARÁS";
                }
                else if(nIgualMenosUno+1 == 6)
                {
                    Resultado.text = "¡VAMOS! SI LOGRASTE N=5, JUEGA EN EL 5 Y 6";
                }
                else if(nIgualMenosUno+1 == 7)
                {
                    Resultado.text = "HMMM…                   ANIMO ¡CON ENTUSIASMO!";
                }
                else if(nIgualMenosUno+1 == 8)
                {
                    Resultado.text = "¡ESTÁS MUY CERCA DE HACER CUMBRE!";
                }
        }
    }

    /// <summary>
    /// Reveals the solution view and the restart button. Only level 0 runs the comparison here.
    /// Update shows btnComprobar again on the next frame while the filled count still equals N.
    /// </summary>
    public void BtnComprobar(){
        solucion.SetActive(true);
        tapa2.SetActive(true);
        CircleBlanco.SetActive(false);
        Capa2CircleBlanco2.SetActive(false);
        btnComprobar.SetActive(false);
        btnReiniciar.SetActive(true);

        if (EstoEsEvaluacion == 0)
        {
            ComparacionCirculos();
        }else if(EstoEsEvaluacion == 3)
        {  
        }
    }

    /// <summary>
    /// Solucion and TuJuego are inverses: each shows what the other hides, including the tape
    /// layer.
    /// </summary>
    public void Solucion()
    {
        ColorFondoSolucion.SetActive(true);
        solucion.SetActive(false);
        tuJuego.SetActive(true);
        capa2CircleTape.SetActive(false);
    }

    public void TuJuego()
    {
        ColorFondoSolucion.SetActive(false);
        solucion.SetActive(true);
        tuJuego.SetActive(false);
        capa2CircleTape.SetActive(true);
    }

    public void PasoAPaso()
    {
    }



    //------------------------------------------------------------------------
    // COMO JUGAR
    public void BtnEmpezarN3()
    {
        // Each BtnEmpezarN* sets N - 1, starts the timer and draws the first pair at once, so the
        // first number does not wait limitTime.
        nIgualMenosUno = 2;
        btnIniciarTime = true;
        TomarNumeroX();
    }
    /// <summary>
    /// Same as BtnEmpezarN3, with N = 4.
    /// </summary>
    public void BtnEmpezarN4()
    {
        nIgualMenosUno = 3;
        btnIniciarTime = true;
        TomarNumeroX();
    }
    public void BtnEmpezarN5()
    {
        nIgualMenosUno = 4;
        btnIniciarTime = true;
        TomarNumeroX();
    }
    public void BtnEmpezarN6()
    {
        nIgualMenosUno = 5;
        btnIniciarTime = true;
        TomarNumeroX();
    }
    public void BtnEmpezarN7()
    {
        nIgualMenosUno = 6;
        btnIniciarTime = true;
        TomarNumeroX();
    }
    public void BtnEmpezarN8()
    {
        nIgualMenosUno = 7;
        btnIniciarTime = true;
        TomarNumeroX();
    }
    

    /// <summary>
    /// Draws one unused number and one unused slot and records the number as the expected value for
    /// that slot in comparacion1. It then activates that number's image and passes the slot to the
    /// image's Animator as the Valor integer. Indexing the lists with numTime picks the pair just
    /// drawn only while numTime equals the number of earlier draws. That holds when the first call
    /// comes from BtnEmpezarN* at numTime 0 and each later call from Cronometro.
    /// </summary>
    public void TomarNumeroX()
    {
        // Stops drawing after N pairs but still hides btnEmpezar on every call.
        if (numTime <= nIgualMenosUno)
        {
            GetUnicoAleatorio();
            GetUnicoAleatorio2();

            tapa.SetActive(true);
            comparacion1[numerosCentro2[numTime]] = numerosCentro[numTime];
            imgNumerosCentro[numerosCentro[numTime]].SetActive(true);
			imgNumerosCentro [numerosCentro [numTime]].GetComponent<Animator> ().SetInteger ("Valor", numerosCentro2[numTime]);
        }
        btnEmpezar.SetActive(false);
    }

    // METODO PARA SACAR NUMEROS ALEATORIOS DE 0 A 7 y del 0 a 9
    public int GetUnicoAleatorio()
    {
        // Draws without replacement by picking a random index into the remaining pool and removing
        // it. Once all ten numbers are drawn the pool is empty, and the lookup throws.
        int indiceAleatorio = UnityEngine.Random.Range(0, auxiliar_indices.Count);
        int valorUnico = auxiliar_indices[indiceAleatorio];
        auxiliar_indices.RemoveAt(indiceAleatorio);
        numerosCentro.Add(valorUnico);
        return valorUnico;
    }
    /// <summary>
    /// Draws bolas numbers and logs each one; every draw is also appended to numerosCentro and
    /// removed from the pool.
    /// </summary>
    void Extraebolas(int bolas)
    {
        for (int i = 0; i < bolas; i++)
        {
            Debug.Log(GetUnicoAleatorio());
        }
    }

    /// <summary>
    /// Same draw as GetUnicoAleatorio, over the slot pool 0 to 7.
    /// </summary>
    public int GetUnicoAleatorio2()
    {
        int indiceAleatorio = UnityEngine.Random.Range(0, auxiliar_indices2.Count);
        int valorUnico = auxiliar_indices2[indiceAleatorio];
        auxiliar_indices2.RemoveAt(indiceAleatorio);
        numerosCentro2.Add(valorUnico);
        return valorUnico;
    }


    /// <summary>
    /// A tap on an empty slot (value 10) opens the keypad for it. A tap on a filled slot empties it
    /// at once, resetting the value, the sprite and the fill flag, so changing a value takes two
    /// taps.
    /// </summary>
    public void btnCenter0()
    {
        if (comparacion2[0] == 10)
        {
            PressBtnCenter(0);
        }
        else
        {
            c0 = 0;
            comparacion2[0] = 10;
            // Numeros/10 is the sprite shown for an empty slot.
            posImgNumeros[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("Numeros/10");
        }
    }

    /// <summary>
    /// Same as btnCenter0, for slot 1.
    /// </summary>
    public void btnCenter1()

    {
        if (comparacion2[1] == 10)
        {
            PressBtnCenter(1);
        }
        else
        {
            comparacion2[1] = 10;
            posImgNumeros[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("Numeros/10");
            c1 = 0;
        }
    }

    public void btnCenter2()
    {

        if (comparacion2[2] == 10)
        {
            PressBtnCenter(2);
        }
        else
        {
            comparacion2[2] = 10;
            posImgNumeros[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("Numeros/10");
            c2 = 0;
        }
    }

    public void btnCenter3()
    {

        if (comparacion2[3] == 10)
        {
            PressBtnCenter(3);
        }
        else
        {
            comparacion2[3] = 10;
            posImgNumeros[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("Numeros/10");
            c3 = 0;
        }
    }

    public void btnCenter4()
    {

        if (comparacion2[4] == 10)
        {
            PressBtnCenter(4);
        }
        else
        {
            comparacion2[4] = 10;
            posImgNumeros[4].GetComponent<Image>().sprite = Resources.Load<Sprite>("Numeros/10");
            c4 = 0;
        }
    }


    public void btnCenter5()
    {

        if (comparacion2[5] == 10)
        {
            PressBtnCenter(5);
        }
        else
        {
            comparacion2[5] = 10;
            posImgNumeros[5].GetComponent<Image>().sprite = Resources.Load<Sprite>("Numeros/10");
            c5 = 0;
        }
    }

    public void btnCenter6()
    {
        if (comparacion2[6] == 10)
        {
            PressBtnCenter(6);
        }
        else
        {
            comparacion2[6] = 10;
            posImgNumeros[6].GetComponent<Image>().sprite = Resources.Load<Sprite>("Numeros/10");
            c6 = 0;
        }
    }

    public void btnCenter7()
    {

        if (comparacion2[7] == 10)
        {
            PressBtnCenter(7);
        }
        else
        {
            comparacion2[7] = 10;
            posImgNumeros[7].GetComponent<Image>().sprite = Resources.Load<Sprite>("Numeros/10");
            c7 = 0;
        }
    }

    /// <summary>
    /// Must run before btnPressValor, which writes to the slot stored here.
    /// </summary>
    public void PressBtnCenter(int valor){
        ValorCentro = valor;
        btnTeclado.SetActive(true);
    }

    /// <summary>
    /// Opens the keypad only while limiteBotones is at most N - 1, and counts each opening in
    /// nParaComprobar.
    /// </summary>
    public void PressBtnCenterNoSuma(int valor){
        if (limiteBotones <= nIgualMenosUno)
        {
            nParaComprobar = nParaComprobar + 1;
            ValorCentro = valor;
            btnTeclado.SetActive(true);
        }
        
    }

    /// <summary>
    /// Shows the shared tape layer that Solucion hides and TuJuego shows.
    /// </summary>
    public void Girar()
    {
        capa2CircleTape.SetActive(true);
    }

    /// <summary>
    /// Stores valor in comparacion2 for the slot chosen earlier, updates that slot's sprite and
    /// closes the keypad. Example: with ValorCentro 3 and valor 7, c3 becomes 1, comparacion2[3]
    /// becomes 7 and the sprite Numeros/7 loads when tipoDeJuego is 0.
    /// </summary>
    public void btnPressValor(int valor){
        // The slot's flag is set by the value stored, not by opening the keypad: 10 leaves it empty.
        int lleno = valor == 10 ? 0 : 1;
        if (ValorCentro == 0) c0 = lleno;
        else if (ValorCentro == 1) c1 = lleno;
        else if (ValorCentro == 2) c2 = lleno;
        else if (ValorCentro == 3) c3 = lleno;
        else if (ValorCentro == 4) c4 = lleno;
        else if (ValorCentro == 5) c5 = lleno;
        else if (ValorCentro == 6) c6 = lleno;
        else if (ValorCentro == 7) c7 = lleno;
        // The two branches differ only in the Resources folder the sprite comes from.
        if (tipoDeJuego == 0)
        {
            ValorUsuario = valor;
            comparacion2[ValorCentro] = ValorUsuario;
            posImgNumeros[ValorCentro].GetComponent<Image>().sprite = Resources.Load<Sprite>("Numeros/"+valor);
            btnTeclado.SetActive(false);
        }
        else
        {
            ValorUsuario = valor;
            comparacion2[ValorCentro] = ValorUsuario;
            posImgNumeros[ValorCentro].GetComponent<Image>().sprite = Resources.Load<Sprite>("Emoticones/"+valor);
            btnTeclado.SetActive(false);
        }
        
    }

    /// <summary>
    /// btnPress0 to btnPress9 each pass their digit to btnPressValor.
    /// </summary>
    public void btnPress0()
    {
        btnPressValor(0);
    }

    public void btnPress1()
    {
        btnPressValor(1);
    }

    public void btnPress2()
    {
        btnPressValor(2);
    }

    public void btnPress3()
    {
        btnPressValor(3);
    }

    public void btnPress4()
    {
        btnPressValor(4);
    }

    public void btnPress5()
    {
        btnPressValor(5);
    }

    public void btnPress6()
    {
        btnPressValor(6);
    }

    public void btnPress7()
    {
        btnPressValor(7);
    }

    public void btnPress8()
    {
        btnPressValor(8);
    }

    public void btnPress9()
    {
        btnPressValor(9);
    }

    /// <summary>
    /// Stores 10, which empties the selected slot, and lowers limiteBotones and nParaComprobar by
    /// one each, undoing the count that PressBtnCenterNoSuma raised.
    /// </summary>
    public void btnPress10()
    {
        limiteBotones = limiteBotones - 1;
        btnPressValor(10);
        nParaComprobar = nParaComprobar-1;
    }
}
