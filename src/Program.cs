/*
 * Runs the LimpiaTranscript form, first saving a single .ass or .srt command-line path into the
 * application settings. It also loads custom language strings from an SRT file or a stored string
 * collection. Both loaders build an SRT object, trim it with RecortaSRT and pass it to
 * CargarIdioma_SRT. CargarIdioma_SRT places each string by its start time: the minute after the
 * first subtitle picks one of four windows, the whole second picks one of four types, and the
 * hundredths pick the slot within that type's array. Lee_Tipo_Custom does the split by second and
 * hundredths and writes into Idioma_C.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using System.IO;
using System.Text;
using Microsoft.Win32;

namespace LimpiaTranscript
{
    static class Program
    {
        /// <summary>
        /// Punto de entrada principal para la aplicación.
        /// </summary>

        [STAThread]
        static void Main(string[] args)
        {
           
            // Save the argument for start-up
            if (args.Length == 1)
            {
                string Ruta_Argumento = args[0];

                // The extension is lowercased so that .SRT or .Srt also match. The path is kept
                // only when it is non-empty and ends in .ass or .srt; otherwise the setting is
                // left as it was.
                string strExtension = Path.GetExtension(Ruta_Argumento).ToLowerInvariant();
                if (Ruta_Argumento != string.Empty)
                {
                    if (strExtension == ".ass" || strExtension == ".srt")
                    {
                        // Written before Application.Run, so the value is already set when the
                        // form is constructed.
                        Properties.Settings.Default.Path_Entrada_Arrastrando = Ruta_Argumento;
                    }
                }
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new LimpiaTranscript());
        }
    }

    /// <summary>
    /// Holds four string arrays, one per type, with 60, 30, 15 and 30 slots. Lee_Tipo_Custom fills
    /// them by hundredths of a second.
    /// </summary>
    public class Idioma_Tipo_Custom
    {
        
        private const int Num_Tipos = 4; // Hay 4 Tipos: El estándar, el medio, el extendido, el triple extendido.
        
        internal const int Long_Max_C = 60;
        internal const int Long_Max_M = 30;
        internal const int Long_Max_E = 15;
        internal const int Long_Max_T = 30;

        /// <summary>
        /// Jagged array: the outer index is the type (0 to 3) and the inner index is the slot.
        /// Every slot stays null until a subtitle line fills it.
        /// </summary>
        public string[][] Tipo_Custom = new string[Num_Tipos][];
      
        public Idioma_Tipo_Custom()
        {
            this.Tipo_Custom[0] = new string[Long_Max_C];
            this.Tipo_Custom[1] = new string[Long_Max_M];
            this.Tipo_Custom[2] = new string[Long_Max_E];
            this.Tipo_Custom[3] = new string[Long_Max_T];
        }
    }

    public partial class Idioma_Custom : Idioma_Tipo_Custom
    {
        public const int Num_Ventanas = 4;
        /// <summary>
        /// One Idioma_Tipo_Custom per window; the constructor creates all four. CargarIdioma_SRT
        /// picks the window from the minute of a line's offset.
        /// </summary>
        public Idioma_Tipo_Custom[] Idioma_C { get; set; }


        /// <summary>
        /// Returns true when loading succeeded. On success, Almacen_Idioma_Custom receives the
        /// collection built by Convierte_Idioma_Custom_a_Coleccion from the same path and encoding;
        /// otherwise it is null. A null or empty path skips loading, leaves the result true and
        /// still builds the collection.
        /// </summary>
        public bool CargarIdioma_desde_SRT(string RutaFich_IdiomaSRT, System.Text.Encoding Codificacion,out StringCollection Almacen_Idioma_Custom)
        {
            bool Fichero_OK = true;
           
            if (!string.IsNullOrEmpty(RutaFich_IdiomaSRT))
            {
                string err_SRT = string.Empty;
                SRT Idioma_SRT = new SRT(RutaFich_IdiomaSRT, Codificacion, out err_SRT);
                if (err_SRT == string.Empty)
                {
                    Idioma_SRT = Idioma_SRT.RecortaSRT(Idioma_SRT);
                }
                else
                {
                    Fichero_OK = false;
                }

                // The && skips CargarIdioma_SRT when the SRT constructor reported an error, so a
                // faulty file is never mapped into Idioma_C.
                Fichero_OK = Fichero_OK && CargarIdioma_SRT(Idioma_SRT);
            }

            if (Fichero_OK)
            {
                Almacen_Idioma_Custom = Convierte_Idioma_Custom_a_Coleccion(RutaFich_IdiomaSRT, Codificacion);
            }
            else
            {
                Almacen_Idioma_Custom = null;
            }
            
            return Fichero_OK;
        }


        public Idioma_Custom()
        {
            this.Idioma_C = new Idioma_Tipo_Custom[Num_Ventanas];
            Idioma_C[0] = new Idioma_Tipo_Custom();
            Idioma_C[1] = new Idioma_Tipo_Custom();
            Idioma_C[2] = new Idioma_Tipo_Custom();
            Idioma_C[3] = new Idioma_Tipo_Custom();
        }

        /// <summary>
        /// Does the same load as CargarIdioma_desde_SRT, but from stored lines. A null or empty
        /// collection loads nothing and returns true.
        /// </summary>
        public bool CargarIdioma_desde_Almacen(StringCollection Almacen)
        {
            bool Fichero_OK = true;

            if (Almacen !=null && Almacen.Count > 0 )
            {
                string err_SRT = string.Empty;
                SRT Idioma_SRT = new SRT(Almacen,out err_SRT);
                if (err_SRT == string.Empty)
                {
                    Idioma_SRT = Idioma_SRT.RecortaSRT(Idioma_SRT);
                }
                else
                {
                    Fichero_OK = false;
                }

                //Important: Nun caso extremo no es forzoso que tenga la cantidad de líneas adecuadas. 
                //Importa mas que cada tipo Idioma_Custon de cada Ventana se carge adecuadamente...

                Fichero_OK = Fichero_OK && CargarIdioma_SRT(Idioma_SRT);
            }
            return Fichero_OK;
        }


        internal bool CargarIdioma_SRT(SRT Idioma_Custom_Cargado)
        {
            bool Fichero_OK = true;
            int Longitud_SRT = Idioma_Custom_Cargado.LongTotal(Idioma_Custom_Cargado);
            if (Longitud_SRT >= 1) //Aqui se comprueba que se ha seleccionado bien...
            {
                //Este For va bien, porque no procesa la linea 0, donde estaría la linea de metadatos...
                for (int x = 1; x < Longitud_SRT + 1 && Fichero_OK != false; x++)
                {
                    // The start of Sub[1] is the zero point for all offsets. For example, a first
                    // line at 10.0 s and a line at 71.25 s give an offset of 61.25, which selects
                    // window 1 with 1.25 s left over.
                    float T_total = Idioma_Custom_Cargado.Sub[1].Tini; //El segundo en el que está la primera línea es el tiempo total.
                    // Lines with no text are skipped, and their slots keep their previous values.
                    if (!Idioma_Custom_Cargado.LineaSinTexto(Idioma_Custom_Cargado.Sub[x]))
                    {
                        float Tiempo_Linea_Tipo = Idioma_Custom_Cargado.Sub[x].Tini - T_total;
                        if (Tiempo_Linea_Tipo < 60f)
                        {
                            Fichero_OK = Lee_Tipo_Custom(0, Idioma_Custom_Cargado.Sub[x], Tiempo_Linea_Tipo);
                        }
                        else if (Tiempo_Linea_Tipo < 120f)
                        {
                            Fichero_OK = Lee_Tipo_Custom(1, Idioma_Custom_Cargado.Sub[x], Tiempo_Linea_Tipo - 60);
                        }
                        else if (Tiempo_Linea_Tipo < 180f)
                        {
                            Fichero_OK = Lee_Tipo_Custom(2, Idioma_Custom_Cargado.Sub[x], Tiempo_Linea_Tipo - 120);
                        }
                        else if (Tiempo_Linea_Tipo < 240f)
                        {
                            Fichero_OK = Lee_Tipo_Custom(3, Idioma_Custom_Cargado.Sub[x], Tiempo_Linea_Tipo - 180);
                        }
                        else
                        {
                            Fichero_OK = false;
                        }
                    }
                }
            }
            else
            {
                Fichero_OK = false;
            }
            return Fichero_OK;
        }


        /// <summary>
        /// The whole second of T_Linea_Tipo picks the type array, and the fraction in hundredths
        /// picks the slot. The fraction is rounded first to ten-thousandths and then to hundredths.
        /// For example, 1.25 gives 2500, then 25, so the text goes to Tipo_Custom[1][25]. An index
        /// at or above that array's length (60, 30, 15 or 30) throws IndexOutOfRangeException.
        /// </summary>
        internal bool Lee_Tipo_Custom(int Indice_Ventana,LinSRT Linea, float T_Linea_Tipo)
        {
            bool Fichero_OK = true;

            if (T_Linea_Tipo < 1f)
            {
                double fillDouble = (Math.Round(T_Linea_Tipo * 10000f));
                fillDouble = Math.Round(fillDouble / 100);
                int iRellena = Convert.ToInt16(fillDouble);
                Idioma_C[Indice_Ventana].Tipo_Custom[0][iRellena] = Linea.PasaTodo_a_1Renglon_SaltosLinea(Linea);
            }
            else if (T_Linea_Tipo < 2f)
            {
                double fillDouble = (Math.Round((T_Linea_Tipo - 1f) * 10000f));
                fillDouble = Math.Round(fillDouble / 100);
                int iRellena = Convert.ToInt16(fillDouble);
                Idioma_C[Indice_Ventana].Tipo_Custom[1][iRellena] = Linea.PasaTodo_a_1Renglon_SaltosLinea(Linea);
            }
            else if (T_Linea_Tipo < 3f)
            {
                double fillDouble = (Math.Round((T_Linea_Tipo - 2f) * 10000f));
                fillDouble = Math.Round(fillDouble / 100);
                int iRellena = Convert.ToInt16(fillDouble);
                Idioma_C[Indice_Ventana].Tipo_Custom[2][iRellena] = Linea.PasaTodo_a_1Renglon_SaltosLinea(Linea);
            }
            else if (T_Linea_Tipo < 4f)
            {
                double fillDouble = (Math.Round((T_Linea_Tipo - 3f) * 10000f));
                fillDouble = Math.Round(fillDouble / 100);
                int iRellena = Convert.ToInt16(fillDouble);
                Idioma_C[Indice_Ventana].Tipo_Custom[3][iRellena] = Linea.PasaTodo_a_1Renglon_SaltosLinea(Linea);
            }
            else
            {
                // An offset of 4 seconds or more within a minute maps to no type and fails the
                // load.
                Fichero_OK = false;
            }
           
            return Fichero_OK;
        }
    }
}
