/*
 * Hands each window its interface texts as four arrays (controls, messages, states and tooltips)
 * with the delimiter and line-length placeholders filled in, and saves a whole language as an SRT
 * file. Textos_Ventana picks the Spanish table for "es" and the English one for any other code.
 * For "Custom", when a language is loaded in Idioma_Loaded_SRT, it lays the custom texts over
 * copies of the English arrays. Localizacion passes each array through Rellena, which builds a new
 * array, so a call never changes the static tables. GuardarIdioma_en_SRT walks every window and
 * type in table order and encodes each text's position as its start time, so the order of Ventanas
 * and of the tables is part of the file format.
 */
using System;
using System.Collections.Specialized;
using System.Text;

namespace LimpiaTranscript
{
    // Texts of every window (C: controls, M: messages, E: status-bar states, T: tooltips) in Spanish, English
    // and a custom language loaded from an SRT file. In the texts, {0} stands for the annotation delimiters,
    // {1} for the song delimiters and {2} for the max characters per line that MainForm passes.
    public class Localization
    {
        /// <summary>
        /// Custom language that Textos_Ventana lays over the English texts. While it is null,
        /// asking for "Custom" gives the English texts unchanged, and
        /// Idioma_Loaded_SRT_desde_Almacen replaces it only when a load succeeds.
        /// </summary>
        public Idioma_Custom Idioma_Loaded_SRT;

        // Window order of the custom language SRT (60 s each): Idioma_Custom.Idioma_C[0..3]
        private static readonly string[] Ventanas = { "MainForm", "Ventana_Reemplazar", "Ventana_Muestra_Nombres", "Advanced_Options" };

        /// <summary>
        /// Seconds before the first text of the SRT, so MainForm C[0] starts at 1.000 s rather than
        /// at zero; changing it shifts every time that GuardarIdioma_en_SRT writes by the same
        /// amount.
        /// </summary>
        private const float T_Base_SRT = 1f;

        /// <summary>
        /// Loads the stored language into a new Idioma_Custom first, so a failed load leaves the
        /// language already held in Idioma_Loaded_SRT in place instead of a half-filled one.
        /// </summary>
        public void Idioma_Loaded_SRT_desde_Almacen(StringCollection Almacen)
        {
            Idioma_Custom Idioma = new Idioma_Custom();
            if (Idioma.CargarIdioma_desde_Almacen(Almacen))
            {
                Idioma_Loaded_SRT = Idioma;
            }
        }

        /// <summary>
        /// Ventana must be one of the four names in Ventanas, compared exactly: any other name
        /// gives index -1, and indexing the tables with it throws IndexOutOfRangeException.
        /// </summary>
        public void Localizacion(string Idioma, string Ventana, string Delim_Anotaciones, string Delim_Canciones, string Max_Chars,
            out string[] M, out string[] C, out string[] E, out string[] T)
        {
            string[][] Textos = Textos_Ventana(Idioma, Array.IndexOf(Ventanas, Ventana));
            // Positions 0 to 3 of each window's table are C, M, E and T, so each out array is
            // taken by its position, not in the order of the parameter list, which starts with M.
            C = Rellena(Textos[0], Delim_Anotaciones, Delim_Canciones, Max_Chars);
            M = Rellena(Textos[1], Delim_Anotaciones, Delim_Canciones, Max_Chars);
            E = Rellena(Textos[2], Delim_Anotaciones, Delim_Canciones, Max_Chars);
            T = Rellena(Textos[3], Delim_Anotaciones, Delim_Canciones, Max_Chars);
        }

