/*
 * Runs the program's jobs end to end: the cleaning steps in processing order; the main window's
 * start-up, single and batch processing, recent files, languages, status report and exit; and the
 * Advanced_Options, Replace_Form, ShowStoredNames_Form, AboutBOX and AutoUpdate classes. Each test
 * writes its files into Carpeta with the inherited Fichero, opens a form, and drives it through
 * controls and handlers reached by name with Campo, Pulsa and Llama. The messages shown are read
 * back through Procesa or Mensajes. Several tests compare the written file with SRT_Limpio, the
 * result of cleaning SRT_Ejemplo.
 */
using System.Collections.Specialized;
using System.Linq;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace LimpiaTranscript.Tests
{
    // One test a job of the program, through its own windows and classes as the program joins them.
    public class Trabajos_Tests : Ayuda
    {
        /// <summary>
        /// Three cues: a speaker name with an annotation, a dialogue whose first renglón is only an
        /// annotation, and an italic line longer than 44 characters.
        /// </summary>
        private const string SRT_Ejemplo =
            "1\r\n00:00:01,000 --> 00:00:03,000\r\nJOHN: Hello there [laughs]\r\n\r\n" +
            "2\r\n00:00:04,000 --> 00:00:06,000\r\n- (sighs)\r\n- Where are you going?\r\n\r\n" +
            "3\r\n00:00:07,000 --> 00:00:09,000\r\n<i>This is a very long line of subtitle text that should be split in two</i>\r\n";

        /// <summary>
        /// Name and '[laughs]' are gone. The '(sighs)' renglón is gone too, and the single renglón
        /// left loses its dash. The italic line is split inside its tags. Numbers, times and the
        /// blank line between cues are kept.
        /// </summary>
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

            // The same steps the job applies, in the same order: read with the charset AUTO picks,
            // mark empty cues, trim, remove annotations with the default delimiters, remove names,
            // reflow to 44, then drop empty renglones.
            SRT Sub = new SRT(Entrada, Procesado_TAC.Convierte_Texto_a_Encoding("AUTO", Entrada), out Error);
            Assert.Equal(string.Empty, Error);
            Sub = Sub.Add_Asteriscos_Si_NoTexto(Sub);
            Sub = Sub.RecortaSRT(Sub);
            // False means the delimiter text is valid, and Delim then holds the three pairs.
            Assert.False(Procesado_TAC.RellenaDelim_Anotaciones("(,);[,];{,};", out Delim));
            Sub = Sub.Elimina_Anotaciones(Sub, Delim);
            Sub = Sub.EliminaNombres(Sub);
            Sub = Sub.ReFormateado_del_Texto(Sub, 44, PG);
            Sub = Sub.EliminaLineasVacias(Sub);

            // Written with the charset named 'ANSI', code page 28591.
            Assert.True(Sub.SaveSRT(Salida, Procesado_TAC.Convierte_Texto_a_Encoding("ANSI", Entrada)));
            Assert.Equal(SRT_Limpio, Renglones(Salida));
        }

        [Fact]
        public void Arrancar_con_un_srt_rellena_entrada_y_salida_en_el_idioma_guardado()
        {
            string Entrada = Fichero("in.srt", SRT_Ejemplo);
            // The input path and the language are saved before the window opens, and the new
            // window picks both up while it starts.
            Properties.Settings.Default.Path_Entrada_Arrastrando = Entrada;
            Properties.Settings.Default.Idioma_actual = "es";

            LimpiaTranscript Ventana = Ventana_Principal();

            Assert.Equal(Entrada, Campo<TextBox>(Ventana, "RutaOrigen").Text);
            // The output box holds only the input name with '.TAC.srt'. The job resolves it
            // against the input's folder, as the processing test shows.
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

            // An upper-case '.SRT' input works the same way.
            Vistos = Procesa(Ventana, Fichero("IN.SRT", SRT_Ejemplo), "IN.TAC.srt");
            Assert.Equal(new[] { "Done! The file has been cleaned.\n" }, Vistos);
            Assert.Equal(SRT_Limpio, Renglones(Path.Combine(Carpeta, "IN.TAC.srt")));

            // A 'Note:' line inside [Events] makes reading fail. The job shows M[9] followed by
            // M[10] and writes no output file.
            string ASS_Roto = "[Events]\nFormat: Layer, Start, End, Style, Name, MarginL, MarginR, MarginV, Effect, Text\n" +
                "Dialogue: 0,0:00:01.50,0:00:03.00,Default,,0,0,0,,Hello\nNote: a, b\n";
            Vistos = Procesa(Ventana, Fichero("roto.ass", ASS_Roto), "roto.TAC.srt");
            Assert.Equal(new[] { Ventana.M[9] + Ventana.M[10] }, Vistos);
            Assert.False(File.Exists(Path.Combine(Carpeta, "roto.TAC.srt")));
        }
        [Fact]
        public void Procesar_con_delimitadores_de_anotaciones_erroneos_muestra_su_error()
        {
            string Entrada = Fichero("in.srt", SRT_Ejemplo);
            LimpiaTranscript Ventana = Ventana_Principal();
            // Ending in an unpaired '[' makes the text invalid. Spanish is chosen first, so the
            // error comes out in Spanish.
            Campo<TextBox>(Ventana, "Delimitadores_Anotaciones").Text = "(,);[";
            Pulsa(Ventana, "Idioma_SP_Click");

            var Vistos = Procesa(Ventana, Entrada, "in.TAC.srt");

            Assert.StartsWith("Los delimitadores de anotaciones \"(,);[\" no son válidos", Vistos[0]);
            // The job still writes its output, but '[laughs]' remains because no annotation was
            // removed. The file is read as code page 28591.
            Assert.Contains("[laughs]", File.ReadAllText(Path.Combine(Carpeta, "in.TAC.srt"), Encoding.GetEncoding(28591)));
        }

        [Fact]
        public void Elegir_la_entrada_calcula_la_salida_y_la_guarda_en_recientes()
        {
            string Entrada = Fichero("in.srt", SRT_Ejemplo);
            LimpiaTranscript Ventana = Ventana_Principal();
            TextBox RutaOrigen = Campo<TextBox>(Ventana, "RutaOrigen");
            TextBox RutaDestino = Campo<TextBox>(Ventana, "RutaDestino");

            // Dropping a file fills the input box and derives the output name from it.
            Llama(Ventana, "RutaOrigen_DragDrop", RutaOrigen, new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { Entrada }), 0, 0, 0, DragDropEffects.Link, DragDropEffects.Link));
            Assert.Equal(Entrada, RutaOrigen.Text);
            Assert.Equal("in.TAC.srt", RutaDestino.Text);

            // With Overwrite input checked, the output name is the input's own name.
            Campo<ToolStripMenuItem>(Ventana, "Context_Main_Overwrite_Input").Checked = true;
            Llama(Ventana, "Actualiza_Textbox_Destino", Entrada);
            Assert.Equal("in.srt", RutaDestino.Text);

            // The recent item shows only the file name, yet clicking it puts the full path back in
            // the input box.
            Llama(Ventana, "Add_Archivos_Recientes", Entrada);
            ToolStripMenuItem Reciente = (ToolStripMenuItem)Campo<ToolStripMenuItem>(Ventana, "recientesToolStripMenuItem").DropDownItems[0];
            RutaOrigen.Text = string.Empty;
            Reciente.PerformClick();
            Assert.Equal(Entrada, RutaOrigen.Text);

            // After six more files the menu keeps five entries, newest first, so in.srt and 1.srt
            // drop off.
            for (int i = 1; i <= 6; i++) Llama(Ventana, "Add_Archivos_Recientes", Fichero(i + ".srt", SRT_Ejemplo));
            ToolStripItemCollection Recientes = Campo<ToolStripMenuItem>(Ventana, "recientesToolStripMenuItem").DropDownItems;
            Assert.Equal(new[] { "6.srt", "5.srt", "4.srt", "3.srt", "2.srt" }, Recientes.Cast<ToolStripItem>().Select(x => x.Text));
        }

        [Fact]
        public void Elegir_la_carpeta_de_salida_la_pone_delante_del_nombre()
        {
            string Entrada = Fichero("in.srt", SRT_Ejemplo);
            string Otra = Directory.CreateDirectory(Path.Combine(Carpeta, "out")).FullName;
            LimpiaTranscript Ventana = Ventana_Principal();
            Campo<TextBox>(Ventana, "RutaOrigen").Text = Entrada;
            // A folder chosen in the dialog is put in front of the derived name, so the output box
            // holds a full path.
            Campo<FolderBrowserDialog>(Ventana, "folderBrowserDialog1").SelectedPath = Otra;

            Llama(Ventana, "Actualiza_Textbox_Destino", Entrada);

            Assert.Equal(Path.Combine(Otra, "in.TAC.srt"), Campo<TextBox>(Ventana, "RutaDestino").Text);
        }

        [Fact]
        public void Procesar_por_lotes_limpia_cada_fichero_y_resume()
        {
            string Uno = Fichero("uno.srt", SRT_Ejemplo);
            string Dos = Fichero("dos.srt", SRT_Ejemplo);
            LimpiaTranscript Ventana = Ventana_Principal();
            // Inputs and outputs pair up by position. With empty paths passed to Procesa, the
            // batch lists decide what is processed.
            Ventana.Archivos_Entrada_BATCH.AddRange(new[] { Uno, Dos });
            Ventana.Archivos_Salida_BATCH.AddRange(new[] { "uno.TAC.srt", "dos.TAC.srt" });

            var Vistos = Procesa(Ventana, string.Empty, string.Empty);

            Assert.Equal(SRT_Limpio, Renglones(Path.Combine(Carpeta, "uno.TAC.srt")));
            Assert.Equal(SRT_Limpio, Renglones(Path.Combine(Carpeta, "dos.TAC.srt")));
            // All results go into one message: for each file a newline, its number, its name and
            // M[2], each on its own line.
            Assert.Equal("\n1\nuno.srt\n" + Ventana.M[2] + "\n2\ndos.srt\n" + Ventana.M[2], Vistos[0]);

            Ventana.Archivos_Entrada_BATCH.Clear();
            Ventana.Archivos_Salida_BATCH.Clear();
            Ventana.Archivos_Entrada_BATCH.AddRange(new[] { Uno, Dos });
            // With one output name for two inputs, the summary lists only the first file, with
            // M[12] before M[2].
            Ventana.Archivos_Salida_BATCH.Add("uno.TAC.srt");
            Vistos = Procesa(Ventana, string.Empty, string.Empty);
            Assert.Equal(new[] { "\n1\nuno.srt\n" + Ventana.M[12] + Ventana.M[2] }, Vistos);
        }

        [Fact]
        public void Restaurar_valores_devuelve_delimitadores_caracteres_y_vacia_la_entrada()
        {
            LimpiaTranscript Ventana = Ventana_Principal();
            Campo<NumericUpDown>(Ventana, "MaxChars_per_line").Value = 30;
            Campo<TextBox>(Ventana, "Delimitadores_Anotaciones").Text = "<,>";
            Campo<TextBox>(Ventana, "Delimitadores_Canciones").Text = "#";
            Ventana.Archivos_Entrada_BATCH.Add("x.srt");

            // The asserts read the settings, so the handler writes 44, the default delimiters and
            // '¶ *' into them. It also empties the batch list and puts the prompt text in the
            // input box.
            Pulsa(Ventana, "Restore_Defaults_Click");

            Assert.Equal(44, Properties.Settings.Default.Chars_per_Line);
            Assert.Equal("(,);[,];{,}", Properties.Settings.Default.Delim_Anotaciones);
            Assert.Equal("¶ *", Properties.Settings.Default.Delim_Canciones);
            Assert.Empty(Ventana.Archivos_Entrada_BATCH);
            Assert.Equal("Drag here a *.srt / *.ass file or Browse", Campo<TextBox>(Ventana, "RutaOrigen").Text);
        }

        [Fact]
        public void Cambiar_de_idioma_rotula_de_nuevo_la_ventana()
        {
            LimpiaTranscript Ventana = Ventana_Principal();

            // The language change re-labels the menus and the status text, and saves
            // Idioma_actual.
            Pulsa(Ventana, "Idioma_SP_Click");
            Assert.Equal("Archivo", Campo<ToolStripDropDownButton>(Ventana, "Menu_Archivo").Text);
            Assert.Equal("Sin fichero de entrada", Ventana.Estado_Progreso.Text);
            Assert.Equal("es", Properties.Settings.Default.Idioma_actual);

            Pulsa(Ventana, "Idioma_EN_Click");
            Assert.Equal("File", Campo<ToolStripDropDownButton>(Ventana, "Menu_Archivo").Text);
            Assert.Equal("Clean it!", Campo<Button>(Ventana, "Procesado").Text);

            // A real path in the input box survives a change of language.
            string Entrada = Fichero("in.srt", SRT_Ejemplo);
            Campo<TextBox>(Ventana, "RutaOrigen").Text = Entrada;
            Pulsa(Ventana, "Idioma_SP_Click");
            Assert.Equal(Entrada, Campo<TextBox>(Ventana, "RutaOrigen").Text);
        }

        [Fact]
        public void Un_idioma_guardado_como_SRT_y_editado_se_carga_y_sigue_al_arrancar()
        {
            string Ruta = Path.Combine(Carpeta, "TAC_en.srt");
            // The English texts are written out as an SRT. Editing one text and loading the file
            // back makes a custom language.
            Assert.True(new Localization().GuardarIdioma_en_SRT("en", Ruta));
            File.WriteAllText(Ruta, File.ReadAllText(Ruta, Encoding.UTF8).Replace("Clean it!", "Scrub it!"), Encoding.UTF8);

            StringCollection Almacen;
            Assert.True(new Idioma_Custom().CargarIdioma_desde_SRT(Ruta, Encoding.UTF8, out Almacen));
            // The store and 'Custom' go into the settings, which the next main window reads at
            // start-up.
            Properties.Settings.Default.Idioma_Custom_Almacen = Almacen;
            Properties.Settings.Default.Idioma_actual = "Custom";
            StringCollection Roto = new StringCollection();
            foreach (string Linea in Almacen) Roto.Add(Linea);
            // A store with 22 extra entries is rejected. An SRT without cues is rejected as well
            // and leaves the store null.
            Roto.AddRange(Enumerable.Repeat("x", 22).ToArray());
            Assert.False(new Idioma_Custom().CargarIdioma_desde_Almacen(Roto));
            Assert.False(new Idioma_Custom().CargarIdioma_desde_SRT(Fichero("notes.srt", "Some notes\nwith no\nsubtitles\n"), Encoding.UTF8, out Almacen));
            Assert.Null(Almacen);

            LimpiaTranscript Ventana = Ventana_Principal();

            // The edited text is used, the unedited ones match English, and the menu item for an
            // unknown language is checked.
            Assert.Equal("Scrub it!", Campo<Button>(Ventana, "Procesado").Text);
            Assert.Equal("File", Campo<ToolStripDropDownButton>(Ventana, "Menu_Archivo").Text);
            Assert.True(Campo<ToolStripMenuItem>(Ventana, "idiomaDesconocidoToolStripMenuItem").Checked);
        }

        [Fact]
        public void El_informe_de_estado_escribe_las_opciones_junto_a_la_entrada()
        {
            string Entrada = Fichero("in.srt", SRT_Ejemplo);
            LimpiaTranscript Ventana = Ventana_Principal();
            Campo<TextBox>(Ventana, "RutaOrigen").Text = Entrada;
            // The output box is filled first, as for a real job, before the report is asked for.
            Llama(Ventana, "Actualiza_Textbox_Destino", Entrada);

            Pulsa(Ventana, "generarInformeDeEstadoDebugToolStripMenuItem_Click");

            // The report is written next to the input as Status_Report_NO_ERROR.txt, in code page
            // 28591. Each value follows its name, a colon and a tab, and the last line says the
            // user asked for it.
            string Informe = File.ReadAllText(Path.Combine(Carpeta, "Status_Report_NO_ERROR.txt"), Encoding.GetEncoding(28591));
            Assert.Contains("Erase_Annotations.Check:\tTrue", Informe);
            Assert.Contains("Delim_Anotaciones:\t(,);[,];{,};", Informe);
            Assert.EndsWith("Status report asked for by the user.", Informe);
        }

        [Fact]
        public void Opciones_avanzadas_aceptar_las_guarda_y_por_defecto_las_restaura()
        {
            GlobalParamTAC PG = Parametros();
            // Accept copies the controls into the GlobalParamTAC passed in, and the exception text
            // into the settings.
            Advanced_Options Ventana = new Advanced_Options(PG);
            Ventana.Show();
            Campo<NumericUpDown>(Ventana, "NumeroDivLin").Value = 3;
            // Checking the Forzar radio button gives Modo_Extension_Long the text 'Forzar'.
            Campo<RadioButton>(Ventana, "ExtenderLong_Forzar_Checkbox").Checked = true;
            Campo<ComboBox>(Ventana, "Selected_Encoding_OUTPUT").Text = "UTF-8";
            Campo<TextBox>(Ventana, "textBox_List_of_Exceptions").Text = "music; applause";

            Pulsa(Ventana, "Aceptar_Click");

            Assert.Equal(3, PG.NumMaxLinTexto_perSub);
            Assert.Equal("Forzar", PG.Modo_Extension_Long);
            Assert.Equal("UTF-8", PG.Charset_OUTPUT);
            Assert.Equal(new[] { "music", "applause" }, Properties.Settings.Default.Exception_List.Cast<string>());

            Ventana = new Advanced_Options(PG);
            Ventana.Show();
            // Default_Settings_Click resets the controls to 2 renglones and ANSI, and writes
            // 'beep' and 'bleep' into the settings straight away, without Accept.
            Pulsa(Ventana, "Default_Settings_Click");
            Assert.Equal(2, Campo<NumericUpDown>(Ventana, "NumeroDivLin").Value);
            Assert.Equal("ANSI", Campo<ComboBox>(Ventana, "Selected_Encoding_OUTPUT").Text);
            Assert.Equal(new[] { "beep", "bleep" }, Properties.Settings.Default.Exception_List.Cast<string>());

            // Round trip: lists shown in the text boxes and accepted unchanged come back
            // identical, including entries with spaces.
            string[] Excepciones = { "loud applause", "door slamming", "phone ringing", "music", "beep" };
            string[] Abreviaturas = { "Mrs", "Prof", "Corp", "Capt", "Sgt", "Gen", "Lieut", "Messrs", "approx", "Inc", "etc" };
            Properties.Settings.Default.Exception_List = new StringCollection();
            Properties.Settings.Default.Exception_List.AddRange(Excepciones);
            Properties.Settings.Default.Lista_Abreviaciones = new StringCollection();
            Properties.Settings.Default.Lista_Abreviaciones.AddRange(Abreviaturas);
            Ventana = new Advanced_Options(PG);
            Ventana.Show();
            Pulsa(Ventana, "Aceptar_Click");
            Assert.Equal(Excepciones, Properties.Settings.Default.Exception_List.Cast<string>());
            Assert.Equal(Abreviaturas, Properties.Settings.Default.Lista_Abreviaciones.Cast<string>());

            Ventana = new Advanced_Options(PG);
            Ventana.Show();
            // Emptying both boxes and accepting leaves both lists empty.
            Campo<TextBox>(Ventana, "textBox_List_of_Exceptions").Text = string.Empty;
            Campo<TextBox>(Ventana, "textBox_List_of_Abbreviations").Text = string.Empty;
            Pulsa(Ventana, "Aceptar_Click");
            Assert.Empty(Properties.Settings.Default.Exception_List);
            Assert.Empty(Properties.Settings.Default.Lista_Abreviaciones);
        }

        [Fact]
        public void Reemplazar_capitaliza_los_nombres_escritos_y_reemplaza_al_procesar()
        {
            GlobalParamTAC PG = Parametros();
            Replace_Form Ventana = new Replace_Form(PG, 2);
            Ventana.Show();
            // Names are split on commas and line breaks and stored with only the first letter
            // capital, so 'MARY' becomes 'Mary'.
            Campo<TextBox>(Ventana, "Capitalizar_Textbox").Text = "john, MARY\r\npeter";
            Pulsa(Ventana, "Add_Nombres_Textbox1_Click");
            Campo<CheckBox>(Ventana, "check_Capitalizacion").Checked = true;
            Campo<TextBox>(Ventana, "Replace_S_Origen").Text = "colour";
            Campo<TextBox>(Ventana, "Replace_S_Destino").Text = "color";
            Pulsa(Ventana, "Aceptar_Click");

            Assert.Equal(new[] { "John", "Mary", "Peter" }, PG.Nombres_Almacenados.Cast<string>());
            SRT Sub = new SRT(1);
            Sub = Sub.InsertaLin_al_Final(Sub, new LinSRT("john said colour to mary and johnny") { Tini = 1, Tfin = 2 });
            // Stored names are capitalized only as whole words, so 'johnny' stays. The simple
            // replacement acts in the same pass.
            Sub = Sub.Reemplazar(Sub, PG);
            Assert.Equal("John said color to Mary and johnny", Sub.Sub[1].Texto[0]);

            Properties.Settings.Default.Borrar_si_Mayusculas = true;
            Sub = new SRT(1);
            // With Borrar_si_Mayusculas on, the all-capitals 'JOHN' is left as it is, while 'mary'
            // is still capitalized.
            Sub = Sub.InsertaLin_al_Final(Sub, new LinSRT("JOHN: Hi mary") { Tini = 1, Tfin = 2 });
            Sub = Sub.Reemplazar(Sub, PG);
            Assert.Equal("JOHN: Hi Mary", Sub.Sub[1].Texto[0]);

            Ventana = new Replace_Form(PG, 2);
            Ventana.Show();
            Campo<TextBox>(Ventana, "Capitalizar_Textbox").Text = "  ";
            // Whitespace-only input shows a message and adds nothing.
            Assert.Equal(new[] { "No names were found." }, Mensajes(() => Pulsa(Ventana, "Add_Nombres_Textbox1_Click")));
            Campo<TextBox>(Ventana, "Capitalizar_Textbox").Text = "anna";
            Pulsa(Ventana, "Add_Nombres_Textbox1_Click");
            string Lista = Fichero("NAMES.TXT", "bob\n");
            // Dropping a file on the names box puts its path there.
            Llama(Ventana, "Ruta_Fichero_Nombres_DragDrop", null, new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { Lista }), 0, 0, 0, DragDropEffects.Link, DragDropEffects.Link));
            Assert.Equal(Lista, Campo<TextBox>(Ventana, "Ruta_Fichero_Nombres").Text);
            // Closing without Accept leaves PG's names unchanged, so neither 'anna' nor the file's
            // names are added.
            Ventana.Close();
            Assert.Equal(new[] { "John", "Mary", "Peter" }, PG.Nombres_Almacenados.Cast<string>());
        }

        [Fact]
        public void La_ventana_de_nombres_almacenados_los_muestra_y_los_borra_todos()
        {
            StringCollection Nombres = new StringCollection();
            Nombres.AddRange(new[] { "John", "Mary" });
            ShowStoredNames_Form Ventana = new ShowStoredNames_Form(Nombres, Parametros());
            Ventana.Show();
            // Names are shown joined by spaces, with a trailing space.
            Assert.Equal("John Mary ", Campo<TextBox>(Ventana, "textBox_StoredNames").Text);
            Assert.Equal("Erase All Names", Campo<Button>(Ventana, "EraseAll").Text);

            // Erase All followed by Accept leaves the list empty and marked as modified.
            Pulsa(Ventana, "EraseAll_Click");
            Pulsa(Ventana, "Aceptar_Click");

            Assert.True(Ventana.WasModified);
            Assert.Empty(Ventana.Show_Nombres_Almacenados);

            Ventana = new ShowStoredNames_Form(Nombres, Parametros());
            Ventana.Show();
            // Typed names are split on line breaks and capitalized on Accept; an empty box gives
            // an empty list.
            Campo<TextBox>(Ventana, "textBox_StoredNames").Text = "anna\r\nbob";
            Pulsa(Ventana, "Aceptar_Click");
            Assert.Equal(new[] { "Anna", "Bob" }, Ventana.Show_Nombres_Almacenados.Cast<string>());

            Ventana = new ShowStoredNames_Form(Nombres, Parametros());
            Ventana.Show();
            Campo<TextBox>(Ventana, "textBox_StoredNames").Text = string.Empty;
            Pulsa(Ventana, "Aceptar_Click");
            Assert.Empty(Ventana.Show_Nombres_Almacenados);
        }

        [Fact]
        public void Acerca_de_muestra_la_version()
        {
            AboutBOX Ventana = new AboutBOX();
            Ventana.Show();

            // The label text is compared in full, and the logo must hold an image.
            Assert.Equal("Version 1.6.8.1 - Programmed by Lanletec.", Campo<Label>(Ventana, "labelVersion").Text);
            Assert.NotNull(Ventana.logoPictureBox.Image);
        }

        [Fact]
        public void Salir_copia_las_opciones_a_TAC_Settings_y_un_primer_arranque_las_recupera()
        {
            // Values that differ from the defaults, so that their recovery can be seen.
            Properties.Settings.Default.Chars_per_Line = 50;
            Properties.Settings.Default.Erase_Songs = true;
            Properties.Settings.Default.Lista_Abreviaciones = new StringCollection { "Mr", "Dr" };
            LimpiaTranscript Ventana = Ventana_Principal();

            // Exit disposes the window and writes TAC_Settings.xml into the Path_Main folder.
            Pulsa(Ventana, "Archivo_Exit_Click");
            Assert.True(Ventana.IsDisposed);
            Assert.True(File.Exists(Path.Combine(Properties.Settings.Default.Path_Main, "TAC_Settings.xml")));

            // Reset puts back the defaults, such as 44. The next window reads TAC_Settings.xml and
            // recovers 50, Erase_Songs and the abbreviations.
            Properties.Settings.Default.Reset();
            Assert.Equal(44, Properties.Settings.Default.Chars_per_Line);
            Ventana = Ventana_Principal();

            Assert.Equal(50, Campo<NumericUpDown>(Ventana, "MaxChars_per_line").Value);
            Assert.True(Campo<CheckBox>(Ventana, "EraseSongs").Checked);
            Assert.Equal(new[] { "Mr", "Dr" }, Properties.Settings.Default.Lista_Abreviaciones.Cast<string>());
        }

        [Fact]
        public void La_busqueda_de_actualizaciones_acaba_sin_mas_fuera_de_ClickOnce()
        {
            LimpiaTranscript Ventana = Ventana_Principal();
            System.ComponentModel.DoWorkEventArgs Resultado = new System.ComponentModel.DoWorkEventArgs(null);

            // bgWorker_DoWork is called directly. Outside a ClickOnce deployment its result is
            // 'NotDeployedViaClickOnce'.
            Llama(new AutoUpdate(Ventana), "bgWorker_DoWork", null, Resultado);

            Assert.Equal("NotDeployedViaClickOnce", Resultado.Result.ToString());
        }
    }
}

