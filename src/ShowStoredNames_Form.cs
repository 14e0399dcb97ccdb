using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using System.Text;
using System.IO;

namespace LimpiaTranscript
{
    public partial class ShowStoredNames_Form : Form
    {
        /// <summary>
        /// Both arrays are replaced by the ones Localizacion returns. Only C[0..3] and M[0..5] are
        /// read.
        /// </summary>
        string[] C = new string[10];
        string[] M = new string[10];

        public StringCollection Show_Nombres_Almacenados;
        public bool WasModified = false;
        public GlobalParamTAC GP;


        /// <summary>
        /// Until EraseAll or Aceptar replaces it, Show_Nombres_Almacenados is the caller's own
        /// collection, not a copy.
        /// </summary>
        public ShowStoredNames_Form(StringCollection Stored_Names, GlobalParamTAC Parametros_Globales)
        {
            GP = Parametros_Globales;

            Show_Nombres_Almacenados = Stored_Names;

            InitializeComponent();
        }

        /// <summary>
        /// The messages and captions must be loaded before any handler reads M or C. Filling the
        /// box raises TextChanged whenever the list is not empty, so WasModified is already true
        /// after Load.
        /// </summary>
        void ShowStoredNames_Form_Load(object sender, EventArgs e)
        {
            Actualiza_Texto_Mensajes(); // --> IDIOMA.Localizacion()
            Actualiza_Texto_Controles(); // --> IDIOMA.Localizacion()
            textBox_StoredNames.Text = ConvierteColeccionNombres_a_String(Show_Nombres_Almacenados);
        }


        //********************************** EVENTOS