        // Writes the texts of a language as an SRT that Idioma_Custom.CargarIdioma_SRT reads back:
        // each text at T_Base_SRT + 60 s x window + 1 s x type (C, M, E, T) + index/100 s; MainForm C[0] opens it at the base time.
        public bool GuardarIdioma_en_SRT(string Idioma, string Ruta)
        {
            // Cues are appended in window, type and index order, so they come out in rising
            // start-time order as long as no array holds 100 texts or more.
            SRT Idioma_SRT = new SRT(1);
            for (int Ventana = 0; Ventana < Ventanas.Length; Ventana++)
            {
                string[][] Textos = Textos_Ventana(Idioma, Ventana);
                for (int Tipo = 0; Tipo < Textos.Length; Tipo++)
                {
                    for (int i = 0; i < Textos[Tipo].Length; i++)
                    {
                        // Null and empty texts get no cue, so MainForm C[14], which is null in
                        // both tables, and empty arrays such as the E texts of Ventana_Reemplazar
                        // leave gaps in the times.
                        if (!string.IsNullOrEmpty(Textos[Tipo][i]))
                        {
                            LinSRT Linea = new LinSRT();
                            // Carriage returns are dropped and the text is split at each '\n', so
                            // "Add to\r\nStored\r\nNames" becomes three cue lines, and a message
                            // ending in "\n", such as "The input file does not exist.\n", gives a
                            // last empty line. CopyTo writes into the array that LinSRT already
                            // holds, so it throws if Linea.Texto is null or has fewer slots than
                            // the text has lines.
                            Textos[Tipo][i].Replace("\r", string.Empty).Split('\n').CopyTo(Linea.Texto, 0);
                            // Worked example: window Ventana_Reemplazar (1), type T (3) and index
                            // 2 give 1 + 60 + 3 + 0.02 = 64.02 s. The index part stays below one
                            // second only for indexes under 100; the largest array here, MainForm
                            // C, reaches index 52, which is 0.52 s.
                            Linea.Tini = T_Base_SRT + 60f * Ventana + Tipo + i / 100f;
                            // Each cue lasts 5 ms, half the 10 ms step between consecutive
                            // indexes, so no two cues overlap.
                            Linea.Tfin = Linea.Tini + 0.005f;
                            // The returned SRT is assigned back, so the next line is appended to
                            // the object that this call gave back.
                            Idioma_SRT = Idioma_SRT.InsertaLin_al_Final(Idioma_SRT, Linea);
                        }
                    }
                }
            }
            // The save result is returned as it is. UTF-8 can write every character of the tables,
            // including ♪, which ISO-8859-1 cannot.
            return Idioma_SRT.SaveSRT(Ruta, Encoding.UTF8);
        }

        // C, M, E, T of a window; a custom language takes the English text where its SRT has none.
        private string[][] Textos_Ventana(string Idioma, int Ventana)
        {
            // Any code but "es", including "en", "Custom" and unknown codes, starts from English;
            // a Ventana of -1 or above 3 throws here.
            string[][] Textos = Idioma == "es" ? Textos_ES[Ventana] : Textos_EN[Ventana];
            // Without a loaded custom language, "Custom" returns the English arrays themselves.
            if (Idioma == "Custom" && Idioma_Loaded_SRT != null)
            {
                // The custom texts are indexed like the tables, [Tipo][index]. Idioma_C needs an
                // entry for Ventana, and Tipo_Custom needs one array for each of the four types,
                // or the indexing below fails.
                string[][] Custom = Idioma_Loaded_SRT.Idioma_C[Ventana].Tipo_Custom;
                string[][] Mezcla = new string[Textos.Length][];
                for (int Tipo = 0; Tipo < Textos.Length; Tipo++)
                {
                    // Copies of the English arrays are filled, not the arrays themselves: writing
                    // into Textos would change the static Textos_EN, and every later call, for
                    // English too, would get the custom texts.
                    Mezcla[Tipo] = (string[])Textos[Tipo].Clone();
                    // The loop stops at the shorter array: custom texts past the end of the
                    // English array are dropped, and English texts past the end of the custom one
                    // stay. Example: with 50 custom controls for MainForm, C[50] to C[52] keep
                    // their English text.
                    for (int i = 0; i < Mezcla[Tipo].Length && i < Custom[Tipo].Length; i++)
                    {
                        // A null or empty custom text keeps the English one, so a language SRT
                        // that lacks some texts still gives the English text for each one it
                        // lacks.
                        if (!string.IsNullOrEmpty(Custom[Tipo][i]))
                        {
                            Mezcla[Tipo][i] = Custom[Tipo][i];
                        }
                    }
                }
                return Mezcla;
            }
            // For "es", "en" and other codes these are the static tables, shared by all callers;
            // Rellena builds new arrays, so Localizacion never writes into them.
            return Textos;
        }

