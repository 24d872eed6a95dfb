/*
 * Checks the prototype Game board and ColliderDetect: numbers are placed by clicks, and collisions
 * are fed through the host's choque and disparo commands.
 */
using UnityEngine;
using Xunit;
using static Ayuda;

public class PrototipoTests
{
    [Fact]
    public void ElNumeroElegidoVaALaPosicionDelSlot()
    {
        Anfitrion.Iniciar(0, 0);
        var game = Anfitrion.Buscar("Game").GetComponent<Game>();
        for (int numero = 0; numero < 10; numero++)
        {
            // Ten numbers over eight slots wrap around: numbers 8 and 9 land on slots 0 and 1
            // again.
            int slot = numero % 8;
            Anfitrion.Ejecutar("Game.numeroValor" + numero);
            Anfitrion.Ejecutar("Game.SelectPositionButton" + slot);
            // Iniciar puts slot i at (10i+10, 5i, 0), so a number placed on slot 3 must end up at
            // (40, 15, 0).
            Assert.Equal(Anfitrion.Buscar("Game_posImgNumeros" + slot).transform.position, Anfitrion.Buscar("imgNumeros" + numero).transform.position);
            Assert.True((bool)typeof(Game).GetField("positionC" + slot).GetValue(game));
        }
        Assert.Contains("Perdiste, Intentalo denuevo", Salida("Game.BtnComprobar"));
        // Five, three and nine on slots 0, 1 and 2 are the placing that this check accepts.
        Assert.Contains("Ganaste el juego", Salida("Game.numeroValor5", "Game.SelectPositionButton0", "Game.numeroValor3",
            "Game.SelectPositionButton1", "Game.numeroValor9", "Game.SelectPositionButton2", "Game.BtnComprobar"));
    }

    class Receptor : MonoBehaviour
    {
        public int danio;

        void ApplyDamage(int valor) => danio = valor;
    }

    [Fact]
    public void SoloElObjetoEtiquetadoBtnNum0TRecibeElChoque()
    {
        Anfitrion.Iniciar(0, 0);
        var etiquetado = Anfitrion.Buscar("BtnNum0").AddComponent<Receptor>();
        var sinEtiqueta = Anfitrion.Buscar("SinEtiqueta").AddComponent<Receptor>();
        Anfitrion.Ejecutar("choque ColliderDetect BtnNum0");
        Anfitrion.Ejecutar("choque ColliderDetect SinEtiqueta");
        // Only BtnNum0, tagged BtnNum0T by Iniciar, takes the damage of 10.
        Assert.Equal(10, etiquetado.danio);
        Assert.Equal(0, sinEtiqueta.danio);
        Assert.Contains("Hay Colicion", Salida("disparo ColliderDetect BtnNum0"));
        Assert.Equal("", Salida("disparo ColliderDetect SinEtiqueta"));
    }
}
