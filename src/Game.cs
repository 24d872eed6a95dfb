using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Game : MonoBehaviour
{
	/// <summary>
	/// Each positionCn flag marks that ring slot n has been used; Juego overwrites positionC0 to
	/// positionC2 with its own test.
	/// </summary>
	public bool positionC0; //  esta variable identroifica si el circulo ya fue usada
	public bool positionC1; //  esta variable identroifica si el circulo ya fue usada
	public bool positionC2; //  esta variable identroifica si el circulo ya fue usada
	public bool positionC3; //  esta variable identroifica si el circulo ya fue usada
	public bool positionC4; //  esta variable identroifica si el circulo ya fue usada
	public bool positionC5; //  esta variable identroifica si el circulo ya fue usada
	public bool positionC6; //  esta variable identroifica si el circulo ya fue usada
	public bool positionC7; //  esta variable identroifica si el circulo ya fue usada


	/// <summary>
	/// Indexed by numero, so it needs at least numero+1 entries; with the default of 8 that means
	/// nine.
	/// </summary>
	public List<GameObject> imgNumeros = new List<GameObject>();// eTE ARRAY ALMACENA LOS NUMEROS
	/// <summary>
	/// Indexed by positionCircle; the SelectPositionButton methods set it to 0 to 7, so eight
	/// entries are required.
	/// </summary>
	public List<GameObject> posImgNumeros = new List<GameObject>();// este array almacena las posiciones en donde el jugador puede poner los numero

	public int numero = 8; // establece el numero de la imagen del array de imgNumeros
	private int numeroAleatorio;

	/// <summary>
	/// Starts at 100, an index no slot list reaches, so AnimationNumber must not run before a
	/// SelectPositionButton call sets a real slot.
	/// </summary>
	public int positionCircle = 100; // representa la posicion del circulo donde se coloca la imagen

	private int contador;
	private int contador2;

	private int comprobar;

	int[] elemento = new int[10];

	List<int> listaEnteros = new List<int>();
	List<int> listaEnteros2 = new List<int>();
	List<int> listaEnteros3 = new List<int>();



	//metodo para reiniciar
	public void ResetLvl() 
	{
		
        // Loads by build index, so this is whatever scene sits first in the build settings.
        SceneManager.LoadScene(0);
	}


	public int numeroElementos = 3;


	// Use this for initialization
	void Start () 
	{
		
	}

	// Update is called once per frame
	void Update ()
	{
		
	}

	public void btnComenzar()
	{
		
	}

	public void BtnComprobar ()
	{
		// comprobar is set here but Juego never reads it.
		comprobar = 1;
        Juego();
	}

	public void Juego ()
	{
		// The checks are nested, so a later slot is tested only if every earlier one passes; any
		// failure logs the same loss message.
		positionC0 = elemento[0] == 5;
        if (positionC0)
        {
            positionC1 = elemento[1] == 3;
            if (positionC1)
            {
                positionC2 = elemento[2] == 9;
                if (positionC2)
                {
                    Debug.Log("Ganaste el juego");
                }
                else
                {
                    Debug.Log("Perdiste, Intentalo denuevo");
                }
            }else{
                Debug.Log("Perdiste, Intentalo denuevo");
            }
        }else{
            Debug.Log("Perdiste, Intentalo denuevo");
        }
	}

	/*********************************************************
		*	 Animacion del numero reproducido		*
		*	AL MOVER LA IMAGEN A LA POSICION DEL CIRCULO	*
		*********************************************************/
	public void AnimationNumber()
	{
		// establezco la posicion que la imagen elegira
		imgNumeros[numero].GetComponent<RectTransform>().position = new Vector3(posImgNumeros[positionCircle].transform.position.x,posImgNumeros[positionCircle].transform.position.y,posImgNumeros[positionCircle].transform.position.z );
		// elemento keeps the number placed in each slot, which Juego checks.
		elemento[positionCircle] = numero;
	}







	//---------------posicion del circulo en donde se ingresan los numero----------
	public void SelectPositionButton0 ()
	{
		// The slot index must be set before AnimationNumber, which reads it.
		positionCircle = 0;
		positionC0 = true;

		AnimationNumber();

	}// metodo que identifica la posicion 0 del circulo

	public void SelectPositionButton1 ()
	{
		positionCircle = 1;
		positionC1 = true;
		AnimationNumber();
	}// metodo que identifica la posicion 1 del circulo


	public void SelectPositionButton2 ()
	{
		positionCircle = 2;
		positionC2 = true;
		AnimationNumber();
	}// metodo que identifica la posicion 2 del circulo


	public void SelectPositionButton3 ()
	{
		positionCircle = 3;
		positionC3 = true;
		AnimationNumber();
	}// metodo que identifica la posicion 3 del circulo


	public void SelectPositionButton4 ()
	{
		positionCircle = 4;
		positionC4 = true;
		AnimationNumber();
	}// metodo que identifica la posicion 4 del circulo


	public void SelectPositionButton5 ()
	{
		positionCircle = 5;
		positionC5 = true;
		AnimationNumber();
	}// metodo que identifica la posicion 5 del circulo


	public void SelectPositionButton6 ()
	{
		positionCircle = 6;
		positionC6 = true;
		AnimationNumber();
	}// metodo que identifica la posicion 6 del circulo

	public void SelectPositionButton7 ()
	{
		positionCircle = 7;
		positionC7 = true;
		AnimationNumber();
	}// metodo que identifica la posicion 7 del circulo


	//------------------CODIGO PARA SELECCIONAR LOS NUMERO -----------------------------------
	public void numeroValor0()
	{
		// Only records the chosen value; nothing moves until a position button calls
		// AnimationNumber.
		numero = 0;
	}

	public void numeroValor1()
	{
		numero = 1;
	}

	public void numeroValor2()
	{
		numero = 2;
	}

	public void numeroValor3()
	{
		numero = 3;
	}

	public void numeroValor4()
	{
		numero = 4;
	}

	public void numeroValor5()
	{
		numero = 5;
	}

	public void numeroValor6()
	{
		numero = 6;
	}

	public void numeroValor7()
	{
		numero = 7;
	}

	public void numeroValor8()
	{
		numero = 8;
	}

	public void numeroValor9()
	{
		numero = 9;
	}//-----------------------------------------------------------------------------------------------------------------------------------------------------------------





}