        /// <summary>
        /// Builds a new array of the same length, with {0}, {1} and {2} replaced by the annotation
        /// delimiters, the song delimiters and the max characters per line. Null entries stay null,
        /// so callers get null at those indexes, as at MainForm C[14].
        /// </summary>
        private static string[] Rellena(string[] Textos, string Delim_Anotaciones, string Delim_Canciones, string Max_Chars)
        {
            string[] Rellenos = new string[Textos.Length];
            for (int i = 0; i < Textos.Length; i++)
            {
                if (Textos[i] != null)
                {
                    // Each replacement runs on the result of the previous one, so a {1} or {2}
                    // inside the annotation delimiters would be replaced too. Example: "...longer
                    // than {2} characters." with Max_Chars "40" becomes "...longer than 40
                    // characters.". A null argument removes its placeholder, as String.Replace
                    // does with a null new value.
                    Rellenos[i] = Textos[i].Replace("{0}", Delim_Anotaciones).Replace("{1}", Delim_Canciones).Replace("{2}", Max_Chars);
                }
            }
            return Rellenos;
        }

        // [Ventana][Tipo: C, M, E, T][indice]
        private static readonly string[][][] Textos_EN =
        {
            new string[][]
            {
                new string[]
                {
                    "Transcript Annotations Cleaner (TAC)", "Input:", "Output:", "Drag here a *.srt / *.ass file or Browse", "Browse",
                    "Erase all text between:", "Erase text like 'NAME:' | 'name:'", "Erase all cursive, bold or underline marks", "Erase Song > all text between:", "Clean it!",
                    "Erase 1st text line if exists", "Smart Join/Split text lines for:", "Chars/line", "Add \"...\" at the end of unfinished lines.", null,
                    "Restore Defaults", "File", "Input...", "Output...", "Exit",
                    "Options", "Language", "Basic Options", "Advanced Options", "Erase text like 'NAME:' (only if it's UPPERCASE)",
                    "Batch processing", "Erase '- ' at the beginning if there is only 1 line of text", "Erase 2nd/last text line if exists, instead of the 1st", "Add \"***\" to empty text lines", "Erase Cursive",
                    "Erase Bold", "Erase Underline", "Generate Status Report (Debug)", "Replace++", "Simple Replace / Capitalize Stored Names",
                    "Write Names to Capitalize", "Load Names to Capitalize from a file", "Common CC errors", "Input Charset:", "Output Charset:",
                    "Load Names from File", "Replace", "Save current language as SRT", "Load language from SRT", "Custom Language",
                    "New", "Recent", "Add '- ' at the beginning if the 2nd text line starts with '-'", "Sort lines by starting times.", "Split the line if length > 80% Max Chars/line (only if it can be done)",
                    "Auto-Updating", "Erase repeated text across lines.", "Overwrite Input File"
                },
                new string[]
                {
                    "Select the file to clean", "Select the output folder", "Done! The file has been cleaned.\n", "The input file does not exist.\n", "There is no output file.\n",
                    "Unexpected error:\n", "Processing...", "The annotation delimiters \"{0}\" are wrong: write them in pairs of opening and closing, separated by ',' and each pair by ';'  (e.g.: (,);[,])\n", "The song delimiters \"{1}\" are wrong: separate them with blanks  (e.g.: ¶ *)\n", "The input file could not be read.\n",
                    "Check its format and the input charset.", "<< Batch processing >>", "The number of input and output files differs.\n", "Status report asked for by the user.", "The cleaned file could not be saved: check the output path.\n",
                    "Language SRT file", "The language file could not be saved.", "The language has been saved as SRT.", "The language has been loaded.", "The language file is not valid."
                },
                new string[]
                {
                    "No input file", "No output file", "The output folder does not exist", "Check the input and output files", "Ready to clean",
                    "Wrong annotation delimiters", "Ready for batch processing"
                },
                new string[]
                {
                    "Erases all the text between each pair of delimiters of the box on its right.", "Erases the speaker names like 'NAME:' or 'name:' at the beginning of the lines.", "Erases the <i> </i>, <b> </b> and <u> </u> marks chosen in Options > Basic Options.", "Erases the songs: all the text between two of the song delimiters of the box on its right.", "Folder where the cleaned file is written.",
                    "Erases the first text line of each subtitle (the last one with Options > Basic Options).", "Joins and splits the text lines of each subtitle so that none is longer than {2} characters.", "Adds \"...\" at the end of the subtitles whose sentence goes on in the next one.", "Annotation delimiters, now {0}: opening and closing separated by ',' and each pair by ';'.", "Song delimiters, now {1}, separated by blanks.",
                    "Cleans several files at once, each with the options of this window.", "About TAC", "Restores the default delimiters and max characters per line, and empties the input and output.", "Erases the 2nd/last text line instead of the 1st one.", "Writes \"***\" in the subtitles left without text.",
                    "Replaces a text with another one, and capitalizes the stored names.", "Write the names whose 1st letter must be in uppercase.", "Load from a .txt file the names whose 1st letter must be in uppercase.", "Fixes the most common errors of the Closed Captions.", "Erases the dialogue dash of the subtitles with only 1 text line.",
                    "Adds the dialogue dash to the 1st text line when the 2nd one starts with '-'.", "Splits a single text line longer than 80% of {2} characters in two, if it can be done.", "Joins the subtitles that repeat the text of the previous one.", "Writes the cleaned file over the input file."
                }
            },
            new string[][]
            {
                new string[]
                {
                    "Replace++", "Replace BEFORE the cleaning.", "Replace AFTER the cleaning.", "Replace", "Write Names",
                    "Load Names", "CC Errors", "Replace:", "with:", "Capitalize the 1st letter\r\n    of every occurrence\r\nof the Stored Names",
                    "Erase Stored Names", "Capitalize the 1st letter of these Names:", "Add to\r\nStored\r\nNames", "Overwriting them", "Adding to the existing ones",
                    "Load the Names from a file:", "Drag here a *.txt or Browse", "Browse", "View the Names loaded from the file", "Fix the most common errors of the CC:",
                    "Music notes (Â¶, â™ª) into ¶ / *", "Erase '>>' and 'ÂT' marks", "♪ into * with ANSI output", "View Stored Names", "OK"
                },
                new string[]
                {
                    "Select the names file", "Names loaded from the file", "Stored Names", "There are no stored names.", "The names could not be added.",
                    "The file has no names.", "Load a names file first.", "No names were found.", "The names could not be read: separate them with blanks, ',' or ';'.", "Write at least one name."
                },
                new string[0],
                new string[]
                {
                    "Names separated by blanks, ',' or ';'.", "Drag here a .txt file with the names, or Browse.", "Special characters (LB: line break)."
                }
            },
            new string[][]
            {
                new string[] { "Stored Names", "Save Names to File", "Erase All Names", "OK" },
                new string[]
                {
                    "The names could not be read: separate them with blanks, ',' or ';'.", "Stored Names", "Save the stored names", "The names have been saved.", "There are no valid names to save.",
                    "There are no names to save."
                },
                new string[0],
                new string[0]
            },
            new string[][]
            {
                new string[]
                {
                    "Advanced Options", "Max. text lines per subtitle:", "Min. search window size:", "Window length adjust coefficient:", "Min. start position of the window:",
                    "Min. chars to use it:", "chars", "Defaults", "OK", "Input:",
                    "Output:", "Names file:", "Smart join/split of the text lines", "When the text does not fit", "Search of the cut point",
                    "Never extend", "Extend Max Chars/line up to", "%", "Force to", "lines",
                    "Text encoding (charset)", "Smart Join/Split", "Exceptions", "General", "Abbreviations",
                    "Keep the annotations of this list", "Clear", "Apply", "Never cut a line after these abbreviations", "Output file name",
                    "Add to the name:", "Overwrite the input file"
                },
                new string[0],
                new string[0],
                new string[]
                {
                    "Text lines a subtitle may have after the smart join/split.", "Characters around the cut point where a punctuation mark is looked for.", "Adjusts the length of the search window to the length of the line.", "Position from which the cut point is looked for.", "Lines shorter than this are not cut.",
                    "Restores the default advanced options.", "AUTO detects Unicode / UTF-8 files; ANSI is ISO-8859-1.", "The text lines never get longer than Max Chars/line.", "Max Chars/line may grow up to this percentage when the text does not fit.", "The text is forced into this number of lines.",
                    "Texts between annotation delimiters that are never erased, separated by ',' or ';'.", "Abbreviations (like Mr. or Dr.) after which a line is never cut, separated by ',' or ';'.", "The output file is named <input name> + this extension + .srt", "The output file takes the name of the input file and replaces it."
                }
            }
        };

