using UnityEngine;
using Xunit;
using static Ayuda;

public class RondaTests
{
    static readonly string[] TextosGanadores =
        { "BRAVO! TU RESPUESTA ES CORRECTA", "APLAUSOS! ANÍMATE A SEGUIR PROGRESANDO", "SÚPER! SIGUE PRACTICANDO" };

    [Fact]
    public void RondaLibreAN3()
    {
        Anfitrion.Iniciar(0, 0);
        var juego = Juego;
        Anfitrion.Ejecutar("RandomNum.BtnEmpezarN3");
        Assert.Single(juego.numerosCentro);
        Anfitrion.Ejecutar("esperar 0.5");
        Assert.Single(juego.numerosCentro);
        Anfitrion.Ejecutar("esperar 0.5");
        Assert.Equal(2, juego.numerosCentro.Count);
        Anfitrion.Ejecutar("esperar 1");
        Assert.Equal(3, juego.numerosCentro.Count);
        Assert.True(Activo("tapa"));
        Anfitrion.Ejecutar("esperar 1");
        Assert.False(Activo("tapa"));
        Assert.Equal("N = 3", Texto("TextN"));
        for (int i = 0; i < 3; i++)
        {
            int valor = juego.numerosCentro[i], slot = juego.numerosCentro2[i];
            Assert.Equal(valor, juego.comparacion1[slot]);
            Assert.True(Activo("imgNumerosCentro" + valor));
            Assert.Equal(slot, Anfitrion.Buscar("imgNumerosCentro" + valor).GetComponent<Animator>().GetInteger("Valor"));
        }

        Responder();
        for (int i = 0; i < 3; i++)
        {
            Assert.Equal(juego.numerosCentro[i], juego.comparacion2[juego.numerosCentro2[i]]);
            Assert.Equal("Numeros/" + juego.numerosCentro[i], Sprite(juego.numerosCentro2[i]));
        }
        Anfitrion.Ejecutar("esperar 0.5");
        Assert.True(Activo("btnComprobar"));
        Anfitrion.Ejecutar("RandomNum.BtnComprobar");
        Assert.Equal(1, juego.ganaste);
        Assert.Contains(Texto("Resultado"), TextosGanadores);
    }
}
