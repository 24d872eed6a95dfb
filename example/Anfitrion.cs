/*
 * The host's part, which the engine would play: builds the scene in code as loading it would,
 * runs its frames and routes button clicks, collisions and the screen to the scripts of src/.
 * Arguments: EstoEsEvaluacion and tipoDeJuego, 0 and 0 when not given. Then one command a line:
 *   Objeto.Metodo [n]   a button click: SendMessage on that object, with n when given
 *   esperar s           runs frames of Cuadro seconds for s seconds
 *   choque A B          A's scripts get OnCollisionEnter2D with B
 *   disparo A B         A's scripts get OnTriggerEnter2D with B's Collider2D
 *   pantalla            prints each active object with its text, sprite, Animator Valor, position
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using GoogleMobileAds.Android;
using UnityEngine;
using UnityEngine.UI;

public static class Anfitrion
{
    public const float Cuadro = 0.5f;
    public const string AppIdAdMob = "ca-app-pub-0000000000000000~0000000000";

    // RandomNum's objects that a scene starts with hidden.
    static readonly string[] Ocultos = { "btnTeclado", "btnComprobar", "btnReiniciar", "mensajeNivelSuperado",
        "PantGanaste", "PantPerdiste", "solucion", "tuJuego", "tapa2", "ColorFondoSolucion" };

    public static void Main(string[] args)
    {
        bool salir = false;
        Application.quitting += () => salir = true;
        Iniciar(args.Length > 0 ? int.Parse(args[0]) : 0, args.Length > 1 ? int.Parse(args[1]) : 0);
        MobileAdsClient.Instance.Initialize(AppIdAdMob);
        string linea;
        while (!salir && (linea = Console.ReadLine()) != null)
        {
            try
            {
                Ejecutar(linea);
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }
    }

    /// <summary>Builds the scene and runs its first frame, as loading the scene would.</summary>
    public static void Iniciar(int estoEsEvaluacion, int tipoDeJuego)
    {
        PlayerLoop.Clear();
        var randomNum = Script<RandomNum>();
        foreach (var campo in typeof(RandomNum).GetFields().Where(c => c.FieldType == typeof(GameObject)))
            campo.SetValue(randomNum, Objeto(campo.Name, !Ocultos.Contains(campo.Name)));
        randomNum.Banners = Lista("Banners", 1, true);
        randomNum.Capa2CircleRojo = Lista("Capa2CircleRojo", 8, false);
        randomNum.Capa2CircleVerde = Lista("Capa2CircleVerde", 8, false);
        randomNum.Capa2CircleTape = Lista("Capa2CircleTape", 8, true);
        randomNum.posImgNumeros = Lista("posImgNumeros", 8, true);
        randomNum.posImgNumeros.ForEach(o => o.AddComponent<Image>());
        randomNum.imgNumerosCentro = Lista("imgNumerosCentro", 10, false);
        randomNum.imgNumerosCentro.ForEach(o => o.AddComponent<Animator>());
        randomNum.comparacion1 = Enumerable.Repeat(10, 8).ToArray();
        randomNum.comparacion2 = Enumerable.Repeat(10, 8).ToArray();
        Objeto("TextN", true).AddComponent<Text>();
        randomNum.Resultado = Objeto("Resultado", true).AddComponent<Text>();
        randomNum.limitTime = 1;
        randomNum.EstoEsEvaluacion = estoEsEvaluacion;
        randomNum.tipoDeJuego = tipoDeJuego;

        var game = Script<Game>();
        game.imgNumeros = Lista("imgNumeros", 10, true);
        game.imgNumeros.ForEach(o => o.AddComponent<RectTransform>());
        game.posImgNumeros = Lista("Game_posImgNumeros", 8, true);
        for (int i = 0; i < 8; i++)
            game.posImgNumeros[i].transform.position = new Vector3(10 * i + 10, 5 * i, 0);

        Script<Menu>().menu = Objeto("PanelMenu", false);
        Script<CargarLvlDespuesDeSegundos>().segundos = 3;
        Script<ColliderDetect>();
        Objeto("BtnNum0", true).AddComponent<Collider2D>().gameObject.tag = "BtnNum0T";
        Objeto("SinEtiqueta", true).AddComponent<Collider2D>();
        Script<SceneManagerSL>();
        Script<Cerrar>();
        Script<ApplicationManager>();
        Script<ActiveStateToggler>();
        Script<Ads>();
        Script<Admob>();
        Script<Evaluacion>();
        Script<MecanimController>();
        PlayerLoop.RunFrame(Cuadro);
    }

    static T Script<T>() where T : MonoBehaviour, new() => new GameObject(typeof(T).Name).AddComponent<T>();

    static GameObject Objeto(string nombre, bool activo)
    {
        var objeto = new GameObject(nombre);
        objeto.SetActive(activo);
        return objeto;
    }

    static List<GameObject> Lista(string nombre, int cuantos, bool activos) =>
        Enumerable.Range(0, cuantos).Select(i => Objeto(nombre + i, activos)).ToList();

    /// <summary>The scene's object of that name, active or not; null when there is none.</summary>
    public static GameObject Buscar(string nombre) => PlayerLoop.Objects.FirstOrDefault(o => o.name == nombre);

    /// <summary>Runs one command line.</summary>
    public static void Ejecutar(string linea)
    {
        var partes = linea.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (partes.Length == 0)
            return;
        if (partes[0] == "pantalla")
            Pantalla();
        else if (partes[0] == "esperar" && partes.Length == 2)
        {
            for (float t = float.Parse(partes[1], CultureInfo.InvariantCulture); t > 0; t -= Cuadro)
                PlayerLoop.RunFrame(Cuadro);
        }
        else if ((partes[0] == "choque" || partes[0] == "disparo") && partes.Length == 3)
        {
            GameObject a = Buscar(partes[1]), b = Buscar(partes[2]);
            if (a == null || b == null)
                Console.WriteLine("No existe el objeto " + (a == null ? partes[1] : partes[2]));
            else if (partes[0] == "choque")
                a.SendMessage("OnCollisionEnter2D", new Collision2D(b));
            else
                a.SendMessage("OnTriggerEnter2D", b.GetComponent<Collider2D>());
        }
        else if (partes[0].Contains('.') && partes.Length <= 2)
        {
            var nombre = partes[0].Split('.');
            var objeto = Buscar(nombre[0]);
            if (objeto == null)
                Console.WriteLine("No existe el objeto " + nombre[0]);
            else if (partes.Length == 2)
                objeto.SendMessage(nombre[1], int.Parse(partes[1]));
            else
                objeto.SendMessage(nombre[1]);
        }
        else
            Console.WriteLine("Orden desconocida: " + linea);
    }

    static void Pantalla()
    {
        foreach (var objeto in PlayerLoop.Objects.Where(o => o.activeSelf))
        {
            var linea = objeto.name;
            var texto = objeto.GetComponent<Text>();
            if (texto != null)
                linea += " texto=\"" + texto.text + "\"";
            var imagen = objeto.GetComponent<Image>();
            if (imagen?.sprite != null)
                linea += " sprite=" + imagen.sprite.name;
            var animator = objeto.GetComponent<Animator>();
            if (animator != null)
                linea += " Valor=" + animator.GetInteger("Valor");
            if (!objeto.transform.position.Equals(default(Vector3)))
                linea += " posicion=" + objeto.transform.position;
            Console.WriteLine(linea);
        }
    }
}