        /// <summary>
        /// Spanish texts with the same shape as Textos_EN: every array has the same length as its
        /// English counterpart, so an index taken in one language names the same item in the other.
        /// An entry added to one table needs the same position in the other.
        /// </summary>
        private static readonly string[][][] Textos_ES =
        {
            new string[][]
            {
                new string[]
                {
                    "Limpiador de Anotaciones de Transcripciones (TAC)", "Entrada:", "Salida:", "Arrastra aquí un *.srt / *.ass o Explora", "Explorar",
                    "Borrar el texto entre:", "Borrar texto como 'NOMBRE:' | 'nombre:'", "Borrar las marcas de cursiva, negrita o subrayado", "Borrar Canciones > texto entre:", "¡Límpialo!",
                    "Borrar el 1er renglón de texto si existe", "Unir/Partir renglones de texto para:", "Caract./renglón", "Añadir \"...\" al final de las frases sin terminar.", null,
                    "Restaurar Valores", "Archivo", "Entrada...", "Salida...", "Salir",
                    "Opciones", "Idioma", "Opciones Básicas", "Opciones Avanzadas", "Borrar texto como 'NOMBRE:' (solo si está en MAYÚSCULAS)",
                    "Procesamiento por lotes", "Borrar '- ' al principio si solo hay 1 renglón de texto", "Borrar el 2º/último renglón de texto si existe, en vez del 1º", "Añadir \"***\" a los subtítulos sin texto", "Borrar Cursiva",
                    "Borrar Negrita", "Borrar Subrayado", "Generar Informe de Estado (Debug)", "Reemplazar++", "Reemplazo Simple / Capitalizar Nombres Almacenados",
                    "Escribir Nombres a Capitalizar", "Cargar Nombres a Capitalizar desde un fichero", "Errores CC comunes", "Codificación de Entrada:", "Codificación de Salida:",
                    "Cargar Nombres desde Fichero", "Reemplazar", "Guardar el idioma actual como SRT", "Cargar idioma desde un SRT", "Idioma Personalizado",
                    "Nuevo", "Recientes", "Añadir '- ' al principio si el 2º renglón empieza por '-'", "Ordenar las líneas por tiempos iniciales.", "Partir el renglón si mide > 80% de Caract./renglón (si se puede)",
                    "Actualizando", "Borrar el texto repetido entre líneas.", "Sobrescribir el Fichero de Entrada"
                },
                new string[]
                {
                    "Selecciona el fichero a limpiar", "Selecciona la carpeta de salida", "¡Hecho! El fichero ha sido limpiado.\n", "El fichero de entrada no existe.\n", "No hay fichero de salida.\n",
                    "Error inesperado:\n", "Procesando...", "Los delimitadores de anotaciones \"{0}\" no son válidos: escríbelos por pares de apertura y cierre, separados por ',' y cada par por ';'  (ej.: (,);[,])\n", "Los delimitadores de canciones \"{1}\" no son válidos: sepáralos con espacios  (ej.: ¶ *)\n", "No se ha podido leer el fichero de entrada.\n",
                    "Comprueba su formato y la codificación de entrada.", "<< Procesamiento por lotes >>", "El número de ficheros de entrada y de salida no coincide.\n", "Informe de estado pedido por el usuario.", "No se ha podido guardar el fichero limpio: comprueba la ruta de salida.\n",
                    "Fichero SRT de idioma", "No se ha podido guardar el fichero de idioma.", "El idioma se ha guardado como SRT.", "El idioma se ha cargado.", "El fichero de idioma no es válido."
                },
                new string[]
                {
                    "Sin fichero de entrada", "Sin fichero de salida", "La carpeta de salida no existe", "Comprueba los ficheros de entrada y salida", "Listo para limpiar",
                    "Delimitadores de anotaciones erróneos", "Listo para el procesamiento por lotes"
                },
                new string[]
                {
                    "Borra todo el texto entre cada par de delimitadores de la casilla de su derecha.", "Borra los nombres de quien habla, como 'NOMBRE:' o 'nombre:', al principio de los renglones.", "Borra las marcas <i> </i>, <b> </b> y <u> </u> elegidas en Opciones > Opciones Básicas.", "Borra las canciones: todo el texto entre dos de los delimitadores de canciones de la casilla de su derecha.", "Carpeta donde se escribe el fichero limpio.",
                    "Borra el primer renglón de texto de cada subtítulo (el último con Opciones > Opciones Básicas).", "Une y parte los renglones de cada subtítulo para que ninguno pase de {2} caracteres.", "Añade \"...\" al final de los subtítulos cuya frase sigue en el siguiente.", "Delimitadores de anotaciones, ahora {0}: apertura y cierre separados por ',' y cada par por ';'.", "Delimitadores de canciones, ahora {1}, separados por espacios.",
                    "Limpia varios ficheros a la vez, cada uno con las opciones de esta ventana.", "Acerca de TAC", "Restaura los delimitadores y los caracteres por renglón por defecto, y vacía la entrada y la salida.", "Borra el 2º/último renglón de texto en vez del 1º.", "Escribe \"***\" en los subtítulos que se quedan sin texto.",
                    "Reemplaza un texto por otro, y capitaliza los nombres almacenados.", "Escribe los nombres cuya 1ª letra debe ir en mayúsculas.", "Carga desde un fichero .txt los nombres cuya 1ª letra debe ir en mayúsculas.", "Arregla los errores más comunes de los Closed Captions.", "Borra el guión de diálogo de los subtítulos con un solo renglón de texto.",
                    "Añade el guión de diálogo al 1er renglón cuando el 2º empieza por '-'.", "Parte en dos un renglón único que pase del 80% de {2} caracteres, si se puede.", "Une los subtítulos que repiten el texto del anterior.", "Escribe el fichero limpio sobre el fichero de entrada."
                }
            },
            new string[][]
            {
                new string[]
                {
                    "Reemplazar++", "Reemplazar ANTES de la limpieza.", "Reemplazar DESPUÉS de la limpieza.", "Reemplazar", "Escribir Nombres",
                    "Cargar Nombres", "Errores CC", "Reemplazar:", "por:", "Poner la 1ª letra en mayúsculas\r\n    para todas las ocurrencias\r\nde los Nombres Almacenados",
                    "Borrar Nombres Almacenados", "Poner la 1ª letra en mayúsculas en los siguientes Nombres:", "Añadir a\r\nNombres\r\nAlmacenados", "Sobreescribiéndolos", "Agregar a los existentes",
                    "Carga los Nombres desde un fichero:", "Arrastra aquí un *.txt o Explorar", "Explorar", "Ver Nombres Cargados desde el fichero", "Arregla los errores más comunes de las CC:",
                    "Notas musicales (Â¶, â™ª) a ¶ / *", "Borrar las marcas '>>' y 'ÂT'", "♪ a * con salida ANSI", "Ver Nombres Almacenados", "Aceptar"
                },
                new string[]
                {
                    "Selecciona el fichero de nombres", "Nombres cargados desde el fichero", "Nombres Almacenados", "No hay nombres almacenados.", "No se han podido añadir los nombres.",
                    "El fichero no tiene nombres.", "Carga antes un fichero de nombres.", "No se han encontrado nombres.", "No se han podido leer los nombres: sepáralos con espacios, ',' o ';'.", "Escribe al menos un nombre."
                },
                new string[0],
                new string[]
                {
                    "Nombres separados por espacios, ',' o ';'.", "Arrastra aquí un fichero .txt con los nombres, o Explorar.", "Caracteres especiales (LB: salto de línea)."
                }
            },
            new string[][]
            {
                new string[] { "Nombres Almacenados", "Guardar Nombres en Fichero", "Borrar Todos los Nombres", "Aceptar" },
                new string[]
                {
                    "No se han podido leer los nombres: sepáralos con espacios, ',' o ';'.", "Nombres Almacenados", "Guardar los nombres almacenados", "Los nombres se han guardado.", "No hay nombres válidos que guardar.",
                    "No hay nombres que guardar."
                },
                new string[0],
                new string[0]
            },
            new string[][]
            {
                new string[]
                {
                    "Opciones Avanzadas", "Máx. renglones de texto por subtítulo:", "Tamaño mín. de la ventana de búsqueda:", "Coeficiente de ajuste de la ventana:", "Posición mín. de inicio de la ventana:",
                    "Caract. mín. para usarla:", "caract.", "Por defecto", "Aceptar", "Entrada:",
                    "Salida:", "Fichero de nombres:", "Unir/Partir renglones de texto", "Cuando el texto no cabe", "Búsqueda del punto de corte",
                    "No extender nunca", "Extender Caract./renglón hasta", "%", "Forzar a", "renglones",
                    "Codificación del texto (charset)", "Unir/Partir", "Excepciones", "General", "Abreviaturas",
                    "Conservar las anotaciones de esta lista", "Borrar", "Aplicar", "No partir nunca un renglón tras estas abreviaturas", "Nombre del fichero de salida",
                    "Añadir al nombre:", "Sobrescribir el fichero de entrada"
                },
                new string[0],
                new string[0],
                new string[]
                {
                    "Renglones de texto que puede tener un subtítulo tras unir/partir.", "Caracteres alrededor del punto de corte donde se busca un signo de puntuación.", "Ajusta la longitud de la ventana de búsqueda a la del renglón.", "Posición desde la que se busca el punto de corte.", "Los renglones más cortos no se parten.",
                    "Restaura las opciones avanzadas por defecto.", "AUTO detecta ficheros Unicode / UTF-8; ANSI es ISO-8859-1.", "Los renglones nunca pasan de Caract./renglón.", "Caract./renglón puede crecer hasta este porcentaje cuando el texto no cabe.", "El texto se fuerza a este número de renglones.",
                    "Textos entre delimitadores de anotaciones que nunca se borran, separados por ',' o ';'.", "Abreviaturas (como Sr. o Dr.) tras las que nunca se parte un renglón, separadas por ',' o ';'.", "El fichero de salida se llama <nombre de entrada> + esta extensión + .srt", "El fichero de salida toma el nombre del de entrada y lo reemplaza."
                }
            }
        };
    }
}
