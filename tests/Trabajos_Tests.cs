using System.Collections.Specialized;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace LimpiaTranscript.Tests
{
    // One test a job of the program, through its own windows and classes as the program joins them.
    public class Trabajos_Tests : Ayuda
    {
        private const string SRT_Ejemplo =
            "1\r\n00:00:01,000 --> 00:00:03,000\r\nJOHN: Hello there [laughs]\r\n\r\n" +
            "2\r\n00:00:04,000 --> 00:00:06,000\r\n- (sighs)\r\n- Where are you going?\r\n\r\n" +
            "3\r\n00:00:07,000 --> 00:00:09,000\r\n<i>This is a very long line of subtitle text that should be split in two</i>\r\n";

        private static readonly string[] SRT_Limpio =
        {
            "1", "00:00:01,000 --> 00:00:03,000", "Hello there", "",
            "2", "00:00:04,000 --> 00:00:06,000", "Where are you going?", "",
            "3", "00:00:07,000 --> 00:00:09,000", "<i>This is a very long line of subtitle", "text that should be split in two</i>"
        };

        [Fact]
        public void Procesar_un_SRT_con_los_metodos_en_el_orden_de_Procesado_TAC()
        {
            string Entrada = Fichero("in.srt", SRT_Ejemplo);
            string Salida = Path.Combine(Carpeta, "in.TAC.srt");
            GlobalParamTAC PG = Parametros();
            string Error;
            StringCollection Delim;

            SRT Sub = new SRT(Entrada, Procesado_TAC.Convierte_Texto_a_Encoding("AUTO", Entrada), out Error);
            Assert.Equal(string.Empty, Error);
            Sub = Sub.Add_Asteriscos_Si_NoTexto(Sub);
            Sub = Sub.RecortaSRT(Sub);
            Assert.False(Procesado_TAC.RellenaDelim_Anotaciones("(,);[,];{,};", out Delim));
            Sub = Sub.Elimina_Anotaciones(Sub, Delim);
            Sub = Sub.EliminaNombres(Sub);
            Sub = Sub.ReFormateado_del_Texto(Sub, 44, PG);
            Sub = Sub.EliminaLineasVacias(Sub);

            Assert.True(Sub.SaveSRT(Salida, Procesado_TAC.Convierte_Texto_a_Encoding("ANSI", Entrada)));
            Assert.Equal(SRT_Limpio, Renglones(Salida));
        }

        [Fact]
        public void Arrancar_con_un_srt_rellena_entrada_y_salida_en_el_idioma_guardado()
        {
            string Entrada = Fichero("in.srt", SRT_Ejemplo);
            Properties.Settings.Default.Path_Entrada_Arrastrando = Entrada;
            Properties.Settings.Default.Idioma_actual = "es";

            LimpiaTranscript Ventana = Ventana_Principal();

            Assert.Equal(Entrada, Campo<TextBox>(Ventana, "RutaOrigen").Text);
            Assert.Equal("in.TAC.srt", Campo<TextBox>(Ventana, "RutaDestino").Text);
            Assert.Equal("¡Límpialo!", Campo<Button>(Ventana, "Procesado").Text);
            Assert.Equal("Listo para limpiar", Ventana.Estado_Progreso.Text);
        }

        [Fact]
        public void Procesar_desde_la_ventana_escribe_el_srt_limpio_y_avisa()
        {
            string Entrada = Fichero("in.srt", SRT_Ejemplo);
            LimpiaTranscript Ventana = Ventana_Principal();

            var Vistos = Procesa(Ventana, Entrada, "in.TAC.srt");

            Assert.Equal(new[] { "Done! The file has been cleaned.\n" }, Vistos);
            Assert.Equal(SRT_Limpio, Renglones(Path.Combine(Carpeta, "in.TAC.srt")));
        }
    }
}