        private void SaveToFile_Click(object sender, EventArgs e)
        {
            saveFileDialog1.Title = M[2];
            saveFileDialog1.AddExtension = true;
            saveFileDialog1.DefaultExt = "txt";
            saveFileDialog1.Filter = "txt (*.txt)|*.txt";
            saveFileDialog1.FilterIndex = 1;
            saveFileDialog1.RestoreDirectory = false;

            // Opens in the folder of the last names file, or else in the program folder.
            if (Properties.Settings.Default.Ruta_Fichero_Nombres != String.Empty)
                saveFileDialog1.InitialDirectory = Path.GetDirectoryName(Properties.Settings.Default.Ruta_Fichero_Nombres);
            else
                saveFileDialog1.InitialDirectory = Application.StartupPath;

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (this.textBox_StoredNames.Text != null && this.textBox_StoredNames.Text != String.Empty)
                {
                    string FilePath = saveFileDialog1.FileName;

                    StringCollection Nombres_Almacenados_Nuevos = ConvierteString_a_Coleccion(this.textBox_StoredNames.Text);

                    string[] Escribe_Nombres = new string[Nombres_Almacenados_Nuevos.Count];
                    for (int iterador = 0; iterador < Nombres_Almacenados_Nuevos.Count; iterador++)
                    {
                        Escribe_Nombres[iterador] = Nombres_Almacenados_Nuevos[iterador];
                    }

                    // Slot 0 is empty when the text parsed to no names, for example text of spaces
                    // only.
                    if (Escribe_Nombres != null && Escribe_Nombres.Length > 0 && Escribe_Nombres[0] != String.Empty)
                    {
                        // Code page 28591 (ISO-8859-1) stores one byte per character. Characters
                        // outside it are written as '?'.
                        Encoding enc = Encoding.GetEncoding(28591);

                        File.WriteAllLines(FilePath, Escribe_Nombres, enc);
                        MessageBox.Show(M[3], M[1], MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                        MessageBox.Show(M[4], "Error:", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                    MessageBox.Show(M[5], "Error:", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Only this form's field is replaced, and the caller's collection is not cleared.
        /// </summary>
        private void EraseAll_Click(object sender, EventArgs e)
        {
            // Eliminamos todos los nombres de la coleccion
            Show_Nombres_Almacenados = new StringCollection();
            this.textBox_StoredNames.Text = string.Empty;
            WasModified = true;
        }

        private void Aceptar_Click(object sender, EventArgs e)
        {
            // When the text was never touched, the field keeps the collection it was given.
            if (WasModified)
                Show_Nombres_Almacenados = ConvierteString_a_Coleccion(this.textBox_StoredNames.Text);

            this.DialogResult = DialogResult.OK;

            this.Close();
        }

        private void textBox_StoredNames_TextChanged(object sender, EventArgs e)
        {
            WasModified = true;
        }


        //********************************** **********************


        private string ConvierteColeccionNombres_a_String(StringCollection Nombres_Almacenados_Actuales)
        {
            String Nombres_Cargados = String.Empty;

            if (Nombres_Almacenados_Actuales != null && Nombres_Almacenados_Actuales.Count > 0)
            {
                // TRATA DE PASAR LA COLECCION DE NOMBRES ALMACENADOS AL TEXTBOX PARA QUE SE VEAN:
                foreach (String NombreActual in Nombres_Almacenados_Actuales)
                {
                    // Every name is followed by a space, so {"Ana","Luis"} gives "Ana Luis ".
                    // Parsing splits on spaces, so this text round-trips.
                    Nombres_Cargados = Nombres_Cargados + NombreActual + " ";
                }
            }
            return Nombres_Cargados;
        }


        /// <summary>
        /// Returns the parsed names. The field is only overwritten when at least one name came out.
        /// Text made only of separators, such as ";", makes FormateaNombres fail and shows M[0].
        /// </summary>
        StringCollection ConvierteString_a_Coleccion(string Nombres_Textbox)
        {
            StringCollection Show_Nombres_Almacenados_Modificado = new StringCollection();


            if (this.textBox_StoredNames.Text != null && this.textBox_StoredNames.Text.Length > 0)
            {
                // Formateamos los Nombres: mayusculas-minusculas, quitar espacios entre ellos, y pasarlos a Coleccion
                if (FormateaNombres(this.textBox_StoredNames.Text, out Show_Nombres_Almacenados_Modificado))
                {
                    if (Show_Nombres_Almacenados_Modificado != null && Show_Nombres_Almacenados_Modificado.Count > 0)
                        Show_Nombres_Almacenados = Show_Nombres_Almacenados_Modificado; // --> Todo el resultado se asigna a la variable de la clase
                }
                else // No ha podido asignar el SplitResultado a la coleccion StringCollection.
                    MessageBox.Show(M[0], "Error:", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return Show_Nombres_Almacenados_Modificado;
        }


        //*************************** METODOS COLECCIONES ************************


        bool FormateaNombres(string Str_Nombres_Sin_Formatear, out StringCollection Nombres_Formateados)
        {
            bool Nombres_Formateados_OK = false;

            // Cogemos los nombres de la jerga limpiados y formateados y eliminados los blanks entre ellos.
            string[] Nombres_a_Formatear = new string[1];
            string Secuencia_Nombres_sin_Formatear = Str_Nombres_Sin_Formatear;

            Nombres_Formateados = new StringCollection();

            //Separator will be ' ', ',', ';' and line breaks, and we remove empty entries so we have final result clean of empty array items
            string[] separador = { ";", ",", " ", "\r", "\n" }; // ' ' , ';', ',', line breaks

            Secuencia_Nombres_sin_Formatear = Secuencia_Nombres_sin_Formatear.Trim();
            Secuencia_Nombres_sin_Formatear = Secuencia_Nombres_sin_Formatear.TrimStart(); // Quitamos los espacios iniciales de la linea de texto entrante.

            //Formateamos los Nombres separados con alguno de los caracteres del separador.
            if (Secuencia_Nombres_sin_Formatear != null && Secuencia_Nombres_sin_Formatear != String.Empty)
            {
                // For example, "ana, LUIS;pedro" gives {"Ana","Luis","Pedro"}.
                if (Secuencia_Nombres_sin_Formatear.Contains(";") || Secuencia_Nombres_sin_Formatear.Contains(",") || Secuencia_Nombres_sin_Formatear.Contains(" ") || Secuencia_Nombres_sin_Formatear.Contains("\n")) //Si tiene alguno de los separadores o tiene uno o mas de un nombre
                {
                    // Dividimos las Palabras de la Secuencia de Nombres y la guardamos en un array de Nombres
                    Nombres_a_Formatear = Secuencia_Nombres_sin_Formatear.Split(separador, StringSplitOptions.RemoveEmptyEntries);
                }
                else if (Secuencia_Nombres_sin_Formatear.Length > 0) // no tiene espacios y solo hay un nombre
                    Nombres_a_Formatear[0] = Secuencia_Nombres_sin_Formatear;
                else
                    Nombres_Formateados_OK = false;
            }

            // For input of spaces only, the one-slot array still holds null. The result is then
            // true with an empty collection.
            if (Nombres_a_Formatear.Length > 0)
            {
                Nombres_Formateados_OK = true;

                foreach (string Nombre_Actual in Nombres_a_Formatear)
                {
                    if (Nombre_Actual != null) Nombres_Formateados.Add(Pone1_en_Mayusculas(Nombre_Actual));
                }
            }

            return Nombres_Formateados_OK;
        }

        /// <summary>
        /// "mcDONALD" becomes "Mcdonald". The case change follows the current culture. Null or
        /// blank input gives an empty string.
        /// </summary>
        static string Pone1_en_Mayusculas(string Nombre_Entrada)
        {
            String Nombre_Formateado = String.Empty;

            if (Nombre_Entrada == null)
                return Nombre_Formateado;

            Nombre_Entrada = Nombre_Entrada.Trim();
            Nombre_Entrada = Nombre_Entrada.TrimStart(); // Quitamos los espacios iniciales de la linea de texto entrante.

            if (Nombre_Entrada != null && Nombre_Entrada != String.Empty)
                Nombre_Formateado = Nombre_Entrada.Substring(0, 1).ToUpper() + Nombre_Entrada.Substring(1).ToLower(); // Poner el primer caracter en Mayusculas

            return Nombre_Formateado;
        }

        //*******************************************************************


        // INTERNACIONALIZACION

        void Actualiza_Texto_Mensajes()
        {
            string[] E;
            string[] T;

            // This must run before Actualiza_Texto_Controles, which indexes C.
            GP.IDIOMA.Localizacion(GP.Current_Language, "Ventana_Muestra_Nombres"
                                   , string.Empty, string.Empty, string.Empty
                                   , out M, out C
                                   , out E, out T);
        }

        void Actualiza_Texto_Controles()
        {
            // Windows Form
            this.Text = C[0];

            // Buttons
            SaveToFile.Text = C[1];
            EraseAll.Text = C[2];
            Aceptar.Text = C[3];
        }

        //*******************************************************************
    }
}
