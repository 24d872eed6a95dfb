/*
 * Plays the RandomNum game through its buttons and frames: a round draws values and slots over
 * time, the player fills a slot by clicking a ring position and then a keypad value, and checking
 * compares what was placed with what was drawn. Iniciar fills comparacion1 and comparacion2 with
 * eight tens, and 10 is also what an emptied slot holds. Time passes in frames of Cuadro, half a
 * second each.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using static Ayuda;

public class RondaTests
{
    /// <summary>
    /// Any of these texts passes, so which one a win shows is not pinned down.
    /// </summary>
    static readonly string[] TextosGanadores =
        { "BRAVO! TU RESPUESTA ES CORRECTA", "APLAUSOS! ANÍMATE A SEGUIR PROGRESANDO", "SÚPER! SIGUE PRACTICANDO" };

    [Fact]
    public void RondaLibreAN3()
    {
        Anfitrion.Iniciar(0, 0);
        var juego = Juego;
        // One item is drawn at the click, then one per second: still one after 0.5 s, two after 1
        // s, three after 2 s.
        Anfitrion.Ejecutar("RandomNum.BtnEmpezarN3");
        Assert.Single(juego.numerosCentro);
        Anfitrion.Ejecutar("esperar 0.5");
        Assert.Single(juego.numerosCentro);
        Anfitrion.Ejecutar("esperar 0.5");
        Assert.Equal(2, juego.numerosCentro.Count);
        Anfitrion.Ejecutar("esperar 1");
        Assert.Equal(3, juego.numerosCentro.Count);
        // The cover tapa is still up when the third item arrives and is gone one second later.
        Assert.True(Activo("tapa"));
        Anfitrion.Ejecutar("esperar 1");
        Assert.False(Activo("tapa"));
        Assert.Equal("N = 3", Texto("TextN"));
        for (int i = 0; i < 3; i++)
        {
            // Each draw pairs a value with a slot: comparacion1 holds the value at that slot, and
            // the value's centre image shows with Animator Valor set to the slot.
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
        // The check button shows only after a frame has run with the slots filled.
        Anfitrion.Ejecutar("esperar 0.5");
        Assert.True(Activo("btnComprobar"));
        Anfitrion.Ejecutar("RandomNum.BtnComprobar");
        Assert.Equal(1, juego.ganaste);
        Assert.Contains(Texto("Resultado"), TextosGanadores);
    }

    [Fact]
    public void EvaluacionSuperadaMuestraElMensajeYFallidaRecargaElNivel()
    {
        // EstoEsEvaluacion 5 starts five items without a start click: one in Iniciar's frame, the
        // other four over the next 4 s.
        Anfitrion.Iniciar(5, 0);
        var juego = Juego;
        Assert.Single(juego.numerosCentro);
        Anfitrion.Ejecutar("esperar 4");
        Assert.Equal(5, juego.numerosCentro.Count);
        Responder();
        Anfitrion.Ejecutar("RandomNum.ComprobarEvaluacion");
        Assert.True(Activo("mensajeNivelSuperado"));
        Assert.NotEqual("EvaluacionN5", SceneManager.loadedScene);

        // A fresh scene checked with nothing answered fails and reloads EvaluacionN5, without the
        // message.
        Anfitrion.Iniciar(5, 0);
        Anfitrion.Ejecutar("RandomNum.ComprobarEvaluacion");
        Assert.False(Activo("mensajeNivelSuperado"));
        Assert.Equal("EvaluacionN5", SceneManager.loadedScene);
    }

    [Fact]
    public void RevisionMarcaAciertosEnVerdeErroresEnRojoYOcultaLosVacios()
    {
        var juego = EmpezarRonda(3);
        var slots = juego.numerosCentro2;
        var libres = Enumerable.Range(0, 8).Except(slots).ToList();
        // Slot 0 gets its right value, and slot 1 a wrong one, since (v+1)%10 never equals v; a
        // free slot gets 0, while the third drawn slot and a second free one stay empty.
        Poner(slots[0], juego.numerosCentro[0]);
        Poner(slots[1], (juego.numerosCentro[1] + 1) % 10);
        Poner(libres[0], 0);
        Anfitrion.Ejecutar("RandomNum.VerdeRojo");
        Assert.True(Activo("Capa2CircleVerde" + slots[0]));
        Assert.False(Activo("Capa2CircleRojo" + slots[0]));
        Assert.True(Activo("Capa2CircleRojo" + slots[1]));
        Assert.False(Activo("Capa2CircleVerde" + slots[1]));
        // A value in an undrawn slot is marked as wrong.
        Assert.True(Activo("Capa2CircleRojo" + libres[0]));
        foreach (var vacio in new[] { slots[2], libres[1] })
            foreach (var capa in new[] { "Capa2CircleRojo", "Capa2CircleVerde", "Capa2CircleTape" })
                Assert.False(Activo(capa + vacio));
        Assert.False(Activo("CircleBlanco"));

        // Solucion and TuJuego switch between two views, each hiding what the other shows; Girar
        // after Solucion brings capa2CircleTape back.
        Anfitrion.Ejecutar("RandomNum.Solucion");
        Assert.True(Activo("ColorFondoSolucion") && Activo("tuJuego"));
        Assert.False(Activo("solucion") || Activo("capa2CircleTape"));
        Anfitrion.Ejecutar("RandomNum.TuJuego");
        Assert.False(Activo("ColorFondoSolucion") || Activo("tuJuego"));
        Assert.True(Activo("solucion") && Activo("capa2CircleTape"));
        Anfitrion.Ejecutar("RandomNum.Solucion");
        Anfitrion.Ejecutar("RandomNum.Girar");
        Assert.True(Activo("capa2CircleTape"));
    }

    [Fact]
    public void CadaSlotVacioAbreElTecladoYUnoLlenoSeVacia()
    {
        Anfitrion.Iniciar(0, 0);
        var juego = Juego;
        // With no round started, a click on an empty slot opens the keypad, and ck stays 0 until a
        // key is pressed; a click on a filled slot empties it at once, back to 10 and Numeros/10,
        // without the keypad.
        for (int k = 0; k < 8; k++)
        {
            var bandera = typeof(RandomNum).GetField("c" + k);
            Anfitrion.Ejecutar("RandomNum.btnCenter" + k);
            Assert.True(Activo("btnTeclado"));
            Assert.Equal(0, bandera.GetValue(juego));
            Anfitrion.Ejecutar("RandomNum.btnPress" + k);
            Assert.False(Activo("btnTeclado"));
            Assert.Equal(1, bandera.GetValue(juego));
            Assert.Equal(k, juego.comparacion2[k]);
            Assert.Equal("Numeros/" + k, Sprite(k));
            Anfitrion.Ejecutar("RandomNum.btnCenter" + k);
            Assert.False(Activo("btnTeclado"));
            Assert.Equal(10, juego.comparacion2[k]);
            Assert.Equal(0, bandera.GetValue(juego));
            Assert.Equal("Numeros/10", Sprite(k));
        }
    }

    [Fact]
    public void LaTecla10VaciaElSlotYPressBtnCenterNoSumaRespetaSuLimite()
    {
        Anfitrion.Iniciar(0, 0);
        var juego = Juego;
        // After 7 goes into slot 4, reopening it with PressBtnCenterNoSuma and pressing key 10
        // empties it, leaving limiteBotones at -1 and nParaComprobar back at 0.
        Poner(4, 7);
        Anfitrion.Ejecutar("RandomNum.PressBtnCenterNoSuma 4");
        Assert.True(Activo("btnTeclado"));
        Assert.Equal(1, juego.nParaComprobar);
        Anfitrion.Ejecutar("RandomNum.btnPress10");
        Assert.Equal(10, juego.comparacion2[4]);
        Assert.Equal("Numeros/10", Sprite(4));
        Assert.Equal(-1, juego.limiteBotones);
        Assert.Equal(0, juego.nParaComprobar);

        // With limiteBotones one past nIgualMenosUno, PressBtnCenterNoSuma 2 has no visible
        // effect: the keypad stays shut and ValorCentro keeps slot 4.
        juego.limiteBotones = juego.nIgualMenosUno + 1;
        Anfitrion.Ejecutar("RandomNum.PressBtnCenterNoSuma 2");
        Assert.False(Activo("btnTeclado"));
        Assert.Equal(4, juego.ValorCentro);
        Assert.Equal(0, juego.nParaComprobar);
    }

    [Fact]
    public void NumerosOEmoticones()
    {
        Anfitrion.Iniciar(0, 1);
        Anfitrion.Ejecutar("RandomNum.BtnEmoticon");
        Assert.True(Activo("ImageAmarilla123"));
        Assert.False(Activo("ImageAmarillaEmoticon"));
        Anfitrion.Ejecutar("RandomNum.BtnNumeros123");
        Assert.False(Activo("ImageAmarilla123"));
        Assert.True(Activo("ImageAmarillaEmoticon"));
        // With tipoDeJuego 1 from Iniciar, a value placed after BtnNumeros123 still takes its
        // sprite from Emoticones/.
        Poner(3, 5);
        Assert.Equal("Emoticones/5", Sprite(3));
    }

    [Fact]
    public void ElBotonDeComprobarSoloSaleConExactamenteNSlotsLlenos()
    {
        var juego = EmpezarRonda(4);
        var libres = Enumerable.Range(0, 8).Except(juego.numerosCentro2).ToList();
        // At N=4, three right values, key 10 on a free slot and an unanswered keypad on another
        // leave three slots filled, so no button; the fourth value shows it, and a fifth filled
        // slot hides it again.
        for (int i = 0; i < 3; i++)
            Poner(juego.numerosCentro2[i], juego.numerosCentro[i]);
        Poner(libres[0], 10);
        Anfitrion.Ejecutar("RandomNum.btnCenter" + libres[1]);
        Anfitrion.Ejecutar("esperar 0.5");
        Assert.False(Activo("btnComprobar"));
        Poner(juego.numerosCentro2[3], juego.numerosCentro[3]);
        Anfitrion.Ejecutar("esperar 0.5");
        Assert.True(Activo("btnComprobar"));
        Poner(libres[0], 0);
        Anfitrion.Ejecutar("esperar 0.5");
        Assert.False(Activo("btnComprobar"));
    }

    [Fact]
    public void UnValorEnUnSlotNoSorteadoPierdeLaRonda()
    {
        var juego = EmpezarRonda(3);
        Responder();
        // Every drawn slot is right, but comparacion1 still holds 10 at this undrawn slot, so the
        // 0 placed there loses the round.
        Poner(Enumerable.Range(0, 8).Except(juego.numerosCentro2).First(), 0);
        Anfitrion.Ejecutar("RandomNum.BtnComprobar");
        Assert.Equal(0, juego.ganaste);
        Assert.Equal("¡OOPS! INTENTALO DE NUEVO", Texto("Resultado"));
    }

    [Fact]
    public void AN8SeSorteanOchoValoresYSlotsDistintosYGanarDaElTextoDeCumbre()
    {
        var juego = EmpezarRonda(8);
        // Two seconds past EmpezarRonda's eight; no value or slot is drawn twice, so at N=8 all
        // eight slots are used.
        Anfitrion.Ejecutar("esperar 2");
        Assert.Equal(8, juego.numerosCentro.Distinct().Count());
        Assert.Equal(8, juego.numerosCentro2.Distinct().Count());
        Assert.Equal(8, juego.numerosCentro.Count);
        Responder();
        Anfitrion.Ejecutar("RandomNum.BtnComprobar");
        Assert.Equal(1, juego.ganaste);
        Assert.Equal("¡Hurra! Hiciste cumbre. Máximas Felicitaciones", Texto("Resultado"));
    }

    [Theory]
    [InlineData(3, "¡OOPS! INTENTALO DE NUEVO")]
    [InlineData(4, "¡OOPS! SIGUE JUGANDO")]
    [InlineData(5, "PERSEVERA Y LO LOGRARÁS")]
    [InlineData(6, "¡VAMOS! SI LOGRASTE N=5, JUEGA EN EL 5 Y 6")]
    [InlineData(7, "HMMM…                   ANIMO ¡CON ENTUSIASMO!")]
    [InlineData(8, "¡ESTÁS MUY CERCA DE HACER CUMBRE!")]
    public void CadaNivelTieneSuTextoDeDerrota(int nivel, string texto)
    {
        var juego = EmpezarRonda(nivel);
        // Nothing is answered, so each round loses, and the text shown depends on N.
        Anfitrion.Ejecutar("RandomNum.BtnComprobar");
        Assert.Equal(0, juego.ganaste);
        Assert.Equal(texto, Texto("Resultado"));
    }
}
