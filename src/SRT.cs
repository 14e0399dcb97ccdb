/*
 * Holds a subtitle track as an array of LinSRT entries and provides readers, text and timing
 * clean-up passes, and a writer for it. Entry 0 of Sub is a placeholder, subtitles start at index
 * 1, and LongTotal counts the run of non-empty entries from there; many passes use that count as
 * their bound. A track is filled from SRT-style lines (a file or a StringCollection), an
 * EEG708Captions XML file, ASS event lines or plain paragraphs. Each pass then either edits the
 * entries in place and returns the same SRT, or builds a new array and compacts it through
 * RecortaSRT, which appends entries one at a time with InsertaLin_al_Final. SaveSRT writes the
 * non-empty entries back out as numbered blocks of number, time line, text rows and a blank line.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Collections.Specialized;
using System.Windows.Forms;
using System.Data;
using System.Xml;

// Se asume que las rutas son tanto correctas como logicas

namespace LimpiaTranscript
{
    /// <summary>
    /// Derives from LinSRT, so the per-entry helpers called here without a qualifier (LineaVacia,
    /// LineaSinTexto, ClonarLin, LongText, FusionaLineas and the rest) must be inherited from that
    /// base.
    /// </summary>
    public class SRT : LinSRT
    {
        /// <summary>
        /// Position 0 is never filled by the readers, which start writing at index 1. The array
        /// length can exceed the number of real subtitles, so callers bound their loops with
        /// LongTotal rather than Sub.Length.
        /// </summary>
        public LinSRT[] Sub; //Descripción del subtítulo

        /// <summary>
        /// Sub gets Longitud entries, each a fresh LinSRT, including the unused index 0. So SRT(1)
        /// holds only the placeholder and LongTotal reports 0 for it, which is why several methods
        /// start from new SRT(1) and append to it.
        /// </summary>
        public SRT(int Longitud)        //Constructor
        {
            Sub = new LinSRT[Longitud]; //Asignacion del tamaño del subtitulo
            for (int cont = 0; cont < Longitud; cont++)
            {
                Sub[cont] = new LinSRT();
            }
        }

        /// <summary>
        /// Parses SRT-style text lines into Sub. Each block is a line holding a non-zero integer,
        /// then a time line, then text rows up to a blank line or up to the next number-plus-time
        /// pair. The input array is trimmed in place. Errors is set to empty and the returned
        /// string is always empty. An exception is not caught here; the calling constructors catch
        /// it.
        /// </summary>
        internal string RellenaSRT(string[] TextoFile, out string Errors)
        {
            Errors = string.Empty;
            // Corrección de lineas con separaciones no estándar
            bool HayTexto;

            int NumLineasTexto = TextoFile.Length;
            int NumAnterior;
            int DesplazamientoIndiceLinGenuina = 0;
            // A subtitle needs at least a number line and a time line, so there can be at most
            // half as many subtitles as lines, plus the index-0 placeholder. For example, 7 lines
            // give 4 entries.
            Sub = new LinSRT[NumLineasTexto / 2 + 1];
            float T_ini, T_fin;
            int Index_Final;
            for (int i = 0; i < (NumLineasTexto / 2 + 1); i++)
            {
                Sub[i] = new LinSRT(); //Clase de cada linea del subtitulo
            }
            // j is incremented before each use, so the first subtitle lands in Sub[1].
            int j = 0;
            for (int i = 0; i < NumLineasTexto; i++)
            {
                if (TextoFile[i] != null && TextoFile[i] != string.Empty)
                {
                    TextoFile[i] = TextoFile[i].Trim();
                    // TryParse leaves 0 for text such as "Hello", so only a line that parses as a
                    // non-zero integer starts a block. NumAnterior keeps that number so that the
                    // next header can be recognised by having a larger one.
                    int.TryParse(TextoFile[i], out NumAnterior);
                    if (NumAnterior != 0) //Busco una linea con número en vez de texto o tiempos.
                    {
                        j++;
                        i++;
                        TextoFile[i] = TextoFile[i].Trim();
                        // The time line is first normalised by
                        // Arregla_Errores_Comunes_Lin_Tiempos, so a slightly malformed arrow still
                        // parses. If parsing fails, nothing is stored for this block and the outer
                        // loop carries on from the line after the time line.
                        HayTexto = PasaTexto_a_Tiempos(Arregla_Errores_Comunes_Lin_Tiempos(TextoFile[i]), out T_ini, out T_fin);
                        if (HayTexto)
                        {
                            Sub[j].Tini = T_ini;    //Linea de Tiempos
                            Sub[j].Tfin = T_fin;    //Fin de Tiempos
                            Index_Final = i + 1;
                            DesplazamientoIndiceLinGenuina = 0;
                            bool Final_Subt = true;
                            int Pre_Offset = Index_Final;
                            int Offset = 0;
                            int Offset1 = 0;
                            // Steps over blank lines that directly follow the time line, as long
                            // as they are not the separator in front of the next header. Offset
                            // counts them so that the text-row index below still starts at 0.
                            while (((Pre_Offset + 2) < NumLineasTexto) && (TextoFile[Pre_Offset] == null || TextoFile[Pre_Offset] == string.Empty) && (!LinActualesNumLin_SigLinEsTiempos(NumAnterior, TextoFile[Pre_Offset + 1], TextoFile[Pre_Offset + 2])))
                            {
                                Sub[j].Texto[Offset] = string.Empty;
                                Pre_Offset++;
                                Offset++;
                            }
                            Index_Final = Pre_Offset;
                            // When the line after the time line is already the next header (a
                            // number line followed by a time line), the subtitle has no text.
                            // Index_Final is moved back one so that the outer loop's i++ lands on
                            // that number line.
                            if (Index_Final + 1 < NumLineasTexto && NoLinCadenaVacia_Actual_y_Sgte(TextoFile[Index_Final], TextoFile[Index_Final + 1]) && LinActualesNumLin_SigLinEsTiempos(NumAnterior, TextoFile[Index_Final], TextoFile[Index_Final + 1]))
                            {
                                Sub[j].Texto[0] = string.Empty;
                                Index_Final--;
                                Final_Subt = false;
                            }
                            else
                            {
                                // Copies text rows until a blank line, the end of the input, or
                                // until Final_Subt is cleared because the next header was found.
                                while ((Index_Final < NumLineasTexto) && (TextoFile[Index_Final] != null) && (TextoFile[Index_Final] != string.Empty) && (Final_Subt != false))
                                {
                                        // The row index is the line position minus the time line,
                                        // minus the skipped blanks (Offset and Offset1), minus
                                        // one. For the first text line right after the time line,
                                        // Index_Final is i + 1 and this gives row 0.
                                        Sub[j].Texto[Index_Final - i - Offset1 - Offset - 1] = TextoFile[Index_Final].Trim();
                                        Index_Final++;
                                        bool Control_Final = false;
                                        // Handles a following header that is not preceded by a
                                        // blank line. The block ends here and Control_Final makes
                                        // Index_Final step back onto the number line instead of
                                        // skipping ahead.
                                        if ((Index_Final + 1 < NumLineasTexto) && (TextoFile[Index_Final + 1] != null) && (TextoFile[Index_Final + 1] != string.Empty) && (LinActualesNumLin_SigLinEsTiempos(NumAnterior, TextoFile[Index_Final], TextoFile[Index_Final + 1])))
                                        {
                                            Final_Subt = false;
                                            Control_Final = true;
                                        }
                                        DesplazamientoIndiceLinGenuina = 0;
                                        // Skips blank lines inside the subtitle's text that are
                                        // not followed by the next header. Offset1 grows with each
                                        // one, so the rows after the gap still fill consecutive
                                        // Texto slots.
                                        while (((Index_Final + DesplazamientoIndiceLinGenuina + 1) < NumLineasTexto) && ((Final_Subt) && (TextoFile[Index_Final + DesplazamientoIndiceLinGenuina] == string.Empty) && (!LinActualesNumLin_SigLinEsTiempos(NumAnterior, TextoFile[Index_Final + DesplazamientoIndiceLinGenuina], TextoFile[Index_Final + DesplazamientoIndiceLinGenuina + 1]))))
                                        {
                                            DesplazamientoIndiceLinGenuina++;
                                            Offset1++;
                                        }
                                        if ((Index_Final + DesplazamientoIndiceLinGenuina + 1) < NumLineasTexto)
                                        {
                                            // After the blank lines have been skipped, a number
                                            // line followed by a time line means this subtitle is
                                            // complete.
                                            if (Final_Subt && (LinActualesNumLin_SigLinEsTiempos(NumAnterior, TextoFile[Index_Final + DesplazamientoIndiceLinGenuina], TextoFile[Index_Final + DesplazamientoIndiceLinGenuina + 1])))
                                            {
                                                Final_Subt = false;
                                            }
                                        }
                                        if (!Control_Final)
                                        {
                                            Index_Final += DesplazamientoIndiceLinGenuina; //DESPLAZAMIENTO INTERNO POR SOLUCIÓN DE PROBLEMAS
                                        }
                                        else
                                        {
                                            Index_Final--;
                                        }
                                }
                            }
                            i = Index_Final - DesplazamientoIndiceLinGenuina; //DESPLAZAMIENTO DEL FOR EXTERNO
                        }
                    }
                }
            }
            return Errors;
        }

        /// <summary>
        /// Reads the whole file with the given encoding and parses it. If the file does not exist,
        /// Sub is left unassigned and LongTotal on this object returns -1. Any exception is
        /// returned as text through Errors instead of being thrown.
        /// </summary>
        public SRT(string Path, Encoding Codificacion, out string Errors)       //Constructor
        {
            Errors = string.Empty;
            try
            {
                if (File.Exists(Path))  //Solo si exíste el fichero.
                {
                    string[] TextoFile = File.ReadAllLines(Path, Codificacion);  //Array de líneas del TXT
                    // Errors is assigned both as the out argument and as the return value of
                    // RellenaSRT; the return value is the one that remains.
                    Errors = RellenaSRT(TextoFile, out Errors);
                }
            }
            catch (Exception Ex)
            {
                Errors = Ex.ToString();
            }
        }

        /// <summary>
        /// Tells whether the current line plus the next one form the header of the next subtitle.
        /// The current line must parse as an integer at least one greater than the current
        /// subtitle's number, and the next line must parse as a time line. A text such as "" parses
        /// as 0, so a blank line never passes the number test unless the setting below overrides
        /// it.
        /// </summary>
        private bool LinActualesNumLin_SigLinEsTiempos(int ind_Lin_actual, string Texto_Lin_actual, string Texto_Lin_sig)
        {
            bool Normal = false;
            float T_ini_sgte, T_fin_sgte;
            int IndiceConvertido;
            Int32.TryParse(Texto_Lin_actual.Trim(), out IndiceConvertido);
            bool CondicionIndice = IndiceConvertido >= (ind_Lin_actual + 1);
            // With the reordering setting on, the number test is dropped, so any line followed by
            // a valid time line counts as a header and numbers out of order are accepted.
            if (Properties.Settings.Default.Reordena_lineas_por_T_iniciales)
            {
                CondicionIndice = true;
            }
            if (CondicionIndice && Texto_Lin_sig != null && Texto_Lin_sig != string.Empty && PasaTexto_a_Tiempos(Arregla_Errores_Comunes_Lin_Tiempos(Texto_Lin_sig), out T_ini_sgte, out T_fin_sgte)) Normal = true;
            else
                Normal = false;
            return Normal;
        }

        /// <summary>
        /// True only when both strings are non-null and non-empty.
        /// </summary>
        private bool NoLinCadenaVacia_Actual_y_Sgte(string Actual, string Sgte)
        {
            bool Aceptar = false;
            if ((Actual != null) && (Actual != string.Empty) && (Sgte != null) && (Sgte != string.Empty)) { Aceptar = true; }
            return Aceptar;
        }

        /// <summary>
        /// Splits a time line on the first "--&gt;" and converts both sides with
        /// StrTiempos_a_Float. For example, "00:00:01,500 --&gt; 00:00:04,000" gives 1.5 and 4.0.
        /// It returns false, with both outputs at -1, when the arrow is missing or a side fails to
        /// convert. A line with nothing after the arrow throws inside the try, and that is also
        /// reported as false.
        /// </summary>
        public bool PasaTexto_a_Tiempos(string Texto, out float Tini, out float Tfin)
        {
            //Devuelve false si hay un error en la conversion de texto a tiempos
            Texto = Texto.Trim();
            float _Tini, _Tfin;
            _Tini = _Tfin = -1;
            bool Estado = true;
            try
            {
                if (Texto != null && Texto != string.Empty && Texto.Contains("-->"))
                {
                    string[] Separador = { "-->" };
                    // The count of 2 keeps any further "-->" inside the second part, and
                    // RemoveEmptyEntries makes a missing side turn into an index error on
                    // Tiempos[1].
                    string[] Tiempos = Texto.Split(Separador, 2, StringSplitOptions.RemoveEmptyEntries);
                    for (int i = 0; i < Tiempos.Length; i++)
                    {
                        Tiempos[i] = Tiempos[i].Trim();
                        Tiempos[i] = Tiempos[i].TrimStart(' ');
                    }
                    _Tini = StrTiempos_a_Float(Tiempos[0]);
                    _Tfin = StrTiempos_a_Float(Tiempos[1]);
                    // A negative value is StrTiempos_a_Float's failure result, so it is reported
                    // as an invalid time line.
                    if ((_Tini < 0) || (_Tfin < 0)) Estado = false;
                }
                else Estado = false;
            }
            catch (Exception) { Estado = false; }
            Tini = _Tini;
            Tfin = _Tfin;
            return Estado;
        }

        /// <summary>
        /// Converts "hh:mm:ss,mmm" or "hh:mm:ss.mmm" to seconds, returning -1 when the text is
        /// empty or has too few fields. A null argument fails inside the try and also yields -1.
        /// </summary>
        public float StrTiempos_a_Float(string Str_Tiempos)
        {
            //Converso String de Tiempos del tipo 00:00:00,000 o 00:00:00.000 en float
            float Tiempo; Tiempo = -1; string[] TiemposString = new string[4];
            float[] Tfloat = new float[4];
            float T_Horas, T_Min, T_Seg, T_ms;
            T_Horas = T_Min = T_Seg = T_ms = -1;

            if (Str_Tiempos != string.Empty)
            {
                try
                {
                    // Both decimal separators become ':', so "00:01:02,500" turns into
                    // "00:01:02:500". Splitting into at most three parts gives "00", "01" and
                    // "02:500", and the last part is split again into seconds and milliseconds.
                    string VarStr = Str_Tiempos.Replace(".", ":").Replace(",", ":");
                    if (VarStr.Contains(":"))
                    {
                        string[] Sep = { ":" };
                        //Método puntual para si el string de Segundos y ms se les separa por el ':';
                        string[] HorasMin = VarStr.Split(Sep, 3, StringSplitOptions.RemoveEmptyEntries);
                        string[] SegAndms = HorasMin[HorasMin.Length - 1].Split(Sep, 2, StringSplitOptions.RemoveEmptyEntries);
                        TiemposString = new string[] { HorasMin[0], HorasMin[1], SegAndms[0], SegAndms[1] };

                        for (int i = 0; i < TiemposString.Length; i++)
                        {
                            // A field that does not parse is left as 0 by TryParse, so it adds
                            // nothing to the sum instead of failing the whole time.
                            float.TryParse(TiemposString[i], out Tfloat[i]);
                            if (Tfloat[i] >= 0)
                            {
                                switch (i)
                                {
                                    case 0:
                                        T_Horas = Tfloat[i] * 3600;
                                        break;
                                    case 1:
                                        T_Min = Tfloat[i] * 60;
                                        break;
                                    case 2:
                                        T_Seg = Tfloat[i];
                                        break;
                                    case 3:
                                        // The last field is always divided by 1000, so "500" is
                                        // 0.5 s and "5" is 0.005 s. For "00:01:02,500" the sum is
                                        // 0 + 60 + 2 + 0.5 = 62.5.
                                        T_ms = Tfloat[i] / 1000;
                                        break;
                                    default:
                                        Tiempo = -1;
                                        break;
                                }
                            }
                            else
                                Tiempo = -1;
                        }
                        Tiempo = T_Horas + T_Min + T_Seg + T_ms;
                    }
                }
                catch (Exception)
                {
                    Tiempo = -1;
                }
            }
            return Tiempo;
        }

        /// <summary>
        /// Rewrites arrow variants in a time line to "--&gt;" so that PasaTexto_a_Tiempos can split
        /// it.
        /// </summary>
        public static string Arregla_Errores_Comunes_Lin_Tiempos(string Str_Lin_Tiempos)
        {
            //Convierte en correcto '->' y algunos que hay por ahí de '-<'
            StringBuilder Strb = new StringBuilder(Str_Lin_Tiempos);

            //Arreglo Errores Comunes
            Strb.Replace("->", "-->");
            Strb.Replace("-<", "-->");
            // Order matters. The first replacement also turns a correct "-->" into "--->" because
            // it contains "->", and this line turns it back into "-->". Moving this line above the
            // first one would break correct input.
            Strb.Replace("--->", "-->");
            Strb.Replace("---<", "-->");
            Strb.Replace("->>", "-->");
            Strb.Replace("- >", "-->");

            return Strb.ToString();
        }

        /// <summary>
        /// Builds the track from stored lines, trimming each, and parses them like a file. A null
        /// entry throws during Trim and comes back as text through Errors.
        /// </summary>
        public SRT(StringCollection Idioma_Custom_Almacenado, out string Errors)       //Constructor
        {
            Errors = string.Empty;
            try
            {
                string[] TextoFile = new string[Idioma_Custom_Almacenado.Count];  //Array de líneas del TXT
                for (int i = 0; i < TextoFile.Length && i < Idioma_Custom_Almacenado.Count; i++) TextoFile[i] = Idioma_Custom_Almacenado[i].Trim();

                Errors = RellenaSRT(TextoFile, out Errors);
            }
            catch (Exception Ex)
            {
                Errors = Ex.ToString();
            }
        }


        /// <summary>
        /// Reads an XML caption file into a DataSet. Only the "EEG708Captions" type is handled; any
        /// other type, or a Caption table with no rows, sets Errors to "Not valid XML format".
        /// </summary>
        public SRT(string Path, string XML_Type, out string Errors)       //Constructor
        {
            Errors = string.Empty;
            try
            {
                DataSet DS = new DataSet("Sub");
                XmlReaderSettings Ajustes = new XmlReaderSettings();
                // DTDs are ignored and no resolver is set, so the reader does not fetch external
                // entities or DTD files while loading.
                Ajustes.DtdProcessing = DtdProcessing.Ignore;
                Ajustes.XmlResolver = null;
                using (XmlReader Lector = XmlReader.Create(Path, Ajustes))
                {
                    DS.ReadXml(Lector);
                }

                if (DS.Tables.Count > 0)
                {
                    DataTable DT;

                    switch (XML_Type)
                    {
                        case "EEG708Captions":
                            // If the file has no "Caption" table, DT is null and the property
                            // access below throws; the catch reports it through Errors.
                            DT = DS.Tables["Caption"];

                            if (DT.Rows.Count > 0)
                            {
                                // Sizes Sub to one entry per row plus index 0. Skipped rows leave
                                // empty entries at the end.
                                Prepara_SRT(DT.Rows.Count);
                                int Index_linea_SRT = 1;
                                float Init_Offset_Time = 0;

                                for (int a = 0; a < DT.Rows.Count; a++)
                                {
                                    DataRow DR = DT.Rows[a];
                                    string linea_texto = string.Empty;
                                    string linea_tiempo_init = string.Empty;
                                    string linea_tiempo_posterior = string.Empty;
                                    if (DR["Text"] != null)
                                        linea_texto = DR["Text"].ToString().Trim();
                                    if (DR["timecode"] != null)
                                        linea_tiempo_init = DR["timecode"].ToString().Trim();
                                    // Each caption ends when the next row's timecode starts, so
                                    // the last row has no end time and is never stored.
                                    if (((a + 1) < DT.Rows.Count) && (DT.Rows[a + 1]["timecode"] != null))
                                        linea_tiempo_posterior = DT.Rows[a + 1]["timecode"].ToString().Trim();

                                    //Calculo el tiempo inicial que hay que aplicar:
                                    if (a == 0 && !string.IsNullOrEmpty(linea_tiempo_init))
                                    {
                                        // The first row's timecode becomes the zero point. For
                                        // example, "10:00:00:00" and then "10:00:02:50" give a
                                        // subtitle from 0 to 2.5 s.
                                        Init_Offset_Time = Convert_XML_Timecode(XML_Type, linea_tiempo_init);
                                    }

                                    if (!string.IsNullOrEmpty(linea_tiempo_init) && !string.IsNullOrEmpty(linea_tiempo_posterior) && (!string.IsNullOrEmpty(linea_texto)) && (linea_texto != "."))
                                    {
                                        LinSRT LSRT = new LinSRT();
                                        LSRT.Texto[0] = linea_texto;
                                        float TiempoInit = Convert_XML_Timecode(XML_Type, linea_tiempo_init);
                                        float TiempoPost = Convert_XML_Timecode(XML_Type, linea_tiempo_posterior);

                                        // Only times at or after the first row's time are shifted.
                                        // An earlier row keeps its absolute time.
                                        if (TiempoInit >= Init_Offset_Time)
                                        {
                                            TiempoInit -= Init_Offset_Time;
                                            TiempoPost -= Init_Offset_Time;
                                        }


                                        if (TiempoInit >= 0 && TiempoPost >= 0)
                                        {
                                            LSRT.Tini = TiempoInit;
                                            LSRT.Tfin = TiempoPost;
                                            // Captions are stored in order from Sub[1]. Rows whose
                                            // text is empty or just "." are skipped, and so are
                                            // rows with a negative converted time (-1 means
                                            // failure).
                                            Sub[Index_linea_SRT] = LSRT;
                                            Index_linea_SRT++;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                Errors = "Not valid XML format";
                            }
                            break;
                        default:
                            Errors = "Not valid XML format";
                            break;
                    }
                }
            }
            catch (Exception Ex)
            {
                Errors = Ex.ToString();
            }
        }

        /// <summary>
        /// Replaces Sub with Number_of_Lines + 1 fresh entries, keeping index 0 as the placeholder.
        /// </summary>
        private void Prepara_SRT(int Number_of_Lines)
        {
            Sub = new LinSRT[Number_of_Lines + 1];
			//Clase de cada linea del SRT
            for (int i = 0; i < Number_of_Lines + 1; i++)
                Sub[i] = new LinSRT(); 
        }

        /// <summary>
        /// Converts "hh:mm:ss:ff" for the EEG708Captions type, treating the fourth field as
        /// hundredths of a second. It returns -1 for any other type, an empty input or a field
        /// count other than four. A non-numeric field throws out of Convert.ToInt32 to the caller.
        /// </summary>
        private float Convert_XML_Timecode(string XML_Type, string Timecode)
        {
            float End_Value = -1;
            if (!string.IsNullOrEmpty(XML_Type) && !string.IsNullOrEmpty(Timecode))
            {
                switch (XML_Type)
                {
                    case "EEG708Captions":
                        char[] y = { ':' };
                        string[] TC = Timecode.Split(y, StringSplitOptions.RemoveEmptyEntries);

                        if (TC.Length == 4)
                        {
                            int horas = Convert.ToInt32(TC[0]);
                            int minutos = Convert.ToInt32(TC[1]);
                            int segundos = Convert.ToInt32(TC[2]);
                            int frames = Convert.ToInt32(TC[3]);

                            // For example, "01:00:05:50" gives 3600 + 0 + 5 + 50/100 = 3605.5 s.
                            End_Value = (horas * 3600f) + (minutos * 60f) + segundos + ((float)frames / 100);
                        }
                        break;
                }
            }

            return End_Value;
        }

        /// <summary>
        /// Detects the XML flavour by reading the file as UTF-8 and looking for a line that is
        /// exactly "&lt;EEG708Captions&gt;", ignoring case. Leading spaces or other text on that
        /// line prevent a match. Read errors return false.
        /// </summary>
        public static bool isValidXML(string Path, out string XML_Type)
        {
            bool Return_Value = false;
            XML_Type = string.Empty;

            if (!string.IsNullOrEmpty(Path))
            {
                try
                {
                    if (File.Exists(Path))
                    {
                        string[] TextoFile = File.ReadAllLines(Path, Encoding.UTF8);

                        foreach (string Linea_Texto in TextoFile)
                        {
                            if (string.Compare(Linea_Texto, "<EEG708Captions>", StringComparison.InvariantCultureIgnoreCase) == 0)
                            {
                                Return_Value = true;
                                XML_Type = "EEG708Captions";
                                break;
                            }
                        }
                    }
                }
                catch (Exception) { return false; }
            }

            return Return_Value;
        }

        /// <summary>
        /// Counts subtitles from Sub[1] up to, but not including, the first empty entry. For
        /// example, [placeholder, A, B, empty, C] gives 2. It returns -1 when the SRT or its array
        /// is null. It works on the argument, not on this instance.
        /// </summary>
        public int LongTotal(SRT Subt)
        {
            //Devuelve -1 si el SRT es null o el Array de subtitulo es null
            //Sino Nos devuelve la longitud de líneas del SRT válidas (filtrando según nuestros criterios).
            if (Subt != null && Subt.Sub != null)
            {
                int TotalLin = 0;
                for (int i = 1; i < Subt.Sub.Length; i++)
                {
                    if (!LineaVacia(Subt.Sub[i])) TotalLin++;
                    else break;
                }
                return TotalLin;
            }
            return -1;
        }

        /// <summary>
        /// Returns a new SRT of LongTotal + 1 entries with clones of the valid entries at the same
        /// indexes. A null input gives an empty array of length 0.
        /// </summary>
        public SRT ClonarSRT(SRT Entrada)
        {
            int NumLineas = LongTotal(Entrada);
            SRT Salida = new SRT(NumLineas + 1);

            if (NumLineas >= 1)
            {
                for (int i = 1; i < NumLineas + 1; i++) //Empieza desde 1=subtitulo válido, termina en NumLineas+1 = nuevo subtitulo vacío
                {
                    Salida.Sub[i] = ClonarLin(Entrada.Sub[i]);
                }
            }
            return Salida;
        }

        /// <summary>
        /// Compacts a track that may have gaps. The new SRT holds every non-empty entry up to the
        /// last one, appended in order, with indexes starting at 1. An input whose count is below
        /// 1, including a null one, is returned unchanged.
        /// </summary>
        public SRT RecortaSRT(SRT Entrada)
        {
            //Mete el primer subtitulo válido del orignal en el nuevo Subtitulo.
            int NumLineas = LongTotal(Entrada);
            // LongTotal stops at the first gap, so this scan moves NumLineas to the last non-empty
            // index. For example, [placeholder, A, empty, C] moves it from 1 to 3.
            for (int k = NumLineas + 1; NumLineas >= 0 && k < Entrada.Sub.Length; k++) { if (!LineaVacia(Entrada.Sub[k])) { NumLineas = k; } } //Hasta el último válido, aunque haya huecos
            if (NumLineas >= 1)
            {
                SRT Salida = new SRT(1);
                for (int i = 1; i < NumLineas + 1; i++)
                {
                    if (LineaVacia(Entrada.Sub[i]))
                    {
                        // Steps over one empty entry. The check below stops the step from
                        // appending the index just past the range. In the example above, A and
                        // then C are appended, giving [placeholder, A, C].
                        i++; //Se aument + 1 cuando esta vacia la linea y luego 1 + en el for, thats it.
                    }
                    if (i != NumLineas + 1)
                    {
                        Salida = InsertaLin_al_Final(Salida, Entrada.Sub[i]);
                    }
                }
                return Salida;
            }
            return Entrada;
        }

        /// <summary>
        /// Blanks the entry at the 1-based ind_linea, giving it 21 null text rows and -1 times,
        /// then rebuilds the track through RecortaSRT. The caller must use the returned SRT,
        /// because it is a new object whenever the rebuild keeps at least one entry.
        /// </summary>
        public SRT EliminaLin(SRT Sincro, int ind_linea) //Ind_linea empieza en 1; Se usa en el Click en el TextoFormateado
            //El texto original no se recoloca.
        {
            int NumLineas = LongTotal(Sincro);
            if (NumLineas >= 1 && ind_linea <= NumLineas)
            {
                Sincro.Sub[ind_linea].Texto = new string[21];
                Sincro.Sub[ind_linea].Tini = -1;
                Sincro.Sub[ind_linea].Tfin = -1;
                Sincro = RecortaSRT(Sincro); //Solo se devuelven subtítulos con Texto y Tiempos válidos.
                return Sincro;
            }
            return Sincro;
        }

        /// <summary>
        /// Returns a new SRT of LongTotal + 2 entries: copies of the first LongTotal entries
        /// followed by a copy of Linea at index LongTotal + 1. Times and text rows are copied into
        /// fresh LinSRT objects, so the result shares no entry objects with Subt or Linea. Anything
        /// after Subt's first empty entry is dropped.
        /// </summary>
        public SRT InsertaLin_al_Final(SRT Subt, LinSRT Linea)
        {
            int NumLineas = LongTotal(Subt);
            int Index_Nuevo = NumLineas + 1; //La posición que contendrá el nuevo subtitulo (= NumLineas + 1)

            // Creo nuevo srt con NumLineas+1.
            SRT Salida = new SRT(NumLineas + 2);
            //Añado nuevo subtitulo vacío al final
            for (int i = 1; i < NumLineas + 2; i++) Salida.Sub[i] = new LinSRT();
            //Copia de los renglones de Subt
            for (int i = 1; i <= NumLineas; i++)
            {
                Salida.Sub[i].Tini = Subt.Sub[i].Tini;
                Salida.Sub[i].Tfin = Subt.Sub[i].Tfin;
                for (int j = 0; j < LinSRT.LongText(Subt.Sub[i]); j++)
                {
                    Salida.Sub[i].Texto[j] = Subt.Sub[i].Texto[j];
                }
            }
            //Incluyo el último sub al final y reasigno el array secundario.
            Salida.Sub[Index_Nuevo].Tini = Linea.Tini;
            Salida.Sub[Index_Nuevo].Tfin = Linea.Tfin;
            for (int i = 0; i < LinSRT.LongText(Linea); i++)
            {
                Salida.Sub[Index_Nuevo].Texto[i] = Linea.Texto[i];
            }

            return Salida;
        }

        /// <summary>
        /// Removes overlaps between neighbours in place, going forward so that an adjusted start
        /// time is what the next pair is compared against. The midpoint mode splits the overlap.
        /// For example, A 1.0–3.0 and B 2.0–4.0 give A ending at 2.5 and B starting at 2.501. The
        /// other mode ends A 1 ms before B starts, at 1.999, and leaves B as it is.
        /// </summary>
        public SRT EliminaSolape(SRT Sincro, bool PtoMed_Extremo)
        {
            //Excluyo total subs repes. (false) --> El Boton de la GUI hace un error con las repes (no existe todavía) 
            int NumLineas = LongTotal(Sincro);
            //Corrige el solapamiento
            if (NumLineas >= 2)
            {
                for (int i = 1; i < NumLineas; i++)
                {
                    if (Solapadas(Sincro.Sub[i + 1], Sincro.Sub[i]))
                    {
                        if (PtoMed_Extremo)
                        {
                            float medio = (Sincro.Sub[i + 1].Tini + Sincro.Sub[i].Tfin) / 2;
                            Sincro.Sub[i].Tfin = medio; //Subs posterior (original) inicia en el medio
                            Sincro.Sub[i + 1].Tini = medio + 0.001f; //Añade 1 ms para no solar ningún subttilos nunca.
                        }
                        else
                        {
                            Sincro.Sub[i].Tfin = Sincro.Sub[i + 1].Tini - 0.001f; //Subs posterior (original) inicia 1 ms después del subs anterior
                        }
                    }
                }
                return Sincro;
            }
            return Sincro;
        }

        /// <summary>
        /// The two tests are the same condition written twice. Two entries overlap when each starts
        /// strictly before the other ends, so an end time equal to the next start time is not an
        /// overlap. Null entries never overlap.
        /// </summary>
        public bool Solapadas(LinSRT Linea_Destino, LinSRT Linea_Origen)
        {
            //Analiza dos subs posteriores para rellenar y color el Listview.
            //Primero solo acepta Totales Solapamientos: ¿Mejor Parciales?

            if (Linea_Destino != null && Linea_Origen != null)
            {
                //Condiciones de Thinis < o > ThinAnteriores; Todos Parciales
                if (((Linea_Destino.Tfin) > (Linea_Origen.Tini)) && ((Linea_Origen.Tfin) > (Linea_Destino.Tini))) return true;
                else if ((Linea_Origen.Tfin) > (Linea_Destino.Tini) && (Linea_Destino.Tfin) > (Linea_Origen.Tini)) return true;
                else return false;
            }
            return false;
        }

        /// <summary>
        /// Writes the track to Ruta as SRT text. It returns false when the folder is missing, when
        /// LongTotal is 0 or less, or when deleting or writing the file throws. Time text comes
        /// from Convierte_a_Tstring.
        /// </summary>
        public bool SaveSRT(string Ruta, Encoding Codificacion)
        {
            string Ruta_DirectorioSRT = Path.GetDirectoryName(Ruta);
            //Sólo intenta escribir el SRT si existen las rutas especificadas por el usuario
            if (Directory.Exists(Ruta_DirectorioSRT) && LongTotal(this) > 0) //Devuelve el Numero de líneas del SRT
            {
                //Preparado para escribir
                int NumLineasSRT; //Para crear el Arrray para escribir del tamaño adecuado
                int NumRenglones = 0; //Número de renglones finales (Linea por renglon)

                NumLineasSRT = (this.Sub.Length); // Recorre todas las lineas desde 1 hasta Max_dim_array (LongTotal + vacias).
                // Sizes the output by walking the whole array, not just LongTotal. Each non-empty
                // entry takes a number line, a time line, its text rows and a blank line. Two
                // entries with 1 and 2 rows give 4 + 5 = 9.
                for (int j = 1; j < NumLineasSRT; j++) //Calculo del número de Renglones totales, se quedan fuera las lineas calidadas como sin contenido.
                {
                    if (!LineaVacia(this.Sub[j]))
                    {
                        NumRenglones += 2; //Numero en el subtítulo + Tiempos
                        NumRenglones += LinSRT.LongText(Sub[j]); //Líneas de texto del subtitulo
                        NumRenglones++; //Último renglon en blanco
                    }
                }

                // One less than the count, because the last subtitle gets no trailing blank line.
                // In the example above, 8 lines are written.
                String[] Salida = new String[NumRenglones - 1];   //Array de líneas que voy a añadir al archivo.
                int ind_Linea_Salida = 0; //Marcador de donde estoy dentro del Subtitulo para escribir.

                for (int i = 1; i < NumLineasSRT; i++) //Recorre todas las lineas desde 1 hasta Max_dim_array (LongTotal + vacias).
                {
                    // The number written is the entry's array index, so an empty entry between two
                    // filled ones leaves a gap in the numbering.
                    if (!LineaVacia(this.Sub[i]))
                    {
                        //Número de subtitulo
                        Salida[ind_Linea_Salida] = i.ToString();
                        ind_Linea_Salida++;
                        //Tiempos EJ: 00:00:00,000 --> 00:00:00,000
                        Salida[ind_Linea_Salida] = (Convierte_a_Tstring(this.Sub[i].Tini) + " --> " + Convierte_a_Tstring(this.Sub[i].Tfin));
                        ind_Linea_Salida++;
                        //Texto por líneas de Subtitulo
                        for (int l = 0; l < LinSRT.LongText(Sub[i]); l++)
                        {
                            Salida[ind_Linea_Salida] = (this.Sub[i].Texto[l]);
                            ind_Linea_Salida++;
                        }
                        //Salto de línea para el siguiente subtitulo (Ocurre siempre, excepto en el último subs)
                        if (ind_Linea_Salida < Salida.Length) Salida[ind_Linea_Salida] = "";
                        ind_Linea_Salida++;
                    }
                }
                try
                {
                    if (File.Exists(Ruta))
                    {
                        // The existing file is deleted before writing, so a failed write leaves no
                        // file at that path.
                        File.Delete(Ruta);
                    }
                    //Escribe y se acaba la función de guardar
                    File.WriteAllLines(Ruta, Salida, Codificacion);
                }
                catch (Exception)
                {
                    return false;
                }
                return true;
            }
            //Si no existen las rutas o el subs no tiene líneas --> false por no haberlo escrito.
            return false; 
        }

        /// <summary>
        /// Parses ASS event lines into this instance's Sub and returns this. Sub must already have
        /// at least as many entries as there are input lines, because each one is reset by index. A
        /// shorter array throws, and the exception is returned as text through Errors.
        /// </summary>
        public SRT LeeASS(string[] TextoFile, out string Errors)
        {
            Errors = string.Empty;
            try
            {
                int i, IndiceDialogue = 0;

                int j, k, l;
                string s_Tini = "", s_Tfin = "", Linea_Texto = "";
                float Tini, Tfin;
                int TamanioTexto = TextoFile.Length;

                for (i = 0; i < TamanioTexto; i++)
                {
                    Sub[i] = new LinSRT();
                    // The events start after a "Format:" line with either of the two exact column
                    // lists directly below "[Events]". If no such line has been found yet, the
                    // line before the first "Dialogue:" line is used as the start instead.
                    if ((
                         TextoFile[i] == "Format: Layer, Start, End, Style, Actor, MarginL, MarginR, MarginV, Effect, Text" &&
                         TextoFile[i - 1] == "[Events]")
                        ||
                        (
                         TextoFile[i] == "Format: Layer, Start, End, Style, Name, MarginL, MarginR, MarginV, Effect, Text" &&
                         TextoFile[i - 1] == "[Events]"))
                        IndiceDialogue = i;
                    else if (TextoFile[i].IndexOf("Dialogue:") != -1 && IndiceDialogue == 0)
                        IndiceDialogue = i - 1;
                }

                for (j = IndiceDialogue + 1; j < TamanioTexto; j++)
                {
                    if (TextoFile[j] != null && TextoFile[j] != "")
                    {
                        int Veces_coma = 0;
                        int Tamanio;
                        // The subtitle index is the line's distance from the format line, so the
                        // first event goes to Sub[1] and a blank line between events leaves an
                        // empty entry.
                        k = j - IndiceDialogue;

                        // Fields are located by counting commas. After the first comma, 10
                        // characters are taken as the start time and skipped, so the loop's i++
                        // lands on the second comma. The end time is read the same way.
                        for (Tamanio = TextoFile[j].Length, i = 0; i < Tamanio; i++)
                        {
                            if (TextoFile[j][i] == ',')
                            {
                                Veces_coma++;
                                switch (Veces_coma)
                                {
                                    case 1: s_Tini = TextoFile[j].Substring(i + 1, 10);
                                        i += 10;
                                        break;
                                    case 2: s_Tfin = TextoFile[j].Substring(i + 1, 10);
                                        i += 10;
                                        break;
                                    // For a line such as "Dialogue:
                                    // 0,0:00:01.50,0:00:04.00,Default,,0,0,0,,Hello", the ninth
                                    // comma comes after Effect, so "Hello" and anything after it,
                                    // commas included, is the text.
                                    case 9: if (i != Tamanio)
                                            Linea_Texto = TextoFile[j].Substring(i + 1, Tamanio - (i + 1));
                                        break;
                                    default: break;
                                }
                            }
                        }

                        Tini = Convierte_a_Tiempo_ASS(s_Tini);
                        Tfin = Convierte_a_Tiempo_ASS(s_Tfin);
                        Sub[k].Tini = Tini;
                        Sub[k].Tfin = Tfin;

                        // These are the two-character sequences backslash-n and backslash-h, not
                        // control characters. They become a space and a tab.
                        Linea_Texto = Linea_Texto.Replace("\\n", " ");
                        Linea_Texto = Linea_Texto.Replace("\\h", "\t");
                        int Indice_ABrir = Linea_Texto.IndexOf('{');
                        int Indice_Cerrar = Linea_Texto.IndexOf('}');
                        // Style codes inside braces are turned into HTML-like tags placed outside
                        // the braces, and then the first brace block is cut on each pass. For
                        // example, "{\i1}Hi{\i0}" becomes "{}<i>{}Hi{}</i>{}", and the loop
                        // reduces it to "<i>Hi</i>".
                        while (Indice_ABrir != -1 && Indice_Cerrar != -1)
                        {
                            Linea_Texto = Linea_Texto.Replace("\\i1", "}<i>{");
                            Linea_Texto = Linea_Texto.Replace("\\b1", "}<b>{");
                            Linea_Texto = Linea_Texto.Replace("\\u1", "}<u>{");
                            Linea_Texto = Linea_Texto.Replace("\\i0", "}</i>{");
                            Linea_Texto = Linea_Texto.Replace("\\b0", "}</b>{");
                            Linea_Texto = Linea_Texto.Replace("\\u0", "}</u>{");

                            Indice_ABrir = Linea_Texto.IndexOf('{');
                            Indice_Cerrar = Linea_Texto.IndexOf('}');
                            Linea_Texto = Linea_Texto.Remove(Indice_ABrir, Indice_Cerrar - Indice_ABrir + 1);
                            Indice_ABrir = Linea_Texto.IndexOf('{');
                            Indice_Cerrar = Linea_Texto.IndexOf('}');
                        }

                        l = 0;
                        // The sequence backslash-N separates rows. Each piece before it fills the
                        // next Texto slot, and whatever remains after the last one becomes the
                        // final row.
                        int Hallado_internal = Linea_Texto.IndexOf("\\N");
                        int HastaLongitudTexto = Linea_Texto.Length;
                        while (Hallado_internal != -1)
                        {
                            Sub[k].Texto[l] = (Linea_Texto.Substring(0, Hallado_internal));
                            Linea_Texto = Linea_Texto.Substring(Hallado_internal + 2, HastaLongitudTexto - (Hallado_internal + 2));
                            HastaLongitudTexto = Linea_Texto.Length;
                            Hallado_internal = Linea_Texto.IndexOf("\\N");
                            l++;
                        }
                        //último renglón
                        Sub[k].Texto[l] = (Linea_Texto);
                    }
                }
            }
            catch (Exception Ex)
            {
                Errors = Ex.ToString();
            }
            return this;
        }

        /// <summary>
        /// Builds a new track from plain text, one subtitle per paragraph, where paragraphs are
        /// separated by blank lines. Each line becomes a text row. Start times are chained: each
        /// subtitle begins 0.2 s after the previous one ends and lasts 0.0715 s per character of
        /// its joined text. A null line throws, and the exception comes back through Errors with
        /// whatever was built so far.
        /// </summary>
        public SRT LeeTXT(string[] TextoFile, out string Errors)
        {
            Errors = string.Empty;
            //Creo tiempos relativos. 0.2 de Offset inicial y el final dependiendo de la rapidez de lectüura del texto + 0.2 de final.
            //Con String.Length / y multiplicarlo x 0.0715f --> Nos salen tiempos decentes generando subtítulos más rápidos ei por media.
            float Time_per_Char = 0.0715f;
            float InitialRelativeTime = 0.2f;
            SRT SubtRet = new SRT(1);
            try
            {
                int NumLines = TextoFile.Length;

                if (NumLines > 0)
                {
                    int i = 0; int idx_Linea = 0;
                    float Tini = 0;
                    while (i < NumLines)
                    {
                        if (TextoFile[i].Trim() == String.Empty) //Salta línea a la siguiente si esta en blanco 
                        {
                            idx_Linea = 0;
                            i++;
                        }
                        else
                        {
                            LinSRT LineaIn = new LinSRT();
                            while ((i < NumLines) && (TextoFile[i].Trim() != String.Empty))
                            {
                                LineaIn.Texto[idx_Linea] = TextoFile[i];
                                i++;
                                idx_Linea++;
                            }
                            // For example, if the first paragraph's joined text is 40 characters,
                            // it runs from 0.2 to 0.2 + 40 × 0.0715 = 3.06, and the next paragraph
                            // starts at 3.26.
                            LineaIn.Tini = Tini + InitialRelativeTime;
                            string Texto_To_Calc = PasaTodo_a_1Renglon_SaltosLinea(LineaIn);
                            LineaIn.Tfin = LineaIn.Tini + (Texto_To_Calc.Length * Time_per_Char);
                            Tini = LineaIn.Tfin;
                            SubtRet = InsertaLin_al_Final(SubtRet, LineaIn);
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                Errors = Ex.ToString();
            }
            return SubtRet;
        }

        /// <summary>
        /// Removes annotations using Delimitadores read in pairs: entry 0 opens and entry 1 closes,
        /// entry 2 opens and entry 3 closes, and so on. The collection therefore needs an even
        /// count. Entries that have no text left afterwards are dropped, and the result is
        /// compacted through RecortaSRT.
        /// </summary>
        public SRT Elimina_Anotaciones(SRT Entrada, StringCollection Delimitadores)
        {
            int NumLineas = LongTotal(Entrada);
            //Añado nuevo sub vacío para garantizar fin array.
            SRT Salida = new SRT(NumLineas + 1);
            int indice_Sub_Salida = 1;
            if (NumLineas >= 1)
            {
                for (int i = 1; i < (NumLineas + 1); i++)
                {
                    if (!LineaSinTexto(Entrada.Sub[i])) //Se acepta línea sin tiempos.
                    {
                        // CopiaLinea starts as the input entry itself, not a clone. Whether the
                        // input is also changed depends on what EliminaAnotacionesLin returns.
                        LinSRT CopiaLinea = Entrada.Sub[i];
                        //Recorro los delimitados originales: 1,3,5 ... Son los InitialElim; 2,4,6 ... son los endElim
                        for (int j = 0; j < Delimitadores.Count; j += 2)
                        {
                            CopiaLinea = EliminaAnotacionesLin(CopiaLinea, Delimitadores[j], Delimitadores[j + 1]);
                        }
                        if (!LineaSinTexto(CopiaLinea))
                        {
                            Salida.Sub[indice_Sub_Salida] = CopiaLinea;
                            indice_Sub_Salida++;
                        }
                    }
                }
            }
            return RecortaSRT(Salida); //Permite entradas del estilo: Sub[1], sub[4],sub[1289] y lo transforma en 1,4,1289...
        }

        /// <summary>
        /// Same flow as Elimina_Anotaciones, but each delimiter is applied on its own through
        /// EliminaCancionesLin instead of in pairs.
        /// </summary>
        public SRT Elimina_Canciones(SRT Entrada, StringCollection Delimitadores)
        {
            int NumLineas = LongTotal(Entrada);
            //Añado nuevo sub vacío para garantizar fin array.
            SRT Salida = new SRT(NumLineas + 1);
            int indice_Sub_Salida = 1;
            if (NumLineas >= 1)
            {
                for (int i = 1; i < (NumLineas + 1); i++)
                {
                    if (!LineaSinTexto(Entrada.Sub[i])) //Se acepta línea sin tiempos.
                    {
                        LinSRT CopiaLinea = Entrada.Sub[i];
                        foreach (string del in Delimitadores)
                        {
                            CopiaLinea = EliminaCancionesLin(CopiaLinea, del);
                        }
                        if (!LineaSinTexto(CopiaLinea))
                        {
                            Salida.Sub[indice_Sub_Salida] = CopiaLinea;
                            indice_Sub_Salida++;
                        }
                    }
                }
            }
            return RecortaSRT(Salida); //Permite entradas del estilo: Sub[1], sub[4],sub[1289] y lo transforma en 1,4,1289...
        }

        /// <summary>
        /// Strips the selected tag kinds from every text row of the first LongTotal entries, in
        /// place.
        /// </summary>
        public SRT EliminaEtiquetasSRT(SRT Subt, bool BorraCursiva, bool BorraNegrita, bool BorraSubrayado)
        {
            int NumLineas = LongTotal(Subt);
            if (NumLineas >= 1)
            {
                for (int i = 1; i <= NumLineas; i++)
                {
                    for (int j = 0; j < LongText(Subt.Sub[i]); j++)
                    {
                        Subt.Sub[i].Texto[j] = EliminaEtiquetasSRT_Cadena(Subt.Sub[i].Texto[j], BorraCursiva, BorraNegrita, BorraSubrayado);
                    }
                }
            }
            return Subt;
        }

        /// <summary>
        /// Replaces each entry that has text with the result of EliminaNombresLin, in place.
        /// </summary>
        public SRT EliminaNombres(SRT Subt)
        {
            int NumLineas = LongTotal(Subt);
            if (NumLineas >= 1)
            {
                for (int i = 1; i <= NumLineas; i++)
                {
                    if (!LineaSinTexto(Subt.Sub[i]))
                    {
                        Subt.Sub[i] = EliminaNombresLin(Subt.Sub[i]);
                    }
                }
            }
            return Subt;
        }

        /// <summary>
        /// Replaces each entry that has text with the result of Elimina2renglonLin, in place.
        /// </summary>
        public SRT Elimina2renglon(SRT Subt)
        {
            int NumLineas = LongTotal(Subt);
            if (NumLineas >= 1)
            {
                for (int i = 1; i <= NumLineas; i++)
                {
                    if (!LineaSinTexto(Subt.Sub[i]))
                    {
                        Subt.Sub[i] = Elimina2renglonLin(Subt.Sub[i]);
                    }
                }
            }
            return Subt;
        }

        /// <summary>
        /// Applies Convierte_en_Dialogo only to entries with exactly two text rows.
        /// </summary>
        public SRT Añade_guion_1er_renglon(SRT Subt)
        {
            int NumLineas = LongTotal(Subt);
            if (NumLineas >= 1)
            {
                for (int i = 1; i <= NumLineas; i++)
                {
                    if (!LineaSinTexto(Subt.Sub[i]) && LinSRT.LongText(Subt.Sub[i]) == 2)
                    {
                        Subt.Sub[i] = Convierte_en_Dialogo(Subt.Sub[i]);
                    }
                }
            }
            return Subt;
        }

        /// <summary>
        /// Rebuilds the track from the result of EliminaRenglonesNoValidos on each entry. Entries
        /// left without text are dropped, and the rest are compacted through RecortaSRT.
        /// </summary>
        public SRT EliminaLineasVacias(SRT Entrada)
        {
            int NumLineas = LongTotal(Entrada);
            //Añado nuevo sub vacío para garantizar fin array.
            SRT Salida = new SRT(NumLineas + 1);
            int indice_Sub_Salida = 1;
            if (NumLineas >= 1)
            {
                for (int i = 1; i < (NumLineas + 1); i++)
                {
                    if (!LineaSinTexto(Entrada.Sub[i])) //Se acepta línea sin tiempos.
                    {
                        LinSRT CopiaLinea = EliminaRenglonesNoValidos(Entrada.Sub[i]);
                        if (!LineaSinTexto(CopiaLinea))
                        {
                            Salida.Sub[indice_Sub_Salida] = CopiaLinea;
                            indice_Sub_Salida++;
                        }
                    }
                }
            }
            return RecortaSRT(Salida); //Permite entradas del estilo: Sub[1], sub[4],sub[1289] y lo transforma en 1,4,1289...
        }

        /// <summary>
        /// Rewraps each subtitle's text to at most NumMaxChar characters per row. It joins the
        /// rows, then tries a sequence of split strategies until the rows fit the width and the row
        /// limit in GlobalParams. Entries are changed in place and the same SRT is returned.
        /// </summary>
        public SRT ReFormateado_del_Texto(SRT Subt, int NumMaxChar, GlobalParamTAC GlobalParams)
        {
            bool SoloAtras = true;
            //Comprueba cada linea no vacío
            int NumLineas = LongTotal(Subt);
            for (int i = 1; i <= NumLineas; i++)
            {
                //Omitir líneas nulls CON TEXTO.
                //Contiene etiquetas de HTML, desde el punto de vista de color, tipo Subtube: Omitir
                //<font color:.. (Segundo caso por errores...)
                bool Omitir = false;
                for (int k = 0; k < LongText(Subt.Sub[i]); k++)
                {
                    // Rows containing font colour tags or web addresses mark the whole entry as
                    // one to skip, so its layout is kept as it is.
                    if (Subt.Sub[i].Texto[k].Contains("<font color=") || Subt.Sub[i].Texto[k].Contains("http") || Subt.Sub[i].Texto[k].Contains("w w w") || Subt.Sub[i].Texto[k].Contains("www."))
                    {
                        Omitir = true;
                    }
                }
                bool NoProcesa = false;
                int Hay_Guion = 0;

                // A dialogue that already has between 2 and the maximum number of rows is left
                // alone.
                if (LinSRT.LongText(Subt.Sub[i]) > 1 && //Línea con más de un sola linea de texto (Lineas Diálogo)
                    LinSRT.LongText(Subt.Sub[i]) <= GlobalParams.NumMaxLinTexto_perSub //Sin pasar del máximo de renglones por subtítulo
                   )
                {
                    if (Lin_Es_Dialogo(Subt.Sub[i], out Hay_Guion))
                    {
                        NoProcesa = true;
                    }
                }
                else if (LinSRT.LongText(Subt.Sub[i]) == 1 && //Línea con una sola linea de texto  
                    Lin_Es_Dialogo(Subt.Sub[i], out Hay_Guion)) //Diálogo (1 renglón y un sólo guión)
                {
                    //Copio texto al renglon 2
                    Subt.Sub[i].Texto[1] = Subt.Sub[i].Texto[0].Remove(0, Hay_Guion).Trim();
                    // A one-row dialogue is split at the position Lin_Es_Dialogo reports. Text
                    // from that position goes to row 1 and text before it stays in row 0; both are
                    // trimmed.
                    Subt.Sub[i].Texto[0] = Subt.Sub[i].Texto[0].Remove(Hay_Guion).Trim();
                    NoProcesa = true;
                }

                if (!LineaVacia(Subt.Sub[i]) && !LineaSinTexto(Subt.Sub[i]) && !NoProcesa && !Omitir) //Línea CON texto pero no SIN tiempos
                {
                    //Paso lineas a un sólo String                
                    //Ej: <1 linea de texto>: Hello world how are you doing?
                    //Ej: <2 linea de texto>: Im perfect thanks... and you?
                    //Una frase conjunta: Hello world how are you doing? I'm perfect thanks... and you?
                    //Reordena el texto... 
                    string ParaSRT = "";

                    // The rows are joined with single spaces so that the splitters can choose new
                    // cut points across the old row breaks.
                    int LongTexto = LinSRT.LongText(Subt.Sub[i]);
                    for (int l = 0; l < LongTexto; l++)
                    {
                        //Texto Corrido reservando al final del renglon un espacio en blanco
                        if (l != LongTexto - 1)
                        {
                            ParaSRT = ParaSRT + Subt.Sub[i].Texto[l] + " ";
                        }
                        else
                        {
                            ParaSRT += Subt.Sub[i].Texto[l];
                        }
                    }
                    //Nos cargamos los puntos finales con espacio--> Porque luego añadimos un espacio en blanco.
                    if (ParaSRT.Contains(" ..."))
                    {
                        // A space before an ellipsis is removed, and an ellipsis next to a
                        // question or exclamation mark is dropped, before the text is resplit.
                        ParaSRT = ParaSRT.Replace(" ...", "...");
                    }
                    else if (ParaSRT.Contains("  ..."))
                    {
                        ParaSRT = ParaSRT.Replace("  ...", "...");
                    }
                    if (ParaSRT.Contains("?..."))
                    {
                        ParaSRT = ParaSRT.Replace("?...", "?");
                    }
                    if (ParaSRT.Contains("...¿"))
                    {
                        ParaSRT = ParaSRT.Replace("...¿", "¿");
                    }
                    if (ParaSRT.Contains("!..."))
                    {
                        ParaSRT = ParaSRT.Replace("!...", "!");
                    }
                    if (ParaSRT.Contains("...¡"))
                    {
                        ParaSRT = ParaSRT.Replace("...¡", "¡");
                    }
                    //Readaptación del texto por renglones
                    string Copia = ParaSRT;
                    SoloAtras = true;
                    bool SoloPtosCorteEnBlanco = false;
                    int Indice_Reglón_Final;
                    // The first attempt is the greedy split, made on a clone so the entry itself
                    // is untouched. Its result is kept in LineaModificada as a fallback.
                    LinSRT LineaModificada = Reparticion_Texto_entre_Renglones(ClonarLin(Subt.Sub[i]), ParaSRT, NumMaxChar, SoloAtras, SoloPtosCorteEnBlanco, GlobalParams, out Indice_Reglón_Final);
                    LineaModificada = Machacar_Resto_Renglones(LineaModificada, Indice_Reglón_Final);

                    bool Pasado = Pasado_del_Max_Char_per_Renglon(LineaModificada, NumMaxChar);
                    // The entry is reformatted only if the greedy layout fits the width and has at
                    // most one row more than the maximum. Otherwise it keeps its original rows.
                    if (!Pasado && LinSRT.LongText(LineaModificada) <= (GlobalParams.NumMaxLinTexto_perSub + 1)) //Líneas totales cumple
                    {
                        SoloAtras = false;
                        SoloPtosCorteEnBlanco = false;
                        ParaSRT = Copia;
                        Subt.Sub[i] = Reparticion_Texto_entre_Renglones_Balanceando(Subt.Sub[i], ParaSRT, NumMaxChar, SoloAtras, SoloPtosCorteEnBlanco, GlobalParams, out Indice_Reglón_Final);
                        Subt.Sub[i] = Machacar_Resto_Renglones(Subt.Sub[i], Indice_Reglón_Final);
                        Pasado = Pasado_del_Max_Char_per_Renglon(Subt.Sub[i], NumMaxChar);

                        // If the balanced split with any cut point fails, it is retried using only
                        // cut points at blanks.
                        if (Pasado || LinSRT.LongText(Subt.Sub[i]) > GlobalParams.NumMaxLinTexto_perSub)
                        {
                            SoloAtras = false;
                            SoloPtosCorteEnBlanco = true;
                            ParaSRT = Copia;
                            Subt.Sub[i] = Reparticion_Texto_entre_Renglones_Balanceando(Subt.Sub[i], ParaSRT, NumMaxChar, SoloAtras, SoloPtosCorteEnBlanco, GlobalParams, out Indice_Reglón_Final);
                            Subt.Sub[i] = Machacar_Resto_Renglones(Subt.Sub[i], Indice_Reglón_Final);
                            Pasado = Pasado_del_Max_Char_per_Renglon(Subt.Sub[i], NumMaxChar);
                            LinSRT ClonadoPreProcesado = ClonarLin(Subt.Sub[i]);
                            // If both balanced splits fail, the greedy layout is taken. If that
                            // fails too, a greedy blank-only split is tried. When that split still
                            // has too many rows and no fewer than the blank-only balanced result,
                            // the entry goes back to that balanced result.
                            if (Pasado || LinSRT.LongText(Subt.Sub[i]) > GlobalParams.NumMaxLinTexto_perSub)
                            {
                                Pasado = Pasado_del_Max_Char_per_Renglon(LineaModificada, NumMaxChar);
                                Subt.Sub[i] = LineaModificada;
                                if (Pasado || LinSRT.LongText(LineaModificada) > GlobalParams.NumMaxLinTexto_perSub)
                                {
                                    ParaSRT = Copia;
                                    SoloAtras = true;
                                    SoloPtosCorteEnBlanco = true;
                                    Subt.Sub[i] = Reparticion_Texto_entre_Renglones(Subt.Sub[i], ParaSRT, NumMaxChar, SoloAtras, SoloPtosCorteEnBlanco, GlobalParams, out Indice_Reglón_Final);
                                    Subt.Sub[i] = Machacar_Resto_Renglones(Subt.Sub[i], Indice_Reglón_Final);
                                    if (LinSRT.LongText(Subt.Sub[i]) > GlobalParams.NumMaxLinTexto_perSub && LinSRT.LongText(Subt.Sub[i]) >= LinSRT.LongText(ClonadoPreProcesado))
                                    {
                                        Subt.Sub[i] = ClonadoPreProcesado;
                                    }
                                }
                                //Modo Extender por Numero de MaxChar
                                if (GlobalParams.Modo_Extension_Long == "Extender" && LinSRT.LongText(Subt.Sub[i]) > GlobalParams.NumMaxLinTexto_perSub)
                                {
                                    // The wider limit rounds up. For example, NumMaxChar 40 with a
                                    // 10% extension gives 40 + 4 = 44. The loop then tries widths
                                    // 41, 42 and 43 until the rows fit.
                                    int NewMaxChars = NumMaxChar + Convert.ToInt32(Math.Ceiling(NumMaxChar * (GlobalParams.Porcentaje_Extension / 100.0f)));
                                    int New_NumMaXCharsTemp = NumMaxChar + 1;
                                    Pasado = true;
                                    while ((LinSRT.LongText(Subt.Sub[i]) > GlobalParams.NumMaxLinTexto_perSub || Pasado) && (New_NumMaXCharsTemp < NewMaxChars))
                                    {
                                        SoloAtras = false;
                                        SoloPtosCorteEnBlanco = false;
                                        ParaSRT = Copia;
                                        Subt.Sub[i] = Reparticion_Texto_entre_Renglones_Balanceando(Subt.Sub[i], ParaSRT, New_NumMaXCharsTemp, SoloAtras, SoloPtosCorteEnBlanco, GlobalParams, out Indice_Reglón_Final);
                                        Subt.Sub[i] = Machacar_Resto_Renglones(Subt.Sub[i], Indice_Reglón_Final);
                                        Pasado = Pasado_del_Max_Char_per_Renglon(Subt.Sub[i], New_NumMaXCharsTemp);
                                        New_NumMaXCharsTemp++;
                                    }
                                    // If the balanced retries with any cut point still leave too
                                    // many rows, blank-only cut points are tried over the same
                                    // widths. The last resort is a greedy split at the full
                                    // extended width.
                                    if (LinSRT.LongText(Subt.Sub[i]) > GlobalParams.NumMaxLinTexto_perSub)
                                    {
                                        New_NumMaXCharsTemp = NumMaxChar + 1;
                                        Pasado = true;
                                        while ((LinSRT.LongText(Subt.Sub[i]) > GlobalParams.NumMaxLinTexto_perSub || Pasado) && New_NumMaXCharsTemp < NewMaxChars)
                                        {
                                            SoloAtras = false;
                                            SoloPtosCorteEnBlanco = true;
                                            ParaSRT = Copia;
                                            Subt.Sub[i] = Reparticion_Texto_entre_Renglones_Balanceando(Subt.Sub[i], ParaSRT, New_NumMaXCharsTemp, SoloAtras, SoloPtosCorteEnBlanco, GlobalParams, out Indice_Reglón_Final);
                                            Subt.Sub[i] = Machacar_Resto_Renglones(Subt.Sub[i], Indice_Reglón_Final);

                                            Pasado = Pasado_del_Max_Char_per_Renglon(Subt.Sub[i], New_NumMaXCharsTemp);
                                            New_NumMaXCharsTemp++;
                                        }
                                        if (Pasado || LinSRT.LongText(Subt.Sub[i]) > GlobalParams.NumMaxLinTexto_perSub)
                                        {
                                            SoloAtras = true;
                                            SoloPtosCorteEnBlanco = true;
                                            Subt.Sub[i] = Reparticion_Texto_entre_Renglones(Subt.Sub[i], ParaSRT, NewMaxChars, SoloAtras, SoloPtosCorteEnBlanco, GlobalParams, out Indice_Reglón_Final);
                                            Subt.Sub[i] = Machacar_Resto_Renglones(Subt.Sub[i], Indice_Reglón_Final);
                                        }
                                    }
                                }
                                // The forcing mode keeps widening by one character, with no upper
                                // limit, until the row count is at or below
                                // Forzar_para_NumRenglonesMax.
                                if (GlobalParams.Modo_Extension_Long == "Forzar" && LinSRT.LongText(Subt.Sub[i]) > GlobalParams.Forzar_para_NumRenglonesMax)
                                {
                                    int New_NumMaXCharsTemp = NumMaxChar + 1;
                                    while (LinSRT.LongText(Subt.Sub[i]) > GlobalParams.Forzar_para_NumRenglonesMax)
                                    {
                                        SoloAtras = false;
                                        SoloPtosCorteEnBlanco = false;
                                        ParaSRT = Copia;
                                        Subt.Sub[i] = Reparticion_Texto_entre_Renglones_Balanceando(Subt.Sub[i], ParaSRT, New_NumMaXCharsTemp, SoloAtras, SoloPtosCorteEnBlanco, GlobalParams, out Indice_Reglón_Final);
                                        Subt.Sub[i] = Machacar_Resto_Renglones(Subt.Sub[i], Indice_Reglón_Final);
                                        New_NumMaXCharsTemp++;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return Subt;
        }

        /// <summary>
        /// True when any row is longer than NumMaxChar once its italic, bold and underline tags are
        /// stripped, so tags never count toward the width.
        /// </summary>
        private bool Pasado_del_Max_Char_per_Renglon(LinSRT Linea, int NumMaxChar)
        {
            bool Pasado = false;
            for (int k = 0; k < LongText(Linea); k++)
            {
                if (EliminaEtiquetasSRT_Cadena(Linea.Texto[k], true, true, true).Length > NumMaxChar)
                {
                    Pasado = true;
                }
            }
            return Pasado;
        }

        /// <summary>
        /// Sets rows from Indice_Machacar up to row 20 to null, so rows left from a longer earlier
        /// layout disappear. It relies on Texto having at least 21 slots.
        /// </summary>
        private static LinSRT Machacar_Resto_Renglones(LinSRT Linea, int Indice_Machacar)
        {
            for (int l = Indice_Machacar; l <= 20; l++) //Todos los renglones
            {
                Linea.Texto[l] = null; //Se cargan el resto de renglones
            }
            return Linea;
        }

        /// <summary>
        /// Greedy split: it repeatedly cuts the remaining text at the point BuscaPtoCorte picks
        /// within NumMaxChar and stores each piece as the next row. Indice_Reglón_Final returns how
        /// many rows were written, for Machacar_Resto_Renglones.
        /// </summary>
        private LinSRT Reparticion_Texto_entre_Renglones(LinSRT Linea, string Texto_Total_linea, int NumMaxChar, bool SoloAtras, bool SoloPtosCorteEnBlanco, GlobalParamTAC GlobalParams, out int Indice_Reglón_Final)
        {
            int PtoCorte = 0;
            int Longitud = Texto_Total_linea.Length;
            int NumRenglon = 0;
            // For a single row whose tag-free length is at least 80% but under 150% of the width,
            // and with the Parte_tb_si_mayor_de_Xp setting on, the width drops to 80%. With width
            // 40, a 35-character row is then cut near 32 instead of being kept whole.
            int Minimo_Max_Chars = Convert.ToInt32(NumMaxChar * 0.8f);
            int Max_Chars_Altern_if_pga_T_mayor = Convert.ToInt32(NumMaxChar * 1.5f);
            string Texto_sin_Tags = EliminaEtiquetasSRT_Cadena(Texto_Total_linea, true, true, true);
            if (LongText(Linea) == 1 && //Se comprueba que es una sola linea de texto.
                Texto_sin_Tags.Length >= Minimo_Max_Chars &&
                Texto_sin_Tags.Length < Max_Chars_Altern_if_pga_T_mayor &&
                Properties.Settings.Default.Parte_tb_si_mayor_de_Xp) NumMaxChar = Minimo_Max_Chars; //El texto se partirá más casi seguro
            if (Texto_sin_Tags.Length > NumMaxChar)
            {
                while (Longitud > NumMaxChar)
                {
                    string Texto_Busqueda_PtoCorte = EliminaEtiquetasSRT_Cadena(Texto_Total_linea, true, true, true);
                    PtoCorte = BuscaPtoCorte(Texto_Busqueda_PtoCorte, NumMaxChar, SoloAtras, SoloPtosCorteEnBlanco, GlobalParams);
                    // BuscaPtoCorte works on tag-free text, so the cut is moved right by the
                    // number of tag characters in the prefix. For example, if the first 8
                    // characters lose 3 when tags are stripped, the cut moves from 8 to 11, and
                    // PtoCorteTags then adjusts it on the full text.
                    int L1 = Texto_Total_linea.Substring(0, PtoCorte).Length;
                    int L2 = EliminaEtiquetasSRT_Cadena(Texto_Total_linea.Substring(0, PtoCorte), true, true, true).Length;
                    PtoCorte += (L1 - L2); //Incluyo el desplzamiento de las etiquetas
                    if (L1 != L2) //Solo ejecuta en el caso de que tenga etiquetas
                    {
                        PtoCorte = PtoCorteTags(Texto_Total_linea, PtoCorte, SoloAtras, GlobalParams); //Corrige el punto de corte en la posición completa.
                    }

                    // Only 20 cut pieces are stored, as rows 0 to 19. Text cut after that is still
                    // consumed from the remaining text without being stored.
                    if (NumRenglon < 20)
                    {
                        Linea.Texto[NumRenglon] = Texto_Total_linea.Substring(0, PtoCorte);
                        Linea.EliminaEspacios_en_blanco_finales_iniciales(Linea);
                        NumRenglon++;
                    }
                    Texto_Total_linea = Texto_Total_linea.Substring(PtoCorte, Longitud - PtoCorte);
                    Longitud = Texto_Total_linea.Length;
                }
            }
            if (NumRenglon < 20 && Longitud > 0)
            {
                Linea.Texto[NumRenglon] = Texto_Total_linea;
                Linea.EliminaEspacios_en_blanco_finales_iniciales(Linea);
                NumRenglon++;
            }
            Indice_Reglón_Final = NumRenglon;
            return Linea;
        }

        /// <summary>
        /// Balanced split: same loop as the greedy split, but each cut targets an even share of the
        /// remaining length instead of the full width. This gives rows of similar length instead of
        /// one full row and a short tail.
        /// </summary>
        private LinSRT Reparticion_Texto_entre_Renglones_Balanceando(LinSRT Linea, string Texto_Total_linea, int NumMaxChar, bool SoloAtras, bool SoloPtosCorteEnBlanco, GlobalParamTAC GlobalParams, out int Indice_Reglón_Final)
        {
            //Al partir en dos el Texto total ---> Algorítmo de Partición de texto para alcanzar el número de renglones que nos hemos marcado en el GUI
            int PtoCorte = 0;
            int Longitud = Texto_Total_linea.Length;
            int NumRenglon = 0;
            //Calcula el NuevoNumMaxChars que será el correcto para el Nº de renglones deseados
            double Nuevo_NumMax_ChartFloat = (double)Longitud / GlobalParams.NumMaxChar;
            int Nuevo_NumMax_ChartInt = Convert.ToInt16(Math.Ceiling(Longitud / Math.Ceiling(Nuevo_NumMax_ChartFloat)));
            int Minimo_Max_Chars = Convert.ToInt32(NumMaxChar * 0.8f);
            int Max_Chars_Altern_if_pga_T_mayor = Convert.ToInt32(NumMaxChar * 1.5f);
            string Texto_sin_Tags = EliminaEtiquetasSRT_Cadena(Texto_Total_linea, true, true, true);
            if (LongText(Linea) == 1 && //Se comprueba que es una sola linea de texto.
                Texto_sin_Tags.Length >= Minimo_Max_Chars &&
                Texto_sin_Tags.Length < Max_Chars_Altern_if_pga_T_mayor &&
                Properties.Settings.Default.Parte_tb_si_mayor_de_Xp) NumMaxChar = Minimo_Max_Chars;
            if (Texto_sin_Tags.Length > NumMaxChar)
            {
                while (Longitud > NumMaxChar)
                {
                    Nuevo_NumMax_ChartFloat = (double)Longitud / NumMaxChar; //Recalculo en cada iteración
                    // The target is ceil(L / ceil(L / width)), recomputed after every cut. For
                    // example, with L = 90 and width 40 it needs 3 rows, so it cuts near 30. Then
                    // L = 60 needs 2 rows, another cut near 30, and the last 30 characters fit
                    // without a cut.
                    Nuevo_NumMax_ChartInt = Convert.ToInt16(Math.Ceiling(Longitud / Math.Ceiling(Nuevo_NumMax_ChartFloat))); //Recalculo en cada iteración
                    string Texto_Busqueda_PtoCorte = EliminaEtiquetasSRT_Cadena(Texto_Total_linea, true, true, true);
                    PtoCorte = BuscaPtoCorte(Texto_Busqueda_PtoCorte, Nuevo_NumMax_ChartInt, SoloAtras, SoloPtosCorteEnBlanco, GlobalParams);
                    int L1 = Texto_Total_linea.Substring(0, PtoCorte).Length;
                    int L2 = EliminaEtiquetasSRT_Cadena(Texto_Total_linea.Substring(0, PtoCorte), true, true, true).Length;
                    PtoCorte += (L1 - L2); //Incluyo el desplzamiento de las etiquetas
                    if (L1 != L2) //Solo ejecuta en el caso de que tenga etiquetas
                    {
                        PtoCorte = PtoCorteTags(Texto_Total_linea, PtoCorte, SoloAtras, GlobalParams); //Corrige el punto de corte en la posición completa.
                    }
                    if (NumRenglon < 20)
                    {
                        Linea.Texto[NumRenglon] = Texto_Total_linea.Substring(0, PtoCorte);
                        Linea.EliminaEspacios_en_blanco_finales_iniciales(Linea);
                        NumRenglon++;
                    }
                    Texto_Total_linea = Texto_Total_linea.Substring(PtoCorte, Longitud - PtoCorte);
                    Longitud = Texto_Total_linea.Length;
                }
            }
            if (NumRenglon < 20 && Longitud > 0)
            {
                Linea.Texto[NumRenglon] = Texto_Total_linea;
                Linea.EliminaEspacios_en_blanco_finales_iniciales(Linea);
                NumRenglon++;
            }
            Indice_Reglón_Final = NumRenglon;
            return Linea;
        }

        /// <summary>
        /// Replaces each entry that has text with the result of Add_PuntosLin, in place.
        /// </summary>
        public SRT Add_Puntos_Susp(SRT Subt)
        {
            int NumLineas = LongTotal(Subt);
            if (NumLineas >= 1)
            {
                for (int i = 1; i <= NumLineas; i++)
                {
                    if (!LineaSinTexto(Subt.Sub[i]))
                    {
                        Subt.Sub[i] = Add_PuntosLin(Subt.Sub[i]);
                    }
                }
            }
            return Subt;
        }

        /// <summary>
        /// Merges neighbouring subtitles that follow each other within 0.5 s and whose combined
        /// duration is under 5 s. It keeps a running candidate that grows with each accepted merge,
        /// and emits the candidate to a new track whenever a merge is refused. The result is
        /// compacted with RecortaSRT.
        /// </summary>
        public SRT Elimina_Texto_Repetido_Entre_LineasSRT(SRT Entrada)
        {
            float MilisegundosMaxFusion = 0.5f;
            float MaximaDuracion = 5f; //Ajustable

            int NumLineas = LongTotal(Entrada);
            //Añado nuevo sub vacío para garantizar fin array.
            SRT Salida = new SRT(NumLineas + 1);
            int indice_Sub_Salida = 1;
            if (NumLineas >= 1)
            {
                //Se lían con Void y similares. Se quitan (luego da lugar a líneas repes que no son tales)
                Entrada = ReemplazaCosas_si_No_DentroPalabra(Entrada, "<i>void</i>", string.Empty);
                // Standalone "void" words, with or without italic tags or a full stop, are removed
                // first, so they cannot make otherwise different lines look the same.
                Entrada = ReemplazaCosas_si_No_DentroPalabra(Entrada, "<i>void.</i>", string.Empty);
                Entrada = ReemplazaCosas_si_No_DentroPalabra(Entrada, "void", string.Empty);
                Entrada = ReemplazaCosas_si_No_DentroPalabra(Entrada, "void.", string.Empty);

                // The running candidate. It starts as the first entry and is replaced by the
                // merged result or by the next entry as the walk proceeds.
                LinSRT Linea_Comprobacion = null; //Linea y sublinea de Comprobacion
                for (int i = 1; i < NumLineas + 1; i++)
                {
                    bool Encontrado;
                    LinSRT SubLinea = new LinSRT();
                    // Looks ahead for the next entry with text. It moves i forward past entries
                    // without text, so those are never visited as the current line.
                    for (Encontrado = false; i < NumLineas && !Encontrado; )
                    {
                        if (!LineaSinTexto(Entrada.Sub[i + 1]))
                        {
                            Encontrado = true;
                            SubLinea = Entrada.Sub[i + 1]; //Linea por delante
                        }
                        else
                        {
                            /*Skip Current line without Content*/
                            i++;
                        }
                    }
                    LinSRT Linea = Entrada.Sub[i]; //Linea Actual.
                    if (Linea_Comprobacion == null)
                        Linea_Comprobacion = Linea;
                    if (!(LineaSinTexto(Linea_Comprobacion)) && Encontrado != false)
                    {
                        // At first the previous output slot is the index-0 placeholder. When
                        // FusionaLineas accepts the last emitted subtitle together with the
                        // candidate, the candidate's first row is cleared and its remaining rows
                        // are closed up.
                        if (FusionaLineas(Salida.Sub[indice_Sub_Salida - 1], Linea_Comprobacion) != null)
                        {
                            Linea_Comprobacion.Texto[0] = string.Empty;
                            Linea_Comprobacion = LinSRT.Elimina_Renglones_null_o_vacios_intermedios(Linea_Comprobacion);
                        }
                        //Fusiona Lineas si Tini <= 0.5; Tini - Tfin > 0 Siempre!!
                        if (SubLinea.Tini - Linea_Comprobacion.Tfin >= 0 && SubLinea.Tini - Linea_Comprobacion.Tfin <= MilisegundosMaxFusion)
                        {
                            // Only next lines that start 0 to 0.5 s after the candidate ends are
                            // merge candidates. For example, an end at 2.0 and a start at 2.3
                            // qualify, while a start at 2.6 or an overlapping start at 1.9 makes
                            // the candidate be emitted as it is.
                            if ((Linea_Comprobacion.Dur + SubLinea.Dur) < MaximaDuracion) // Duración máxima por linea que no nos pasemos...
                            {
                                LinSRT FusionCheck = FusionaLineas(Linea_Comprobacion, SubLinea);
                                if (FusionCheck != null)
                                {
                                    // The merged text must stay under twice the Chars_per_Line
                                    // setting, and the candidate must have at most 3 rows;
                                    // otherwise the candidate is emitted and the next line takes
                                    // its place.
                                    if (LongCharTotal(FusionCheck, true) < (2 * Properties.Settings.Default.Chars_per_Line) && LinSRT.LongText(Linea_Comprobacion) <= 3) //Fusionado correctamente
                                    {
                                        Linea_Comprobacion = ArreglaEtiquetasJuntas(FusionCheck);
                                    }
                                    else
                                    {
                                        if (!LineaSinTexto(Linea_Comprobacion))
                                        {
                                            Salida.Sub[indice_Sub_Salida] = Linea_Comprobacion;
                                            indice_Sub_Salida++;
                                        }
                                        Linea_Comprobacion = SubLinea;
                                    }
                                }
                                else
                                {
                                    if (!LineaSinTexto(Linea_Comprobacion))
                                    {
                                        Salida.Sub[indice_Sub_Salida] = Linea_Comprobacion;
                                        indice_Sub_Salida++;
                                    }
                                    Linea_Comprobacion = SubLinea;
                                }
                            }
                            else //No cumple la máxima Duracion
                            {
                                if (!LineaSinTexto(Linea_Comprobacion))
                                {
                                    Salida.Sub[indice_Sub_Salida] = Linea_Comprobacion;
                                    indice_Sub_Salida++;
                                }
                                Linea_Comprobacion = SubLinea;
                            }

                        }
                        else //Las líneas van a más de medio segundo de diferencia
                        {
                            if (!LineaSinTexto(Linea_Comprobacion))
                            {
                                Salida.Sub[indice_Sub_Salida] = Linea_Comprobacion;
                                indice_Sub_Salida++;
                            }
                            if (LineaSinTexto(SubLinea))
                            {
                                SubLinea.Texto[0] = " "; //Create an Empty, not nulled, emmpy line-text to preserve subs space
                            }
                            Linea_Comprobacion = SubLinea;
                        }
                    }
                    else if (!LineaSinTexto(Entrada.Sub[i]))
                    {
                        // With no later entry that has text, the pending candidate is emitted,
                        // provided the current entry itself has text.
                        if (!Encontrado && !LineaSinTexto(Linea_Comprobacion))
                        {
                            Salida.Sub[indice_Sub_Salida] = Linea_Comprobacion;
                            indice_Sub_Salida++;
                        }
                    }
                }
            }
            return RecortaSRT(Salida); //Permite entradas del estilo: Sub[1], sub[4],sub[1289] y lo transforma en 1,4,1289...
        }

        /// <summary>
        /// Deletes case-insensitive occurrences of a word that are not joined to a letter or digit
        /// on either side. For example, "void" inside "avoid" is kept. It only acts when the
        /// replacement is null or empty, and rows that become empty are removed from each entry.
        /// </summary>
        private SRT ReemplazaCosas_si_No_DentroPalabra(SRT Subt, string Texto_a_Reemplazar, string Texto_por_el_que_se_Reemplaza)
        {
            int NumLineas = LongTotal(Subt); //Mira si la Longitud del subtitulo no es inválida.
            if (NumLineas >= 1)
            {
                if (!string.IsNullOrEmpty(Texto_a_Reemplazar) && string.IsNullOrEmpty(Texto_por_el_que_se_Reemplaza))
                {
                    for (int i = 1; i < NumLineas + 1; i++) //Recorre las líneas verificadas de Subtitulo
                    {
                        //Texto a Reemplazar --> Texto por el que se Reemplaza
                        if (!LineaSinTexto(Subt.Sub[i])) //Mira que no tenga líneas vacias...
                        {
                            for (int j = 0; j < LinSRT.LongText(Subt.Sub[i]); j++)
                            {
                                int CharMin = 0;
                                int Indice = Subt.Sub[i].Texto[j].IndexOf(Texto_a_Reemplazar, CharMin, StringComparison.InvariantCultureIgnoreCase);
                                while (Indice >= 0 && CharMin < Subt.Sub[i].Texto[j].Length)
                                {
                                    bool AntBuenCaracter = false;
                                    bool PostBuenCaracter = false;

                                    if (Indice > 0 && EsSoloLetra_o_digito(Subt.Sub[i].Texto[j][Indice - 1])) //No es el primero del subtitulo
                                    {
                                        AntBuenCaracter = true;
                                    }

                                    if (Indice + (Texto_a_Reemplazar.Length) < Subt.Sub[i].Texto[j].Length //No es el último del subtitulo
                                        && EsSoloLetra_o_digito(Subt.Sub[i].Texto[j][Indice + Texto_a_Reemplazar.Length]))
                                    {
                                        PostBuenCaracter = true;
                                    }
                                    if (!AntBuenCaracter && !PostBuenCaracter)
                                    {
                                        //Reemplazo case agnóstico original por texto de sustitución
                                        string Temp = Subt.Sub[i].Texto[j].Remove(Indice, Texto_a_Reemplazar.Length); //Le quita las palabras configuradas ej: void.
                                        // Replacing the pattern within itself always yields the
                                        // replacement text, so the match is removed and the
                                        // (empty) replacement inserted at the same spot.
                                        Subt.Sub[i].Texto[j] = Temp.Insert(Indice, Replace(Texto_a_Reemplazar, Texto_a_Reemplazar, Texto_por_el_que_se_Reemplaza, StringComparison.InvariantCultureIgnoreCase));
                                    }
                                    // The search continues from the end position of the match as
                                    // it was before the removal.
                                    CharMin = Indice + Texto_a_Reemplazar.Length;
                                    if (CharMin < Subt.Sub[i].Texto[j].Length)
                                    {
                                        Indice = Subt.Sub[i].Texto[j].IndexOf(Texto_a_Reemplazar, CharMin, StringComparison.InvariantCultureIgnoreCase);
                                    }
                                    else
                                    {
                                        Indice = -1;
                                    }
                                }
                                //Si el proceso anterior ha dejado líneas vacias las eliminamos sino las dejamos tal cual.
                                Subt.Sub[i] = LinSRT.Elimina_Renglones_null_o_vacios_intermedios(Subt.Sub[i]);
                            }
                        }
                    }
                }
            }
            return Subt;
        }

        /// <summary>
        /// Puts "***" into the first row of every valid entry whose first row is null or empty.
        /// </summary>
        public SRT Add_Asteriscos_Si_NoTexto(SRT Subt)
        {
            int NumLineas = LongTotal(Subt);
            if (NumLineas >= 1)
            {
                for (int i = 1; i <= NumLineas; i++)
                {
                    if (string.IsNullOrEmpty(Subt.Sub[i].Texto[0]))
                    {
                        Subt.Sub[i].Texto[0] = "***";
                    }
                }
            }
            return Subt;
        }

        /// <summary>
        /// Insertion sort by start time, using end time when the start times are not in order. The
        /// first valid entry seeds the new track. Each later entry goes before the first kept entry
        /// that starts later or ends later, and exact duplicates are dropped.
        /// </summary>
        public SRT Reordena__Segun_Tiempos_iniciales(SRT Entrada)
        {
            int NumLineas = LongTotal(Entrada);
            SRT Salida = new SRT(1); //Añado nuevo sub vacío para garantizar fin array.
            if (NumLineas >= 1)
            {
                Salida = InsertaLin_al_Final(Salida, Entrada.Sub[1]);
                for (int i = 2; i < NumLineas + 1; i++)
                {
                    if (!LineaVacia(Entrada.Sub[i]))
                    {
                        //Length de Salida
                        int TamValorSalida = LongTotal(Salida);
                        int j;
                        // For example, with output [A at 5.0], an entry at 2.0 stops at j = 1 and
                        // goes before A. An entry at 7.0 runs off the end, reaching j = LongTotal
                        // + 1, and is appended.
                        for (j = 1; j < TamValorSalida + 1; j++) //Se mide en base a la nueva.
                        {
                            if ((Salida.Sub[j].Tini > Entrada.Sub[i].Tini) || (Salida.Sub[j].Tfin > Entrada.Sub[i].Tfin))
                                //Busco en la nueva ya que la antigua puede tener lineas vacias.
                                break;
                        }
                        bool Repe = Lin_ES_repe(Salida, Entrada.Sub[i]);
                        if (!Repe)
                        {
                            Salida = Inserta_Linea(Salida, Entrada.Sub[i], j);
                        }
                    }
                }
            }
            return RecortaSRT(Salida); //Recorta el array para que llegue hasta la última línea insertada (Lo necesita Odt2Srt)
        }

        //Metodo personalizado para insertar en cualquier posición una línea.
        public SRT Inserta_Linea(SRT Subt, LinSRT Linea, int posicion)
        {
            // For a position within the track, it builds a new array one longer and shifts later
            // entries up by one, sharing the entry objects instead of copying them. Position
            // LongTotal + 1 appends through InsertaLin_al_Final, which does copy. Any other larger
            // position returns Subt unchanged.
            int NumLineas = LongTotal(Subt);
            if (posicion <= NumLineas)
            {
                int n = 1;
                //Creo nuevo array abierto en el medio para insertar la posion nueva.
                SRT Nuevo = new SRT(NumLineas + 2);
                for (int i = 1; i <= NumLineas + 1; i++)
                {
                    //Creo nuevo array donde meto en la posición requerida el subtitulo en la posición que me piden.
                    if (i == posicion)
                    {
                        Nuevo.Sub[i] = Linea;
                    }
                    else
                    {
                        Nuevo.Sub[i] = Subt.Sub[n];
                        n++;
                    }
                }
                return Nuevo;
            }
            else if (posicion == NumLineas + 1)
            {
                return InsertaLin_al_Final(Subt, Linea);
            }
            return Subt;
        }

        /// <summary>
        /// A line counts as a repeat only with exactly equal start and end floats, the same row
        /// count, and identical row strings.
        /// </summary>
        public bool Lin_ES_repe(SRT Subt, LinSRT Linea)
        {
            int NumLineas = LongTotal(Subt);
            if (NumLineas >= 1)
            {
                for (int i = 1; i < NumLineas + 1; i++)
                {
                    if ((Subt.Sub[i].Tini == Linea.Tini) && (Subt.Sub[i].Tfin == Linea.Tfin) && (LinSRT.LongText(Subt.Sub[i]) == LinSRT.LongText(Linea)))
                    {
                        bool Comprueba = true;
                        for (int j = 0; j < LinSRT.LongText(Linea); j++)
                        {
                            if (Subt.Sub[i].Texto[j] != Linea.Texto[j])
                            {
                                Comprueba = false;
                            }
                        }
                        if (Comprueba)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Applies the enabled text fixes from PG to every row of each valid entry, in place. The
        /// order is: the simple case-insensitive replacement, then the character-sequence fixes,
        /// then the correction of stored names.
        /// </summary>
        public SRT Reemplazar(SRT Subt, GlobalParamTAC PG)
        {
            int NumLineas = LongTotal(Subt);
            if (NumLineas >= 1)
            {
                for (int i = 1; i < NumLineas + 1; i++) //Recorre las líneas verificadas de Subtitulo
                {
                    if (!LineaSinTexto(Subt.Sub[i])) //Mira que no tenga líneas vacias...
                    {
                        for (int j = 0; j < LinSRT.LongText(Subt.Sub[i]); j++)
                        {
                            if (PG.Reemplazo_Simple)
                            {
                                Subt.Sub[i].Texto[j] = Replace(Subt.Sub[i].Texto[j], PG.Reemplazo_IN, PG.Reemplazo_OUT,
                                                                       StringComparison.InvariantCultureIgnoreCase);
                            }
                            // Each fix group replaces listed character sequences with "*", "¶" or
                            // nothing, and the row is trimmed afterwards.
                            if (PG.Arreglar_Errores_CC)
                            {
                                StringBuilder Strb = new StringBuilder(Subt.Sub[i].Texto[j]);
                                if (PG.Arreglar_Error_CC_1)
                                {
                                    Strb.Replace("Ã¢Â™Âª", "*");
                                    Strb.Replace("â\u0099ª", "*");
                                    Strb.Replace("Â¶", "¶");
                                }
                                if (PG.Arreglar_Error_CC_2)
                                {
                                    Strb.Replace("ÂT ", String.Empty);
                                    Strb.Replace(">> ", String.Empty);
                                    Strb.Replace("ÂT", String.Empty);
                                    Strb.Replace(">>", String.Empty);
                                }
                                if (PG.Arreglar_Error_CC_3)
                                {
                                    // When the output encoding setting is "ANSI", music note
                                    // sequences become "*". Otherwise the listed sequences are
                                    // rewritten as "♪".
                                    if (Properties.Settings.Default.Encoding_OUTPUT == "ANSI") //Tiene que poner los asteriscos normales si usa el ANSI
                                    {
                                        Strb.Replace("♪", "*");
                                        Strb.Replace("âTª", "*");
                                        Strb.Replace("â™ª", "*");
                                        Strb.Replace("â™«", "*");
                                        Strb.Replace("♪", "*");
                                    }
                                    else
                                    {   //Si el usuario pone UTF-8 los arreglamos en el texto con este fix:
                                        Strb.Replace("âTª", "♪");
                                        Strb.Replace("â™ª", "♪");
                                    }
                                }
                                Subt.Sub[i].Texto[j] = Strb.ToString().Trim().TrimStart(' ');
                            }
                            // Rewrites each whole-word, case-insensitive match of a stored name
                            // with the stored spelling. For example, a stored "Doctor" turns
                            // "DOCTOR said" into "Doctor said".
                            if (PG.Arreglar_los_Nombres && PG.Nombres_Almacenados != null && PG.Nombres_Almacenados.Count > 0) //Reemplaza los nombres con los almacenados (overwrite) sólo si hay nombres en la libreta.
                            {
                                foreach (string Name in PG.Nombres_Almacenados)
                                {
                                    int Paso = 0; //Variable guardada para continuar bucle en el IndexOF: 2da parametro.
                                    //Aqui dentro se queda buscando palabras hasta que se quedan fuera de la cadena de de dialogo.
                                    //Esta variable nos garantiza que no se salga de la cadena de búsqueda.
                                    int Pos = Subt.Sub[i].Texto[j].IndexOf(Name, Paso, StringComparison.InvariantCultureIgnoreCase);
                                    while (Pos >= 0 && Paso < Subt.Sub[i].Texto[j].Length) //Por si se ha quedado fuera de la cadena de dialogo.
                                    //Mantiene mayusculas y minusculas originales de lo que quiere cambiar.
                                    {
                                        string PalCambio = Subt.Sub[i].Texto[j].Substring(Pos, Name.Length);
                                        // A name at the very start of a row that is followed by
                                        // ':' and written in capitals is left alone when the three
                                        // erase and placement options are all on. For example,
                                        // "DOCTOR: hello" is not rewritten.
                                        if (!(Pos == 0 && Properties.Settings.Default.Erase_NAMES && PG.Reemplaza_Antes_o_Despues &&
                                            Properties.Settings.Default.Borrar_si_Mayusculas && Pos + Name.Length < Subt.Sub[i].Texto[j].Length &&
                                            Subt.Sub[i].Texto[j][Pos + Name.Length] == ':' &&
                                            String.Compare(PalCambio, PalCambio.ToUpper()) == 0))
                                        {
                                            bool AntBuenCaracter = false;
                                            bool PostBuenCaracter = false;

                                            if (Pos > 0 && EsSoloLetra_o_digito(Subt.Sub[i].Texto[j][Pos - 1])) AntBuenCaracter = true;
                                            if ((Pos + Name.Length < Subt.Sub[i].Texto[j].Length) && EsSoloLetra_o_digito(Subt.Sub[i].Texto[j][Pos + Name.Length])) PostBuenCaracter = true;
                                            if (!AntBuenCaracter && !PostBuenCaracter)
                                            {
                                                string Temp = Subt.Sub[i].Texto[j].Remove(Pos, Name.Length);
                                                Subt.Sub[i].Texto[j] = Temp.Insert(Pos, Replace(PalCambio, Name, Name,
                                                                                                    StringComparison.InvariantCultureIgnoreCase));
                                            }
                                        }
                                        //Siiga la búsqueda en la posición de pobre del indexof
                                        Paso = Pos + Name.Length;
                                        if (Paso < Subt.Sub[i].Texto[j].Length)
                                        {
                                            Pos = Subt.Sub[i].Texto[j].IndexOf(Name, Paso, StringComparison.InvariantCultureIgnoreCase);
                                        }
                                        else
                                        {
                                            Pos = -1;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return Subt;
        }

        /// <summary>
        /// Case-aware string replacement that uses the default builder capacity.
        /// </summary>
        public static string Replace(string original, string pattern, string replacement, StringComparison comparisonType)
        {
            return Replace(original, pattern, replacement, comparisonType, -1);
        }

        /// <summary>
        /// Replaces every match of pattern found under comparisonType. It returns null for a null
        /// original and the original for an empty pattern. The builder starts at the given size, or
        /// at the original's length capped at 4096 when the size is negative.
        /// </summary>
        public static string Replace(string original, string pattern, string replacement, StringComparison comparisonType, int stringBuilderInitialSize)
        {
            if (original == null)
            {
                return null;
            }

            if (String.IsNullOrEmpty(pattern))
            {
                return original;
            }

            int idxLast = 0;
            int lenPattern = pattern.Length;
            int idxPattern = original.IndexOf(pattern, comparisonType);
            int initialSize = stringBuilderInitialSize < 0 ? Math.Min(4096, original.Length) : stringBuilderInitialSize;
            StringBuilder result = new StringBuilder(initialSize);

            while (idxPattern >= 0)
            {
                result.Append(original, idxLast, idxPattern - idxLast);
                result.Append(replacement);

                // The search resumes after each match in the original string, so inserted text is
                // never searched again. For example, replacing "a" with "aa" in "aa" gives "aaaa".
                idxLast = idxPattern + lenPattern;
                idxPattern = original.IndexOf(pattern, idxLast, comparisonType);
            }

            result.Append(original, idxLast, original.Length - idxLast);

            return result.ToString();
        }
    }
}
