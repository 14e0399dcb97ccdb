using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace LimpiaTranscript
{
    /// <summary>
    /// Cleans one input file, or a batch of files, on a BackgroundWorker and reports every result
    /// and error through MainWindow.
    /// </summary>
    public class Procesado_TAC
	{
		// Main Window Object
		LimpiaTranscript MainWindow;

		// Atributos
		StringCollection Archivos_Entrada_BATCH;
		StringCollection Archivos_Salida_BATCH;
		/// <summary>
		/// Replacement options (which kinds, before or after the cleaning) and the input and output
		/// charsets.
		/// </summary>
		GlobalParamTAC Parametros_Globales;

		string Path_Archivo_Origen;
		string Path_Archivo_Destino;
		string Delimitadores_Anotaciones;
		string Delimitadores_Canciones;
		bool Procesado_en_Progreso;
		bool Es_Procesado_BATCH;
		/// <summary>
		/// Only ever set to true here, never cleared, so one failed save marks the rest of the run.
		/// </summary>
		bool ErrorSalvandoSRT;
		/// <summary>
		/// Reset for each file before loading. After the loop it holds the state of the last file
		/// only.
		/// </summary>
		bool ErrorCargandoArchivo;
		/// <summary>
		/// Replaced by the constructor's array, the MainForm message table. Indices used: 2 done, 3
		/// input missing, 4 no output, 5 unexpected error, 7 and 8 bad delimiters, 9 and 10
		/// unreadable file, 12 count mismatch, 14 save failed.
		/// </summary>
		string[] M = new string[15];
		/// <summary>
		/// Report lines of the current file. They are appended to Resultado and cleared at the end
		/// of each loop pass.
		/// </summary>
		string Incidencias = String.Empty;
		string Resultado = String.Empty;
		/// <summary>
		/// Set at the start of every file, so an exception report goes next to the input being
		/// processed at that moment. It is still empty before the first file starts.
		/// </summary>
		string PATH_para_TXT_ERROR = String.Empty;
		




		/// <summary>
		/// FilesInput and FilesOutput are kept by reference. Single-file mode adds its one pair to
		/// these same collections, so the caller's collections are filled too.
		/// </summary>
		public Procesado_TAC(LimpiaTranscript MainWindow_, StringCollection FilesInput, StringCollection FilesOutput, String Path_Origen, String Path_Destino, String Delim_Anotaciones, String Delim_Canciones, String[] MainWindow_Mensajes, GlobalParamTAC PG)
		{
			this.MainWindow = MainWindow_;
			this.Archivos_Entrada_BATCH = FilesInput;
			this.Archivos_Salida_BATCH = FilesOutput;
			this.Path_Archivo_Origen = Path_Origen;
			this.Path_Archivo_Destino = Path_Destino;
			this.Delimitadores_Anotaciones = Delim_Anotaciones;
			this.Delimitadores_Canciones = Delim_Canciones;
			this.M = MainWindow_Mensajes;
			this.Parametros_Globales = PG;
        }


		/* ------------------------------------------------------------------------------------------------------------ */
		public void Launch_Process_Worker()
		{
			this.Procesado_en_Progreso = true;


			// DoWork runs off the UI thread, so every window change in it goes through
			// MainWindow's methods. No completion handler is attached; all messages are shown from
			// DoWork itself.
			BackgroundWorker Worker_Procesado = new BackgroundWorker();
			Worker_Procesado.DoWork += new DoWorkEventHandler(Worker_Procesado_DoWork);
			Worker_Procesado.WorkerSupportsCancellation = true;
			Worker_Procesado.RunWorkerAsync();

		}






		/* ------------------------------------------------------------------------------------------------------------ */
		private void Worker_Procesado_DoWork(object sender, DoWorkEventArgs e)
		{
			try
			{
				// Every branch that shows a message box first turns this indicator off again.
				MainWindow.Process_LoadingCircleStatus(true);



				/* COMPROBACIONES Y CONTROLES DE CALIDAD ------------------------------------------------------------ */
				// Control de modo de Procesado Normal o Modo BATCH
				// Si los 2 Arrays de entrada y salida tienen líneas quiere decir que es BATCH (si no tienen el mismo número, el resumen lo avisa)
				if (Archivos_Entrada_BATCH.Count == 0 && Archivos_Salida_BATCH.Count == 0)
				{
					// Single mode: both lists are empty, so the one pair is added and the same
					// loop handles it. Es_Procesado_BATCH stays false.
					Archivos_Entrada_BATCH.Add(this.Path_Archivo_Origen);
					Archivos_Salida_BATCH.Add(this.Path_Archivo_Destino);
				}
				else if (Archivos_Entrada_BATCH.Count == Archivos_Salida_BATCH.Count && Archivos_Entrada_BATCH.Count > 0 && Archivos_Salida_BATCH.Count > 0)
				{
					this.Es_Procesado_BATCH = true;
				}
				else
				{
					// Different counts still run as a batch. The loop stops at the shorter list,
					// and M[12] heads the report of the first file.
					this.Es_Procesado_BATCH = true;
					Incidencias += M[12];
				}
				/* FIN COMPROBACIONES Y CONTROLES DE CALIDAD -------- */




                /***************************************************************************************************************************************** */
                /*                                               CARGA ARCHIVO    (SRT, XML, ASS, TXT...  y otros)                                      */
                /***************************************************************************************************************************************** */


                /**** M U Y   I M P O R T A N T E   ****/
                /* La función PreparaRutaSalidaFinal espera recibir la ruta de entrada completa del archivo.
				 * El GetFileName interno La vuelve a generar a partir del nombre del archivo introducido (Nombre_archivo.SRT)
				 * Lo normal es recibir el fichero pero en Archivos_Salida_BATCH no guardo la ruta en ninguna 
				 * variable y NO HAGO FALTA TAMPOCO, ya que las rutas absolutes si se pasa la completa si que no pasa nada
				 * En PreparaRutaSalidaFinal tb se comprueba y se deja la ruta completa tal cual si es absoluta.
				 * */
                int r = 0;
                int p = 0;
                // r and p always move together, so the loop runs min(inputs, outputs) times. For
                // example, 5 inputs and 3 outputs clean only the first 3 files.
                for (r = 0; r < Archivos_Entrada_BATCH.Count && p < Archivos_Salida_BATCH.Count; r++, p++)
                {
                    String Ruta_Entrada_Individual = Archivos_Entrada_BATCH[r];
                    String RutaFicheroDestino = Archivos_Salida_BATCH[p];
                    // Set before anything that can throw, so Genera_Informe_Error gets this file's
                    // path.
                    PATH_para_TXT_ERROR = Ruta_Entrada_Individual;        // Lo cargamos lo primero para por si acaso



                    /*** COMIENZO DEL PROCESADO PROPIAMENTE  ***/
                    // Hago el control ANTES, con cada archivo ya que si usamos Enter y querer teclear más salidas, el botón de procesar se queda en "enabled" y SIN
                    // entradas y casca el programa
                    // La referencia poner algo en Output_File, no en Add_Output_Name, ya que si hacemos Borrar TODO, se Borra y salta error. Hay que mirar en ese campo.
                    if (File.Exists(Ruta_Entrada_Individual) && RutaFicheroDestino != null && RutaFicheroDestino != "")
                    {

                        // Only inputs that exist reach the recent list.
                        MainWindow.Add_To_Recientes_Invoker(Ruta_Entrada_Individual);


                        // With "AUTO", the encoding is sniffed from this file's byte order mark.
                        Encoding Charset_INPUT = Convierte_Texto_a_Encoding(Parametros_Globales.Charset_INPUT, Ruta_Entrada_Individual);


                        // This is the starting value. An extension other than .ass, .txt, .srt or
                        // .xml matches no branch below and leaves ErrorCargandoArchivo false. It
                        // then goes on to cleaning and saving with this SRT.
                        SRT miFichero = new SRT(1);
                        // Reset per file so that an earlier failure does not skip this one.
                        ErrorCargandoArchivo = false;



                        /***************************************************************************************************************************************** */
                        /*                                               lee  ARCHIVO  SEGÚN EXTENSIÓN  (SRT, XML, ASS, TXT...  y otros)                       */
                        /***************************************************************************************************************************************** */

                        // *** CARGA SEGÚN LA EXTENSIÓN DEL ARCHIVO  (SRT, XML, ASS, TXT...  y otros) ***
                        // SI ES UN ARCHIVO SSA/ASS  (olvidándome ya de los PING(.PES), IDX/SUB y SSA
                        if (Path.GetExtension(Ruta_Entrada_Individual).ToLowerInvariant() == ".ass")
                        {

                            // Extensions are compared in lower case, so ".ASS" takes this branch
                            // too.
                            string[] Lines = File.ReadAllLines(Ruta_Entrada_Individual, Charset_INPUT);
                            // Inicializamos a la longitud del fichero
                            int srt_len = Lines.Length;
                            // First converting to SRT file, then we reload as SRT as usual
                            miFichero = new SRT(srt_len);
                            string MensajeErrorLeeASS = String.Empty;
                            // LeeASS reports failure only through the message; an empty message
                            // means success.
                            miFichero = miFichero.LeeASS(Lines, out MensajeErrorLeeASS);
                            if (MensajeErrorLeeASS == string.Empty)
                            {

                                // Comprobar si hay que reordenar las líneas del fichero final
                                if (Properties.Settings.Default.Reordena_lineas_por_T_iniciales)
                                {
                                    miFichero = miFichero.Reordena__Segun_Tiempos_iniciales(miFichero);
                                }

                                // Si se pide asteriscos en líneas vacias
                                if (Properties.Settings.Default.Add_asteriscos_si_lin_vacia)
                                {
                                    miFichero = miFichero.Add_Asteriscos_Si_NoTexto(miFichero);
                                }
                                // Recorta los espacios en blanco al principio y final de cada renglón del SRT
                                miFichero = miFichero.RecortaSRT(miFichero);
                            }
                            else
                            {
                                MainWindow.Process_LoadingCircleStatus(false);
                                MainWindow.Show_MainWindow_MessageBox(M[9] + M[10], MessageBoxButtons.OK, MessageBoxIcon.Error);
                                Incidencias += M[9];
                                ErrorCargandoArchivo = true;
                            }
                        }
                        // SI ES UN TXT
                        else if (Path.GetExtension(Ruta_Entrada_Individual).ToLowerInvariant() == ".txt")
                        {
                            // Unlike the other formats, a .txt is not reordered, given asterisks
                            // or trimmed here.
                            string[] Lines = File.ReadAllLines(Ruta_Entrada_Individual, Charset_INPUT);
                            string MensajeErrorLeeTXT = String.Empty;
                            miFichero = miFichero.LeeTXT(Lines, out MensajeErrorLeeTXT);
                            if (MensajeErrorLeeTXT != string.Empty)
                            {
                                MainWindow.Process_LoadingCircleStatus(false);
                                MainWindow.Show_MainWindow_MessageBox(M[9] + M[10], MessageBoxButtons.OK, MessageBoxIcon.Error);
                                Incidencias += M[9];
                                ErrorCargandoArchivo = true;
                            }


                        }
                        // SI ES CARGA UN SRT USUAL
                        else if (Path.GetExtension(Ruta_Entrada_Individual).ToLowerInvariant() == ".srt")
                        {
                            String MensajeErrorSRT = String.Empty;
                            // The constructor reads the file itself with the chosen charset; a
                            // non-empty message means it failed.
                            miFichero = new SRT(Ruta_Entrada_Individual, Charset_INPUT, out MensajeErrorSRT);
                            if (MensajeErrorSRT == String.Empty)
                            {

                                // Comprobar si hay que reordenar las líneas del fichero final
                                if (Properties.Settings.Default.Reordena_lineas_por_T_iniciales)
                                {
                                    miFichero = miFichero.Reordena__Segun_Tiempos_iniciales(miFichero);
                                }

                                // Si se pide asteriscos en líneas vacias
                                if (Properties.Settings.Default.Add_asteriscos_si_lin_vacia)
                                {
                                    miFichero = miFichero.Add_Asteriscos_Si_NoTexto(miFichero);
                                }
                                // Recorta los espacios en blanco al principio y final de cada renglón del SRT
                                miFichero = miFichero.RecortaSRT(miFichero);
                            }
                            else
                            {
                                MainWindow.Process_LoadingCircleStatus(false);
                                MainWindow.Show_MainWindow_MessageBox(M[9] + M[10], MessageBoxButtons.OK, MessageBoxIcon.Error);
                                Incidencias += M[9];
                                ErrorCargandoArchivo = true;
                            }
                        }
                        // Si es XML (y en el futuro todos del mismo tipo)
                        else if (Path.GetExtension(Ruta_Entrada_Individual).ToLowerInvariant() == ".xml")
                        {
                            String MensajeErrorXML = String.Empty;
                            String CodigoXMLvalido = String.Empty;

                            // isValidXML gives the string that the XML constructor takes in place
                            // of an Encoding, so Charset_INPUT plays no part for XML.
                            if (SRT.isValidXML(Ruta_Entrada_Individual, out CodigoXMLvalido))
                            {
                                miFichero = new SRT(Ruta_Entrada_Individual, CodigoXMLvalido, out MensajeErrorXML);
                                if (MensajeErrorXML == String.Empty)
                                {

                                    // Comprobar si hay que reordenar las líneas del fichero final
                                    if (Properties.Settings.Default.Reordena_lineas_por_T_iniciales)
                                    {
                                        miFichero = miFichero.Reordena__Segun_Tiempos_iniciales(miFichero);
                                    }

                                    // Si se pide asteriscos en líneas vacias
                                    if (Properties.Settings.Default.Add_asteriscos_si_lin_vacia)
                                    {
                                        miFichero = miFichero.Add_Asteriscos_Si_NoTexto(miFichero);
                                    }
                                    // Recorta los espacios en blanco al principio y final de cada renglón del SRT
                                    miFichero = miFichero.RecortaSRT(miFichero);
                                }
                                else
                                {
                                    MainWindow.Process_LoadingCircleStatus(false);
                                    MainWindow.Show_MainWindow_MessageBox(M[9] + M[10], MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    Incidencias += M[9];
                                    ErrorCargandoArchivo = true;
                                }
                            }
                            else
                            {
                                // A file that fails the XML check is reported like any unreadable
                                // file.
                                MainWindow.Process_LoadingCircleStatus(false);
                                MainWindow.Show_MainWindow_MessageBox(M[9] + M[10], MessageBoxButtons.OK, MessageBoxIcon.Error);
                                Incidencias += M[9];
                                ErrorCargandoArchivo = true;
                            }
                        }    // FIN DEL TIPO DE EXTENSIÓN    (SRT, ASS, TXT...  y otros)
                             /***************************************************************************************************************************************** */
                             /*                                             FIN lee  ARCHIVO  SEGÚN EXTENSIÓN  (SRT, XML, ASS, TXT...  y otros)                     */
                             /***************************************************************************************************************************************** */





						/***************************************************************************************************************************************** */
						/*                                               CARGA ARCHIVO    (SRT, XML, ASS, TXT...  y otros)                                      */
						/***************************************************************************************************************************************** */


						// Si no se pudo leer el fichero, ni se limpia ni se salva
						if (!ErrorCargandoArchivo)
						{
							// Prepara la ruta final del fichero de salida
							string RutaFinalSalida = PreparaRutaSalidaFinal(Ruta_Entrada_Individual, RutaFicheroDestino);







                            // Si hay que hacer reemplazos de cualquier tipo, los hacemos
                            if (Parametros_Globales.Reemplaza_Antes_o_Despues == true)
							{
								// Replacements run here when Reemplaza_Antes_o_Despues is true,
								// and after the cleaning when it is false. Exactly one of the two
								// blocks runs, and only when some kind of replacement is on.
								if (Parametros_Globales.Arreglar_los_Nombres || Parametros_Globales.Arreglar_Errores_CC || Parametros_Globales.Reemplazo_Simple)
								{
									miFichero = miFichero.Reemplazar(miFichero, Parametros_Globales);
								}
							}


						
							// Eliminar Etiquetas Word, Sensus y de Fansubs   ( << / >>   <i> <u> <b> </b> </u> </i>)
							if (Properties.Settings.Default.Erase_Marks)
							{
								// The three flags choose which of the cursive, bold and underline
								// marks are removed.
								miFichero = miFichero.EliminaEtiquetasSRT(miFichero, Properties.Settings.Default.Borra_Cursiva, Properties.Settings.Default.Borra_Negrita, Properties.Settings.Default.Borra_Subrayado);
							}
						


							// Eliminar texto repetido entre líneas del fichero [i, etc...]
							if (Properties.Settings.Default.Erase_RepeatedText_AcrossLines)
							{
								miFichero = miFichero.Elimina_Texto_Repetido_Entre_LineasSRT(miFichero);
							}



							// Eliminar la 2ª línea
							if (Properties.Settings.Default.Erase_2ndLine)
							{
								miFichero = miFichero.Elimina2renglon(miFichero);
							}



							// Eliminar anotaciones
							if (Properties.Settings.Default.Erase_Annotations)
							{
								StringCollection Delim_Anotaciones = new StringCollection();
								// Returns true on error, so false is the success case. On bad
								// delimiters the annotations stay, but the other steps still run
								// and the file is still saved. M[7], with the delimiters already
								// filled in, goes into the report.
								if (RellenaDelim_Anotaciones(Delimitadores_Anotaciones, out Delim_Anotaciones) == false)
								{
									// Finalmente eliminamos las anotaciones de la clase.
									miFichero = miFichero.Elimina_Anotaciones(miFichero, Delim_Anotaciones);
								}
								else
								{
									MainWindow.Process_LoadingCircleStatus(false);
									MainWindow.Show_MainWindow_MessageBox(M[7], MessageBoxButtons.OK, MessageBoxIcon.Error);
									Incidencias += M[7];
								}
							}



							// Eliminar Nombres - NO llegan con los NOMBRES en ERROR
							if (Properties.Settings.Default.Erase_NAMES)
							{
								miFichero = miFichero.EliminaNombres(miFichero);
							}



							// Eliminar Canciones, que lo he cambiado para que sean líneas de subtítulos, es decir,
							// elimina todo el subtítulo si encuentra UNO de los delimitadores
							if (Properties.Settings.Default.Erase_Songs)
							{
								StringCollection Delim_Canciones = new StringCollection();
								// Same inverted result as for annotations: false means the
								// delimiters parsed.
								if (RellenaDelim_Canciones(Delimitadores_Canciones, out Delim_Canciones) == false)
								{
									// Eliminar Las canciones del fichero - Elimina Subtítulo entero
									miFichero = miFichero.Elimina_Canciones(miFichero, Delim_Canciones);
								}
								else
								{
									MainWindow.Process_LoadingCircleStatus(false);
									MainWindow.Show_MainWindow_MessageBox(M[8], MessageBoxButtons.OK, MessageBoxIcon.Error);
									Incidencias += M[8];
								}
							}



							// Si hay que hacer reemplazos de cualquier tipo, los hacemos. En caso contrario, los sustituimos por los que había en la lista de ReArreglar()
							if (Parametros_Globales.Reemplaza_Antes_o_Despues == false)
							{
								// The second of the two replacement points; the flag decides which
								// one runs.
								if (Parametros_Globales.Arreglar_los_Nombres || Parametros_Globales.Arreglar_Errores_CC || Parametros_Globales.Reemplazo_Simple)
								{
									miFichero = miFichero.Reemplazar(miFichero, Parametros_Globales);
								}

							}



							// Añadir puntos suspensivos a líneas incompletas
							if (Properties.Settings.Default.Add_Puntos_Susp)
							{
								// From here on the steps run in a fixed order, each on the result
								// of the previous one: dots, dash, reformat, removal of empty
								// lines, save.
								miFichero = miFichero.Add_Puntos_Susp(miFichero);
							}



							// Añade el Guión al primer renglón de los subtítulos NO añadidos por el algoritmo
							if (Properties.Settings.Default.Añade_Guion_1er_renglon)
							{
								miFichero = miFichero.Añade_guion_1er_renglon(miFichero);
							}



							// Partir subtítulos por número de caractéres
							if (Properties.Settings.Default.Format_Text)
							{
								// The line length limit comes from the settings; the other split
								// rules come from Parametros_Globales.
								miFichero = miFichero.ReFormateado_del_Texto(miFichero, Properties.Settings.Default.Chars_per_Line, Parametros_Globales);
							}



							//Elimina todo renglón que ha quedado vacío después de las exepciones
							miFichero = miFichero.EliminaLineasVacias(miFichero);



							// Salva el fichero en formato SRT
							if (miFichero.SaveSRT(RutaFinalSalida, Convierte_Texto_a_Encoding(Parametros_Globales.Charset_OUTPUT, Ruta_Entrada_Individual)) == false)
							{
								// The save failed. With "AUTO", the output charset passed above is
								// the one sniffed from the input file.
								MainWindow.Process_LoadingCircleStatus(false);
								ErrorSalvandoSRT = true;
								MainWindow.Show_MainWindow_MessageBox(M[14], MessageBoxButtons.OK, MessageBoxIcon.Error);
								Incidencias += M[14];
							}


							// Added for every file that loaded, whether or not the save worked.
							Incidencias += M[2];
						}

                        // SI NO HAY ARCHIVO DE ENTRADA
                    }
                    else if (File.Exists(Ruta_Entrada_Individual) == false)
                    {
                        // Reached whenever the input is missing, whatever the output; a missing
                        // input takes precedence over a missing output.
                        MainWindow.Process_LoadingCircleStatus(false);
                        MainWindow.Show_MainWindow_MessageBox(M[3], MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Incidencias += M[3];
                    }
                    // SI NO HAY ARCHIVO DE SALIDA
                    else
                    {
                        // The input exists, but the output path is null or empty.
                        MainWindow.Process_LoadingCircleStatus(false);
                        MainWindow.Show_MainWindow_MessageBox(M[4], MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Incidencias += M[4];
                    }  // FIN DEL CONTROL POR SI NO HAY ENTRADA O SALIDA

                    // Prepara el Informe Final
                    string Nombre_Entrada_Small = Path.GetFileName(Ruta_Entrada_Individual);
                    // Report blocks are numbered from 1. For example, a second file "ep2.srt" adds
                    // "\n2\nep2.srt\n" followed by its messages.
                    Resultado = Resultado + "\n" + (r + 1) + "\n" + Nombre_Entrada_Small + "\n" + Incidencias;
                    Incidencias = String.Empty;
                }   // FIN DEL FOR si hubiera más líneas en BATCH que en SALIDA. La salida siempre será menor o igual a la entrada en líneas. Por eso no poongo un OR también para List().BATCH_Count
                




                // Lanza la ventana de que se ha completado
                if (!Es_Procesado_BATCH)
                {
                    // Siempre cuando en SAVE... (o al leer el fichero) salte la excepción que no salga esto
                    if (ErrorSalvandoSRT == false && ErrorCargandoArchivo == false)
                    {
                        // Shown only when neither flag is set, because a failure already showed
                        // its own box.
                        MainWindow.Process_LoadingCircleStatus(false);
                        MainWindow.Show_MainWindow_MessageBox(M[2], MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }


                    // Only single mode empties the lists; a batch keeps them.
                    Borrar_Collecciones_Archivos_Entrada_y_Salida();
                }
                else
                {
                    MainWindow.Process_LoadingCircleStatus(false);
                    MainWindow.Show_MainWindow_MessageBox(Resultado, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            } catch (Exception ex) 
			{ 
				// Any exception ends the whole run and skips the remaining batch files. The
				// message carries the full exception text, and a report file goes next to the
				// current input.
				MainWindow.Process_LoadingCircleStatus(false);

				MainWindow.Show_MainWindow_MessageBox(M[5] + ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);

				// Genera Fichero de Error
				Genera_Informe_Error(ex.ToString(), PATH_para_TXT_ERROR);
			}
		}




		/* ------------------------------------------------------------------------------------------------------------ */
		private void Borrar_Collecciones_Archivos_Entrada_y_Salida()
		{
			// Aquí borramos (dejamos vacíos) los Archivos de Entrada al Procesado BATCH
			Archivos_Entrada_BATCH = new StringCollection();
			// New instances instead of Clear(): the collections handed to the constructor keep
			// their entries, and MainWindow's fields get fresh empty ones.
			Archivos_Salida_BATCH = new StringCollection();
			MainWindow.Archivos_Entrada_BATCH = new StringCollection();
			MainWindow.Archivos_Salida_BATCH = new StringCollection();
		}





		/* ===========================================================================================================================
		 *                                                        F   U   N   C   I   O   N   E   S 
		 * =========================================================================================================================== */


		/* ------------------------------------------------------------------------------------------------------------ */
		public static bool RellenaDelim_Anotaciones(String Delimitadores_Anotaciones_Text, out StringCollection Delim_Anotaciones) {
			// Returns true when the text has errors. Delimiters are flattened into one list and
			// paired by position, opening then closing. "(,);[,]" gives "(", ")", "[", "]": the
			// count is even and no pair is equal, so it returns false. "(,);[" gives 3 entries and
			// returns true. "*,*" pairs a delimiter with itself and returns true. Empty text gives
			// an empty list and returns false. Since ';' and ',' both just split, "(,),[,]" parses
			// the same as "(,);[,]".
			bool hayerrores = false;
			Delim_Anotaciones = new StringCollection();
			// 1º Parseo del primer elemento. Hay ya MUCHAS líneas que estaban por encima de la línea de separación de grupos e
			// impedían el correcto reconocimiento colocando "'(" en vez de "'("(". Hay que tener cuidado con esto.

			// 2º Separamos por GRUPOS separados por ";"
			String[] Grupo_Delim = Delimitadores_Anotaciones_Text.Split(new Char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

			// 3º Montamos un array BIDIMENSIONAL y lo rellenamos con los datos de los arrays
			string[][] Grupo_Delim_Spliteados = new string[Grupo_Delim.Length][];
			for (int i = 0; i < Grupo_Delim.Length; i++)
			{
				Grupo_Delim_Spliteados[i] = Grupo_Delim[i].Split(new Char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
			}


			// 4º y ya por último convierto el array en un Stringcollection de tipo lista para devolver
			for (int i = 0; i < Grupo_Delim_Spliteados.Length; i++)
			{
				for (int j = 0; j < Grupo_Delim_Spliteados[i].Length; j++)
				{
					Delim_Anotaciones.Add(Grupo_Delim_Spliteados[i][j]);
				}
			}



            // Control de errores de escritura (que alguien mire solo los pares y olvide los impares, por ejemplo. O al revés
            int resto;
            // An odd count means an opening delimiter without its closing one.
            Math.DivRem(Delim_Anotaciones.Count, 2, out resto);
            if (resto != 0)
            {
                hayerrores = true;
            }


            // Control de errores de escritura (que alguien mire solo los pares y olvide los impares, por ejemplo. O al revés)
            // Además, por si algún delimitador se repite.
            if (!hayerrores)
            {
                // i + 1 stays in range because the count is even at this point.
                for (int i = 0; i < Delim_Anotaciones.Count; i += 2)
                {
                    // Comprueba si los numeros son iguales. Salta error.
                    if (Delim_Anotaciones[i] == Delim_Anotaciones[i + 1])
                    {
                        hayerrores = true;
                    }
                }
            }

            return hayerrores;
		}











		/* ------------------------------------------------------------------------------------------------------------ */
		static bool RellenaDelim_Canciones(String Delimitadores_Canciones_Text, out StringCollection Delim_Canciones)
		{
			// Splits on blanks only. When "¶" is given, "Â¶" is added just before it, so both
			// spellings are searched; "¶ *" gives "Â¶", "¶", "*". hayerrores is never set here, so
			// any text, empty included, returns false.
			bool hayerrores = false;
			Delim_Canciones = new StringCollection();
			// 1º Parseo del primer elemento. Hay ya MUCHAS líneas que estaban por encima de la línea de separación de grupos e
			// impedían el correcto reconocimiento colocando "'(" en vez de "'("(". Hay que tener cuidado con esto.

			// 2º Separamos por GRUPOS separados por " "
			String[] Grupo_Delim = Delimitadores_Canciones_Text.Split(new Char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			for (int i = 0; i < Grupo_Delim.Length; i++)
			{
				if (Grupo_Delim[i] == "¶")
				{
					Delim_Canciones.Add("Â¶");
				}

				Delim_Canciones.Add(Grupo_Delim[i]);
			}


			return hayerrores;
		}














		// Esta función prepara el fichero de salida dependiendo de una serie de premisas
		public static string PreparaRutaSalidaFinal(string RutaEntrada, string Nombre_salida)
		{
			// Comprueba si el fichero de salida tiene una Ruta Absoluta
			// Si no es Absoluta, quitamos el Nombre_Fichero de la RutaEntrada y se la añadimos para completar la Ruta Final]
			string NF = Nombre_salida;
			// A rooted output path comes back unchanged, with no ".srt" added even if it has no
			// extension. A relative name is put in the input's folder and gets ".srt" only when it
			// has no extension. Example: "C:\subs\ep1.srt" with "ep1_TAC" gives
			// "C:\subs\ep1_TAC.srt".
			if (Path.IsPathRooted(NF) == false)
			{
				// GetDirectoryName gives "" for a bare file name and null for a root. Both lead to
				// "NO PATH", which Genera_Informe_Error also checks for.
				string RutaSinArchivo = Path.GetDirectoryName(RutaEntrada);

                if (RutaSinArchivo != null && RutaSinArchivo != String.Empty)
                {

                    if (RutaSinArchivo.Length > 0)
                    {
                        int Longitud_RutaSinArchivo = RutaSinArchivo.Length - 1;
                        // The separator is added only when missing, so a folder that already ends
                        // in one does not get two.
                        if (RutaSinArchivo[Longitud_RutaSinArchivo] != Path.DirectorySeparatorChar)
                        {
                            RutaSinArchivo = RutaSinArchivo + Path.DirectorySeparatorChar;
                        }
                    }

                    NF = RutaSinArchivo + NF;
					if (Path.HasExtension(NF) == false)
					{ NF = NF + ".srt"; }
				}
				else { NF = "NO PATH"; }
			}


			// Función acabada, devuelvo el nombre transformado del fichero de salida
			return NF;
		}


		/* ------------------------------------------------------------------------------------------------------------ */
		public static System.Text.Encoding GetFileEncoding(string FileName)
		{


			// Looks for a UTF-16 BE, UTF-16 LE or UTF-8 byte order mark. A file with none, or an
			// IOException while reading, gives Encoding.Default, which depends on the runtime and
			// system. Other exceptions, such as missing access rights, are not caught here.
			System.Text.Encoding TheEncoding = null;
			FileInfo TheFile = new FileInfo(FileName);
			FileStream FStream = null;
			try
			{
				FStream = TheFile.OpenRead();
                Encoding[] TestTheseEncodings = { Encoding.BigEndianUnicode,
									  Encoding.Unicode,
									  Encoding.UTF8 };
                for (int i = 0; (TheEncoding == null) && (i < TestTheseEncodings.Length); i++)
				{
					// Each candidate is compared from the first byte.
					FStream.Position = 0;
					byte[] PossiblePreamble = TestTheseEncodings[i].GetPreamble();
					bool PreamblesAreEqual = true;
					for (int j = 0; PreamblesAreEqual && (j < PossiblePreamble.Length); j++)
					{
						// ReadByte returns -1 at the end of the file and never equals a preamble
						// byte, so a file shorter than a mark does not match.
						PreamblesAreEqual = (PossiblePreamble[j] == FStream.ReadByte());
					}
					if (PreamblesAreEqual)
					{
						TheEncoding = TestTheseEncodings[i];
					}
				}
			}
			catch (System.IO.IOException) { }
			finally
			{
				if (FStream != null)
					FStream.Close();
			}
			if (TheEncoding == null)
			{
				TheEncoding = System.Text.Encoding.Default;
			}

			return TheEncoding;
		}


		/* ------------------------------------------------------------------------------------------------------------ */
		public static System.Text.Encoding Convierte_Texto_a_Encoding(string Codificacion_Texto, string RutaFichero)
		{
			System.Text.Encoding TheEncoding;
			// RutaFichero is read only for "AUTO". Any unknown name falls back to the same code
			// page as "ANSI".
			switch (Codificacion_Texto)
			{
				case "AUTO":
					TheEncoding = GetFileEncoding(RutaFichero);
					break;
				case "ANSI":
					TheEncoding = Encoding.GetEncoding(28591);
					break;
				case "UTF-8":
					TheEncoding = Encoding.UTF8;
					break;
				case "UTF-32":
					TheEncoding = Encoding.UTF32;
					break;
				case "Unicode":
					TheEncoding = Encoding.Unicode;
					break;
				default:
					TheEncoding = Encoding.GetEncoding(28591);
					break;
			}


			return TheEncoding;
		}



		/* ------------------------------------------------------------------------------------------------------------ */
		static string Opciones_Usadas()
		{
			// A dump of all settings for the error report, one "name:\tvalue" per line.
			string Opciones = String.Empty;
			Opciones = Opciones +

				System.Environment.NewLine + "Erase_Annotations.Check:\t" + Properties.Settings.Default.Erase_Annotations.ToString() +
				System.Environment.NewLine + "Erase_NAMES.Check:\t" + Properties.Settings.Default.Erase_NAMES.ToString() +
				System.Environment.NewLine + "Erase_Marks.Check:\t" + Properties.Settings.Default.Erase_Marks.ToString() +
				System.Environment.NewLine + "Erase_Songs.Check:\t" + Properties.Settings.Default.Erase_Songs.ToString() +
				System.Environment.NewLine + "Erase_2ndLine.Check:\t" + Properties.Settings.Default.Erase_2ndLine.ToString() +
				System.Environment.NewLine + "Format_Text.Check:\t" + Properties.Settings.Default.Format_Text.ToString() +
				System.Environment.NewLine + "Add_Puntos_Susp.Check:\t" + Properties.Settings.Default.Add_Puntos_Susp.ToString() +
				System.Environment.NewLine + "Borrar_si_Mayusculas.Check:\t" + Properties.Settings.Default.Borrar_si_Mayusculas.ToString() +
				System.Environment.NewLine + "Eliminar_guion_1linea.Check:\t" + Properties.Settings.Default.Eliminar_guion_1linea.ToString() +
				System.Environment.NewLine + "Añade_Guion_1er_renglon.Check:\t" + Properties.Settings.Default.Añade_Guion_1er_renglon.ToString() +
				System.Environment.NewLine + "Eliminar_la_2_linea.Check:\t" + Properties.Settings.Default.Eliminar_la_2_linea.ToString() +
				System.Environment.NewLine + "Add_asteriscos_si_lin_vacia.Check:\t" + Properties.Settings.Default.Add_asteriscos_si_lin_vacia.ToString() +
				System.Environment.NewLine + "Borra_Cursiva.Check:\t" + Properties.Settings.Default.Borra_Cursiva.ToString() +
				System.Environment.NewLine + "Borra_Negrita.Check:\t" + Properties.Settings.Default.Borra_Negrita.ToString() +
				System.Environment.NewLine + "Borra_Subrayado.Check:\t" + Properties.Settings.Default.Borra_Subrayado.ToString() +
				System.Environment.NewLine + "Reemplazar_ANTES_DESPUES.Check:\t" + Properties.Settings.Default.Reemplazar_ANTES_DESPUES.ToString() +
				System.Environment.NewLine + "Fix_Common_Errors_CC.Check:\t" + Properties.Settings.Default.Fix_Common_Errors_CC.ToString() +
				System.Environment.NewLine + "Reordena_lineas_por_T_iniciales.Check:\t" + Properties.Settings.Default.Reordena_lineas_por_T_iniciales.ToString() +
				System.Environment.NewLine + "Parte_tb_si_mayor_de_Xp.Check:\t" + Properties.Settings.Default.Parte_tb_si_mayor_de_Xp.ToString() +
				System.Environment.NewLine + "App_First_Run.Check:\t" + Properties.Settings.Default.App_First_Run.ToString() +
				System.Environment.NewLine + "Is_Activated_Exception_List.Check:\t" + Properties.Settings.Default.Is_Activated_Exception_List.ToString() +
				System.Environment.NewLine + "Erase_RepeatedText_AcrossLines.Check:\t" + Properties.Settings.Default.Erase_RepeatedText_AcrossLines.ToString() +
				System.Environment.NewLine + "Is_Activated_Lista_Abreviaciones.Check:\t" + Properties.Settings.Default.Is_Activated_Lista_Abreviaciones.ToString() +
				System.Environment.NewLine + "Sobreescribir_Entrada.Check:\t" + Properties.Settings.Default.Sobreescribir_Entrada.ToString() +

				System.Environment.NewLine +
				System.Environment.NewLine + "Delim_Anotaciones:\t" + Properties.Settings.Default.Delim_Anotaciones +
				System.Environment.NewLine + "Delim_Canciones:\t" + Properties.Settings.Default.Delim_Canciones +
				System.Environment.NewLine + "Idioma_actual:\t" + Properties.Settings.Default.Idioma_actual +
				System.Environment.NewLine + "Idioma_Anterior_a_Custom:\t" + Properties.Settings.Default.Idioma_Anterior_a_Custom +
				System.Environment.NewLine + "Path_Entrada_Arrastrando:\t" + Properties.Settings.Default.Path_Entrada_Arrastrando +
				System.Environment.NewLine + "Ruta_Fichero_Nombres:\t" + Properties.Settings.Default.Ruta_Fichero_Nombres +
				System.Environment.NewLine + "Extension_MODO\t" + Properties.Settings.Default.Extension_MODO +
				System.Environment.NewLine + "Output_FileName_Extension_TAC\t" + Properties.Settings.Default.Output_FileName_Extension_TAC +

				System.Environment.NewLine +
				System.Environment.NewLine + "Nombres_Almacenados:\t" + Convert_Collection_Values(Properties.Settings.Default.Nombres_Almacenados) +
				System.Environment.NewLine + "Exclamaciones_Almacenadas:\t" + Convert_Collection_Values(Properties.Settings.Default.Exclamaciones_Almacenadas) +
				System.Environment.NewLine + "Archivos_Recientes:\t" + Convert_Collection_Values(Properties.Settings.Default.Archivos_Recientes) +
				System.Environment.NewLine + "Idioma_Custom_Almacen:\t" + Convert_Collection_Values(Properties.Settings.Default.Idioma_Custom_Almacen) +
				System.Environment.NewLine + "Exception_List:\t" + Convert_Collection_Values(Properties.Settings.Default.Exception_List) +
				System.Environment.NewLine + "Lista_Abreviaciones:\t" + Convert_Collection_Values(Properties.Settings.Default.Lista_Abreviaciones) +

				System.Environment.NewLine +
				System.Environment.NewLine + "Chars_per_Line.Value:\t" + Properties.Settings.Default.Chars_per_Line.ToString() +
				System.Environment.NewLine + "LinText_perSub.Value:\t" + Properties.Settings.Default.LinText_perSub.ToString() +
				System.Environment.NewLine + "TamMin_Ventana.Value:\t" + Properties.Settings.Default.TamMin_Ventana.ToString() +
				System.Environment.NewLine + "PosMin_Ventana.Value:\t" + Properties.Settings.Default.PosMin_Ventana.ToString() +
				System.Environment.NewLine + "NumCharMin_PosMin_Ventana.Value:\t" + Properties.Settings.Default.NumCharMin_PosMin_Ventana.ToString() +
				System.Environment.NewLine + "Coeficiente_Ajuste_Ventana.Value:\t" + Properties.Settings.Default.Coeficiente_Ajuste_Ventana.ToString() +
				System.Environment.NewLine + "Extension_Porcentaje_Valor.Value:\t" + Properties.Settings.Default.Extension_Porcentaje_Valor.ToString() +
				System.Environment.NewLine + "Extension_Forzar_Valor.Value:\t" + Properties.Settings.Default.Extension_Forzar_Valor.ToString();

			return Opciones;
		}


		/* ------------------------------------------------------------------------------------------------------------ */
		public static string Convert_Collection_Values(StringCollection Collection)
		{
			// Each value is followed by " ; ", so "a", "b" give "a ; b ; ". Null or empty gives
			// "".
			string RESULTADO = String.Empty;

			if (Collection != null && Collection.Count > 0)
			{
				foreach (String Line in Collection)
				{
					RESULTADO = RESULTADO + Line + " ; ";
				}
			}

			return RESULTADO;
		}



		/* ------------------------------------------------------------------------------------------------------------ */
		public static void Genera_Informe_Error(string Error_producido, String PATH_ERROR)
		{
			// PATH_ERROR is empty until the first file starts, so an exception that early writes
			// no report.
			if (PATH_ERROR != String.Empty && PATH_ERROR != "NO PATH")
			{
				String NOMBRE_TXT_ERROR = Path.GetFileNameWithoutExtension(PATH_ERROR) + "_ERROR.txt";
				// A relative name, so the report lands next to the input: "C:\subs\ep1.srt" gives
				// "C:\subs\ep1_ERROR.txt".
				String RUTA_COMPLETA_TXT = PreparaRutaSalidaFinal(PATH_ERROR, NOMBRE_TXT_ERROR);
				string mensaje_error = Opciones_Usadas();


				// The same code page as "ANSI" in Convierte_Texto_a_Encoding; characters outside
				// it cannot be written as themselves.
				System.Text.Encoding CODIF = Encoding.GetEncoding(28591);
				string cadena = NOMBRE_TXT_ERROR + System.Environment.NewLine + mensaje_error + System.Environment.NewLine + System.Environment.NewLine + "---  ERROR:  ---" + System.Environment.NewLine + System.Environment.NewLine + Error_producido;
				// WriteAllText overwrites an earlier report of the same name.
				System.IO.File.WriteAllText(RUTA_COMPLETA_TXT, cadena, CODIF);
			}
		}


	}
}
