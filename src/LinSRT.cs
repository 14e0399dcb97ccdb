/*
 * Holds one subtitle entry (up to 21 text rows plus start and end times in seconds) and provides
 * the routines the rest of the program uses to clean and reshape such entries. These routines
 * remove bracketed annotations, delimited song text and speaker labels; strip or merge i/b/u tags;
 * drop rows left with nothing but dashes; add ellipses and dialogue dashes; find positions at
 * which long text can be cut; merge consecutive entries; and convert SRT and ASS timestamps to
 * seconds and back. Most methods take the entry as a parameter instead of using this. Some edit
 * the argument in place and return it, while others build and return a fresh LinSRT. A row counts
 * only while no null or empty row comes before it, so callers must keep the text as a contiguous
 * prefix of the array. Several results depend on flags and lists read from
 * Properties.Settings.Default.
 */
using System;
using System.Text;
using System.Globalization;
using System.Windows.Forms;
using System.Collections.Specialized;



//################################################################################################################
//################################################################################################################
//################################################################################################################
//################################################################################################################
namespace LimpiaTranscript
{
    /// <summary>
    /// One subtitle entry. Texto holds its rows and Tini/Tfin its timing. The value -1 marks a time
    /// as unset.
    /// </summary>
    public class LinSRT
    {
        /// <summary>
        /// Rows of text. Every method counts rows through LongText, which stops at the first null
        /// or empty slot and never looks past index 20.
        /// </summary>
        public string[] Texto;
        /// <summary>
        /// Start time in seconds as produced by Convierte_a_Tiempo. The value -1 means unset, and
        /// LineaVacia treats a line as empty only when both times are -1 and row 0 has no text.
        /// </summary>
        public float Tini = -1;
        public float Tfin = -1;
        /// <summary>
        /// Length in seconds, computed only when both times are set. For example, Tini 18.143 and
        /// Tfin 20.5 give 2.357. If either time is still -1, the result is -1 and not a negative
        /// span.
        /// </summary>
        public float Dur { get { if (Tini != -1 && Tfin != -1) { return (Tfin - Tini); } else { return -1; } } }

        //-------------------------------------------
        public LinSRT()
        {
            // 21 slots, which matches the cap of 21 rows used by LongText and
            // InsertaTexto_al_Final.
            Texto = new string[21];
        }
        //----------------------------------------------
        public LinSRT(string Texto_Inicial)
        {
            Texto = new string[21];
            Texto[0] = Texto_Inicial;
        }
        //---------------------------------------------
        public LinSRT(int Longitud)
        {
            // Lets a caller size the array to match another line, as EliminaRenglonesNoValidos
            // does. LongText still stops at 21 rows whatever the length.
            Texto = new string[Longitud];
        }
        //---------------------------------------------
        public LinSRT(int Longitud, string Texto_Inicial)
        {
            Texto = new string[Longitud];
            Texto[0] = Texto_Inicial;
        }
        //#############################################################################################
        //#############################################################################################
        //#############################################################################################
        //#############################################################################################
        //  FUNCIONES
        //#############################################################################################
        //#############################################################################################
        public static int LongText(LinSRT Linea) //indica longitud (en renglones) del texto de la Linea
        {
            // Counts rows from index 0 until the first null or empty row, capped at 21. A null
            // line gives 0. For example, rows "a", "b", "", "c" count as 2, because "c" sits after
            // a gap and every method that loops up to this count ignores it.
            int Longitud = 0;
            if (Linea != null)
            {
                while (Longitud < 21 && Linea.Texto[Longitud] != null && Linea.Texto[Longitud] != "")
                {
                    Longitud++;
                }
            }
            return Longitud;
        }
        //@@
        public int LongTextRenglon_NoMarksSRT(string Texto_Renglon)
        { //indica longitud (en caracteres) del renglon sin etiquetas
            // Length of a row once the i, b and u tags are removed and the result is trimmed. For
            // example, "<i> Hola </i>" becomes " Hola " and then "Hola", which gives 4. Other tags
            // such as <font> are counted as text. An empty row gives 0.
            if (Texto_Renglon != string.Empty)
            {
                if (Texto_Renglon.Contains("<i>"))
                {
                    Texto_Renglon = Texto_Renglon.Replace("<i>", string.Empty);
                }
                if (Texto_Renglon.Contains("</i>"))
                {
                    Texto_Renglon = Texto_Renglon.Replace("</i>", string.Empty);
                }
                if (Texto_Renglon.Contains("<b>"))
                {
                    Texto_Renglon = Texto_Renglon.Replace("<b>", string.Empty);
                }
                if (Texto_Renglon.Contains("</b>"))
                {
                    Texto_Renglon = Texto_Renglon.Replace("</b>", string.Empty);
                }
                if (Texto_Renglon.Contains("<u>"))
                {
                    Texto_Renglon = Texto_Renglon.Replace("<u>", string.Empty);
                }
                if (Texto_Renglon.Contains("</u>"))
                {
                    Texto_Renglon = Texto_Renglon.Replace("</u>", string.Empty);
                }

                // Trimming after the tags are removed means spaces left beside a tag do not add to
                // the length.
                Texto_Renglon = Texto_Renglon.Trim();
                return Texto_Renglon.Length;
            }
            return 0;
        }//@@
        //---------------------
        public bool LineaVacia(LinSRT SRT_Linea)
        {
            // A null line counts as empty. Otherwise the line is empty only if row 0 has no text
            // and both times are still -1. A timed line with no text is not empty here;
            // LineaSinTexto covers that case.
            if (SRT_Linea != null)
            {
                if ((SRT_Linea.Texto[0] == null || SRT_Linea.Texto[0] == "") && SRT_Linea.Tini == -1 && SRT_Linea.Tfin == -1)
                {
                    return true;
                }
                else { return false; }
            }
            return true;
        }
        //---------------------
        public bool LineaSinTexto(LinSRT SRT_Linea)
        {
            // Looks only at row 0 and ignores the times, so any line whose first row is null or
            // empty counts as having no text.
            if (SRT_Linea == null || (SRT_Linea.Texto[0] == null || SRT_Linea.Texto[0] == "")) { return true; }
            return false;
        }
        //--------------------
        public LinSRT ClonarLin(LinSRT Entrada)
        {
            // Builds a new 21-slot line. For a non-empty input it copies both times and each
            // counted row; rows after a gap are not copied. An empty input gives a default line
            // with times -1 and no text.
            LinSRT Salida = new LinSRT();
            if (!LineaVacia(Entrada))
            {
                Salida.Tini = Entrada.Tini;
                Salida.Tfin = Entrada.Tfin;
                for (int i = 0; i < LongText(Entrada); i++)
                {
                    // string.Copy gives the clone its own string instances instead of sharing the
                    // input's.
                    Salida.Texto[i] = string.Copy(Entrada.Texto[i]);
                }
            }
            return Salida;
        }
        //--------------------
        public LinSRT InsertaTexto_al_Final(LinSRT Linea, string Texto)
        {
            // Appends in place after the last counted row and returns the same object. When all 21
            // rows are used, the text is dropped without notice. Appending an empty string leaves
            // the count unchanged, so the next append writes into that same slot.
            int Longitud = LongText(Linea);
            if (Longitud <= 20) { Linea.Texto[Longitud] = Texto; }
            return Linea;
        }
        //-------------------
        public LinSRT EliminaAnotacionesLin(LinSRT Entrada, string Apertura, string Cierre)
        {
            // Removes annotations delimited by Apertura and Cierre, such as "[" and "]", from a
            // copy of the line, including annotations that start in one row and close in a later
            // one. For each input row the method fills the SalTexto buffer (one row, or several
            // when an annotation spans rows), cleans it, and appends its non-empty rows to Salida.
            // It then resets the buffer. Times are copied even when the input is empty.
            LinSRT Salida = new LinSRT();
            Salida.Tini = Entrada.Tini;
            Salida.Tfin = Entrada.Tfin;
            string[] SalTexto = new string[21];
            int j = 0;
            // Set when cleaning leaves a row that is only "-" inside a dialogue. In that case the
            // leftover dash is merged away at the end by Deshace_Dialogo.
            bool EsDialog = false;

            if (!LineaVacia(Entrada))
            {
                for (int i = 0; i < LongText(Entrada); i++)
                {
                    // Rows inside the counted range are never null, so only empty rows are skipped
                    // here.
                    if (Entrada.Texto[i] != string.Empty)
                    {
                        SalTexto[j] = Entrada.Texto[i];

                        int pos_append = SalTexto[j].IndexOf(Apertura);
                        int pos_ccorchete = SalTexto[j].IndexOf(Cierre);
                        bool Salir_WhileExcepcion = false;

                        // Removes every opener/closer pair in the same row, one pair per pass, as
                        // long as the opener comes before the closer. For example, with "[" and
                        // "]", the row "[RISAS]: Hola" has its opener at 0 and closer at 6. The
                        // colon at 7 moves the end to 7. One space follows, so Remove(0, 7-0+1+1)
                        // removes 9 characters and leaves "Hola".
                        while (pos_append != -1 && pos_ccorchete != -1 && pos_append < pos_ccorchete && (Salir_WhileExcepcion == false))
                        {
                            //SI en MISMO renglon hay [  ]  o  (  )) {	//si en el MISMO renglon hay 2 corchetes hace lo mismo que si es de nuevo 1 solo corchete
                            int pos_para_comprobar_PuntoizqSiguiente = pos_ccorchete;
                            if (SalTexto[j].Length > pos_ccorchete + 1)
                            {
                                if (SalTexto[j][pos_ccorchete + 1] == ':') { pos_ccorchete++; } //si esta el : se lo comemos
                            }
                            // Spaces after the closer (or after the swallowed colon) are removed
                            // with the annotation, so no double space is left behind.
                            int q = NumEspaciosContiguos(SalTexto[j], pos_ccorchete + Cierre.Length);
                            //**Excepcion
                            StringCollection ListaBuenas = global::LimpiaTranscript.Properties.Settings.Default.Exception_List;
                            string Enc = string.Empty;
                            // Only a non-empty inner segment is extracted. A pair with nothing
                            // inside, such as "[]", leaves Enc empty and is always removed.
                            if (pos_para_comprobar_PuntoizqSiguiente - (pos_append + Apertura.Length) > 0 && pos_para_comprobar_PuntoizqSiguiente - (pos_append + Apertura.Length) < SalTexto[j].Length)
                            {
                                Enc = SalTexto[j].Substring((pos_append + Apertura.Length), (pos_para_comprobar_PuntoizqSiguiente - (pos_append + Apertura.Length))).Trim().TrimStart();
                            }
                            // When the inner text matches a listed exception exactly, the loop
                            // stops. That annotation stays, and so does any later pair in the same
                            // row.
                            if (!string.IsNullOrEmpty(Enc) && global::LimpiaTranscript.Properties.Settings.Default.Is_Activated_Exception_List && ListaBuenas != null && ListaBuenas.Count > 0 && ListaBuenas.Contains(Enc))
                            { Salir_WhileExcepcion = true; }
                            //**
                            else
                            {
                                // After each removal the row is trimmed and both delimiters are
                                // searched again from the start, because the positions found
                                // before no longer apply.
                                SalTexto[j] = SalTexto[j].Remove(pos_append, pos_ccorchete - pos_append + Cierre.Length + q).Trim();
                                pos_append = SalTexto[j].IndexOf(Apertura);
                                pos_ccorchete = SalTexto[j].IndexOf(Cierre);
                            }
                        }

                        // An opener with no closer in this row starts a multi-row annotation. The
                        // following input rows are copied into the buffer one by one until a row
                        // containing the closer is found.
                        if (pos_append != -1 && pos_ccorchete == -1)
                        {		//hay que mirar en siguiente renglon para encuetr el cierre
                            int inipos = j;
                            for (int y = i + 1; y < LongText(Entrada); y++)
                            {
                                j++;
                                SalTexto[j] = Entrada.Texto[y];
                                int Fin_Po_ccorchete = SalTexto[j].IndexOf(Cierre);
                                int Fin_Pos_append = SalTexto[j].IndexOf(Apertura);
                                if (Fin_Po_ccorchete != -1)
                                {
                                    // The annotation closes in row y only if that row has no new
                                    // opener before its closer. If the new opener comes first, the
                                    // search stops and the copied rows are appended unchanged.
                                    if ((Fin_Pos_append == -1) || (Fin_Pos_append != -1 && Fin_Pos_append > Fin_Po_ccorchete))
                                    {
                                        int L = SalTexto[inipos].Length;
                                        // The starting row keeps only the text before the opener.
                                        SalTexto[inipos] = SalTexto[inipos].Remove(pos_append, L - pos_append).Trim();
                                        // Rows wholly inside the annotation are blanked.
                                        // IsNullOrEmpty later skips them, so they do not reach the
                                        // output.
                                        int p; for (p = inipos + 1; p < j; p++) { SalTexto[p] = string.Empty; }
                                        if (Fin_Pos_append == -1 && pos_append == 0)
                                        { //ADD
                                            // A colon right after the closer is swallowed when the
                                            // annotation opened at the very start of its row, as
                                            // in a "[MAN ... ]:" speaker tag split over two rows.
                                            if (SalTexto[j].Length > Fin_Po_ccorchete + 1 && SalTexto[j][Fin_Po_ccorchete + 1] == ':')
                                            { Fin_Po_ccorchete++; } //si esta el : se lo comemos
                                        }
                                        else if (Fin_Pos_append == 0 && (SalTexto[j].Length > Fin_Po_ccorchete + 1 && SalTexto[j][Fin_Po_ccorchete + 1] == ':'))
                                        { Fin_Po_ccorchete++; } //si esta el : se lo comemos
                                        int q = NumEspaciosContiguos(SalTexto[j], Fin_Po_ccorchete + Cierre.Length);
                                        // The closing row loses everything up to and including the
                                        // closer, the optional colon and the spaces that follow.
                                        SalTexto[j] = SalTexto[j].Remove(0, Fin_Po_ccorchete + Cierre.Length + q).Trim();
                                        // Setting i to y makes the outer loop go on after the
                                        // closing row, because those rows are already in the
                                        // buffer. Setting y to the row count ends the search.
                                        i = y; y = LongText(Entrada);
                                    }
                                    else
                                    {
                                        y = LongText(Entrada);
                                    }
                                }
                            }
                        }
                        int m;
                        // Appends each non-empty buffer row. The whole buffer is scanned because j
                        // may have moved past row 0 during a multi-row annotation.
                        for (int k = 0; k < SalTexto.Length; k++)
                        {
                            if (!string.IsNullOrEmpty(SalTexto[k]))
                            { //Hay texto en el renglon
                                string Q = EliminaEtiquetasSRT_Cadena(SalTexto[k], true, true, true).Trim(); //quitamos etiquetas < > pq si no nos podemos equivocar y no detectar el rengloncito de - [risas]
                                // A row reduced to a bare "-" (tags ignored), for example "-
                                // [risas]" after cleaning, is only recorded when the input line is
                                // a dialogue according to Lin_Es_Dialogo.
                                if (!string.IsNullOrEmpty(Q) && Q.Length >= 1 && Q == "-" && Lin_Es_Dialogo(Entrada, out m))
                                { EsDialog = true; }
                                Salida = InsertaTexto_al_Final(Salida, SalTexto[k]);
                            }
                        }
                        // Each input row is processed into a fresh buffer, so rows already
                        // appended are not appended again.
                        SalTexto = new string[21]; j = 0; //Los renglones ya añadidos no se vuelven a añadir
                    }
                }
                // Deshace_Dialogo acts only on two-row lines, so a leftover dash in longer lines
                // stays.
                if (EsDialog) { Salida = Deshace_Dialogo(Salida); }
            }
            return Salida;
        }
        //---------------------
        public LinSRT EliminaCancionesLin(LinSRT Entrada, string Delimitador)
        {
            // Removes delimited song text from a copy of the line. Within a row it cuts from the
            // first to the last Delimitador. A row with a single delimiter opens a span that is
            // closed by the next row holding exactly one delimiter. The flow is the same as
            // EliminaAnotacionesLin: a buffer per input row, then append.
            LinSRT Salida = new LinSRT();
            Salida.Tini = Entrada.Tini;
            Salida.Tfin = Entrada.Tfin;
            string[] SalTexto = new string[21];
            int j = 0;
            if (!LineaVacia(Entrada))
            {
                for (int i = 0; i < LongText(Entrada); i++)
                {
                    if (Entrada.Texto[i] != string.Empty)
                    { //Hay renglon
                        SalTexto[j] = Entrada.Texto[i];
                        int pos_car1 = SalTexto[j].IndexOf(Delimitador);
                        int pos_ult_car = SalTexto[j].LastIndexOf(Delimitador);
                        // One pass takes everything from the first to the last delimiter. For
                        // example, with "#", "Hola #la la# adiós" has delimiters at 5 and 11 and
                        // one space after. Remove(5, 8) leaves "Hola adiós". Rows containing "**"
                        // are left as they are.
                        while (pos_car1 != -1 && pos_ult_car != -1 && pos_car1 < pos_ult_car && (SalTexto[j].Contains("**") == false))
                        {
                            int q = NumEspaciosContiguos(SalTexto[j], pos_ult_car + Delimitador.Length);
                            SalTexto[j] = SalTexto[j].Remove(pos_car1, pos_ult_car - pos_car1 + Delimitador.Length + q).Trim();
                            pos_car1 = SalTexto[j].IndexOf(Delimitador);
                            pos_ult_car = SalTexto[j].LastIndexOf(Delimitador);
                        }
                        // An equal first and last position means exactly one delimiter, so the
                        // song text runs on into later rows.
                        if (pos_car1 == pos_ult_car && pos_car1 != -1)
                        {		//hay que mirar en siguiente renglon para encuetr el cierre
                            int inipos = j;
                            for (int y = i + 1; y < LongText(Entrada); y++)
                            {
                                j++;
                                SalTexto[j] = Entrada.Texto[y];
                                int Fin_pos_car1 = SalTexto[j].IndexOf(Delimitador);
                                int Fin_pos_ult_car = SalTexto[j].LastIndexOf(Delimitador);
                                // Only a row with exactly one delimiter closes the span. A row
                                // with none or with several ends the search, and the copied rows
                                // are appended unchanged.
                                if (Fin_pos_car1 == Fin_pos_ult_car && Fin_pos_car1 != -1)
                                {
                                    int L = SalTexto[inipos].Length;
                                    // The opening row keeps only the text before its delimiter,
                                    // and the rows in between are blanked.
                                    SalTexto[inipos] = SalTexto[inipos].Remove(pos_car1, L - pos_car1).Trim();
                                    int p; for (p = inipos + 1; p < j; p++) { SalTexto[p] = string.Empty; }
                                    int q = NumEspaciosContiguos(SalTexto[j], Fin_pos_ult_car + Delimitador.Length);
                                    SalTexto[j] = SalTexto[j].Remove(0, Fin_pos_ult_car + Delimitador.Length + q).Trim();
                                    // Resumes the outer loop after the closing row and ends the
                                    // search.
                                    i = y; y = LongText(Entrada);
                                }
                                else
                                {
                                    y = LongText(Entrada);
                                }
                            }
                        }
                        for (int k = 0; k < SalTexto.Length; k++)
                        {
                            // Only empty strings are filtered out here. Null slots pass through,
                            // but appending null at the first free slot leaves the row count
                            // unchanged.
                            if (SalTexto[k] != string.Empty)
                            { //Hay renglon
                                Salida = InsertaTexto_al_Final(Salida, SalTexto[k]);
                            }
                        }
                        SalTexto = new string[21]; j = 0; //Los renglones ya añadidos no se vuelven a añadir
                    }
                }
            }
            return Salida;
        }
        //--------------------------------------------------
        public string EliminaEtiquetasSRT_Cadena(string Texto, bool BorraCursiva, bool BorraNegrita, bool BorraSubrayado)
        {
            // Removes only the exact lowercase tags of the chosen kinds. "<I>", "<font ...>" and
            // unmatched variants stay. An empty input is returned as it is. Each Contains check
            // only skips a Replace that would change nothing.
            if (Texto != string.Empty)
            {
                if (BorraCursiva == true)
                {
                    if (Texto.Contains("<i>"))
                    {
                        Texto = Texto.Replace("<i>", string.Empty);
                    }
                    if (Texto.Contains("</i>"))
                    {
                        Texto = Texto.Replace("</i>", string.Empty);
                    }
                }
                if (BorraNegrita == true)
                {
                    if (Texto.Contains("<b>"))
                    {
                        Texto = Texto.Replace("<b>", string.Empty);
                    }
                    if (Texto.Contains("</b>"))
                    {
                        Texto = Texto.Replace("</b>", string.Empty);
                    }
                }
                if (BorraSubrayado == true)
                {
                    if (Texto.Contains("<u>"))
                    {
                        Texto = Texto.Replace("<u>", string.Empty);
                    }
                    if (Texto.Contains("</u>"))
                    {
                        Texto = Texto.Replace("</u>", string.Empty);
                    }
                }
            }
            return Texto;
        }
        //---------------------
        public LinSRT EliminaNombresLin(LinSRT Entrada)
        {
            // Removes a leading speaker label such as "JUAN:" from each row, or turns it into a
            // dialogue dash when the neighbouring rows show a dialogue. Unlike the other cleaners,
            // it also rewrites Entrada.Texto: it replaces rows, pulls the next row into a row
            // emptied to "- ", and shifts rows up. Salida.Texto[i] is written by index, so its
            // rows stay aligned with the current positions in Entrada.
            LinSRT Salida = new LinSRT();
            Salida.Tini = Entrada.Tini;
            Salida.Tfin = Entrada.Tfin;

            if (!LineaVacia(Entrada))
            {
                for (int i = 0; i < LongText(Entrada); i++)
                {
                    if (Entrada.Texto[i] != string.Empty)
                    { //Hay texto en el renglon
                        string Renglon = Entrada.Texto[i];
                        int Pos_dospuntos = -1;
                        bool acaba_en_dospuntos;
                        // RenglonTieneNOMBRE measures its colon on the tag-free text. The position
                        // is then taken again from the tagged row, because every Substring and
                        // Remove below works on the tagged row.
                        bool EsNombre = RenglonTieneNOMBRE(Renglon, out Pos_dospuntos, out acaba_en_dospuntos);
                        Pos_dospuntos = Renglon.IndexOf(':'); //En el renglon con etiquetas, no en el texto sin ellas
                        // Row 0 is also treated as a label when, tags aside, it ends with a colon,
                        // even if the text before the colon contains spaces.
                        if (EsNombre == true || (i == 0 && acaba_en_dospuntos == true))
                        { //Localiza el : (en las pruebas que se hicieron solo habia uno el buscado)
                            string MayusTest = EliminaEtiquetasSRT_Cadena(Renglon.Substring(0, Pos_dospuntos), true, true, true).ToUpper();
                            // When Borrar_si_Mayusculas is on, a label is removed only if its
                            // tag-free text equals its uppercase form. "ANA" qualifies, but "Ana"
                            // does not, and that row is kept unchanged.
                            if (((global::LimpiaTranscript.Properties.Settings.Default.Borrar_si_Mayusculas == false) || (global::LimpiaTranscript.Properties.Settings.Default.Borrar_si_Mayusculas == true && string.Compare(EliminaEtiquetasSRT_Cadena(Renglon.Substring(0, Pos_dospuntos), true, true, true), MayusTest, false) == 0)))
                            {
                                int Contespblanco = 1;
                                // Contespblanco ends as 1 plus the number of spaces right after
                                // the colon, so Pos_dospuntos + Contespblanco is the first
                                // character of the spoken text. For example, "JUAN: Hola" has its
                                // colon at 4 and one space, so the label runs up to index 6.
                                int y; for (y = 1; (Pos_dospuntos + y) < Renglon.Length; y++)
                                { //hay que tener en cuenta los renglones de dialogo donde hay un - y unespacio y luego el nombre en mayusculas seguido de ":" reemplaza ese - por '-'
                                    if (Renglon[Pos_dospuntos + Contespblanco] == ' ') { Contespblanco += 1; } //contar espacios en blanco (o un solo espacio en blanco)
                                }

                                //EJ: [NOMBRE M.]: Algo más.
                                //... linea con etiquetas
                                int Invalido_Posc = 0;
                                int Posf = 0;
                                int[] FinalPos = new int[3];
                                string[] Etis = new string[] { "<i>", "<b>", "<u>" };

                                // Finds an opening tag that appears before the colon, trying i,
                                // then b, then u, and takes only the first kind found. Posf is the
                                // index just after it, so the tag stays and only the label is cut.
                                // For example, "<i>JUAN: Hola</i>" gives Posf 3 and becomes
                                // "<i>Hola</i>".
                                if (Renglon.IndexOf(Etis[0]) != -1 && Renglon.IndexOf(Etis[0]) < Renglon.IndexOf(":"))
                                { FinalPos[0] = Renglon.IndexOf(Etis[0]) + Etis[0].Length; }
                                else if (Renglon.IndexOf(Etis[1]) != -1 && Renglon.IndexOf(Etis[1]) < Renglon.IndexOf(":"))
                                { FinalPos[1] = Renglon.IndexOf(Etis[1]) + Etis[1].Length; }
                                else if (Renglon.IndexOf(Etis[2]) != -1 && Renglon.IndexOf(Etis[2]) < Renglon.IndexOf(":"))
                                { FinalPos[2] = Renglon.IndexOf(Etis[2]) + Etis[2].Length; }

                                Posf = Math.Max(FinalPos[0], FinalPos[1]);
                                Posf = Math.Max(Posf, FinalPos[2]);
                                // If the next row starts with a dash, the label is replaced by "-
                                // " so this row becomes the first half of the dialogue.
                                if ((i + 1) < LongText(Entrada) && Entrada.Texto[i + 1] != null && Entrada.Texto[i + 1] != string.Empty && Entrada.Texto[i + 1][0] == '-')
                                { //en el renglon siguiente hay un - al inicio
                                    string Salida_Texto = Renglon;
                                    string parteclave = Renglon.Substring(Posf, (Pos_dospuntos + Contespblanco) - Posf);
                                    if (!string.IsNullOrEmpty(parteclave))
                                    {
                                        // String.Replace changes every occurrence of parteclave in
                                        // the row, not just the one at Posf.
                                        Salida_Texto = Renglon.Replace(parteclave, "- ");
                                    }
                                    Renglon = Salida_Texto; Entrada.Texto[i] = Renglon;
                                }
                                else
                                {
                                    // If the previous row starts with a dash, or
                                    // Añade_Guion_1er_renglon is on, the label again becomes a
                                    // dialogue dash.
                                    if ((i - 1) >= 0 && Entrada.Texto[i - 1] != null && Entrada.Texto[i - 1] != string.Empty
                                        && (Entrada.Texto[i - 1][0] == '-' || global::LimpiaTranscript.Properties.Settings.Default.Añade_Guion_1er_renglon))
                                    { //en el renglon anterior hay un - al inicio
                                        string Salida_Texto = Renglon;
                                        string parteclave = Renglon.Substring(Posf, (Pos_dospuntos + Contespblanco) - Posf);
                                        if (!string.IsNullOrEmpty(parteclave))
                                        {
                                            Salida_Texto = Renglon.Replace(parteclave, "- ");
                                        }
                                        Renglon = Salida_Texto;
                                        // With Añade_Guion_1er_renglon on and no dash yet in the
                                        // previous row or in row 0, "- " is inserted before row
                                        // 0's first letter (after any opening tag). The change is
                                        // written to both Salida and Entrada so that later rows
                                        // see it.
                                        if (Entrada.Texto[i - 1][0] != '-' && Entrada.Texto[0][0] != '-' && global::LimpiaTranscript.Properties.Settings.Default.Añade_Guion_1er_renglon)
                                        {//Temporalmente el renglon estara en la posicion 0
                                            int posguion = Pos_1a_letra_Texto_con_Etiquetas(Salida.Texto[0]);
                                            Salida_Texto = Salida.Texto[0].Insert(posguion, "- ");
                                            Salida.Texto[0] = Salida_Texto;
                                            Entrada.Texto[0] = Salida_Texto;
                                        }
                                        // When the label was the whole row, only "- " is left. The
                                        // next row's text is pulled up after the dash, provided
                                        // that row is not itself a label, and the later rows shift
                                        // up by one.
                                        if (Renglon == "- " && Entrada.Texto[i + 1] != null && Entrada.Texto[i + 1] != string.Empty && !RenglonTieneNOMBRE(Entrada.Texto[i + 1], out Invalido_Posc, out acaba_en_dospuntos))
                                        {//el renglon i se resume en parte a "- "
                                            Renglon += Entrada.Texto[i + 1];
                                            for (int g = i + 1; g < LongText(Entrada); g++)
                                            { Entrada.Texto[g] = Entrada.Texto[g + 1]; } //se resumi un renglon por eso cogemos el siguiente
                                        }
                                        Entrada.Texto[i] = Renglon;
                                    }
                                    else if ((i + 1) < LongText(Entrada) && Entrada.Texto[i + 1] != null
                                        && Entrada.Texto[i + 1] != string.Empty && Linea_Tiene_2_o_mas_NOMBRE(Entrada)) //Muy limitado solo actua si el siguiente renglon no esta vacio y la linea tiene 2 NOM
                                    { //Se añade un guion si va precedido por otro nombre en la misma linea
                                        string Salida_Texto = Renglon;
                                        string parteclave = Renglon.Substring(Posf, (Pos_dospuntos + Contespblanco) - Posf);
                                        if (!string.IsNullOrEmpty(parteclave))
                                        {
                                            Salida_Texto = Renglon.Replace(parteclave, "- ");
                                        }
                                        Renglon = Salida_Texto;
                                        if (Renglon == "- " && !(RenglonTieneNOMBRE(Entrada.Texto[i + 1], out Invalido_Posc, out acaba_en_dospuntos)))//el renglon i se resume en parte a "- "
                                        {
                                            Renglon += Entrada.Texto[i + 1];
                                            for (int g = i + 1; g < LongText(Entrada); g++)
                                            { Entrada.Texto[g] = Entrada.Texto[g + 1]; } //se resumi un renglon por eso cogemos el siguiente
                                        }
                                        Entrada.Texto[i] = Renglon;
                                    }
                                    else
                                    {
                                        //Elimino las etiquetas del principio antes del Nombre [STEAM] o lo que sea:
                                        Renglon = Renglon.Remove(Posf, (Pos_dospuntos + Contespblanco) - Posf);
                                    }
                                }
                                // A row emptied by the removal is deleted by shifting the
                                // remaining rows up. Entrada_Texto2 refers to the same array, so
                                // the shift is done in place. Decrementing i makes the loop read
                                // the row that moved into this slot.
                                if (Renglon == string.Empty)//Si la linea(SALIDA) me queda vacia
                                { //Borra el renglon poniendo el siguiente en su lugar
                                    string[] Entrada_Texto2 = Entrada.Texto;
                                    for (int p = 0; (i + p) < LongText(Entrada); p++) { Entrada.Texto[i + p] = Entrada_Texto2[i + p + 1]; }
                                    i--;//Para no perder la posicion
                                }
                                else
                                {
                                    Salida.Texto[i] = Renglon;
                                }
                            }
                            else
                            { //no quiero borrar si son minus.
                                Salida.Texto[i] = Renglon;
                            }
                        }
                        else
                        {
                            // No es nombre
                            Salida.Texto[i] = Renglon;
                        }
                    }
                }
            }
            return Salida;
        }//Fin funcion**/
        //-----------------------
        public bool RenglonTieneNOMBRE(string Renglon, out int Pos1er_dospuntos, out bool acaba_en_dos_puntos)
        {
            // Decides whether a row starts with a one-word label before its first colon. Both the
            // colon position and the ends-with-colon flag come from the tag-free, trimmed text.
            // The label must have no inner space and must not parse as a number, either as it
            // stands or after a "- " prefix is removed. For example, "JUAN: hola" and "- ANA: sí"
            // qualify, while "00:04:27,066" (because "00" parses as a number) and "Hola amigo:
            // ..." do not. A colon at index 0 never counts.
            bool Tiene = false;
            Pos1er_dospuntos = -1;
            acaba_en_dos_puntos = false;
            if (Renglon.Length > 0 && Renglon.Contains(":"))
            { //Localiza el : (en las pruebas que se hicieron solo habia uno el buscado)
                Renglon = EliminaEtiquetasSRT_Cadena(Renglon, true, true, true).Trim();
                Pos1er_dospuntos = Renglon.IndexOf(':');
                if (Pos1er_dospuntos >= 1)
                {
                    string Pre_dosPtos = Renglon.Substring(0, Pos1er_dospuntos);
                    // A single space before the colon is ignored, so "JUAN : hola" is tested as
                    // "JUAN".
                    if (Pre_dosPtos.EndsWith(" ")) { Pre_dosPtos = Renglon.Substring(0, Pos1er_dospuntos - 1); }
                    string NombreSinDialog = string.Empty;
                    if (Pos1er_dospuntos >= 3 && Pre_dosPtos.StartsWith("-") && Pre_dosPtos[1] == ' ')
                    {
                        NombreSinDialog = Pre_dosPtos.Substring(2).Trim();
                    }
                    string sinetiquetas = EliminaEtiquetasSRT_Cadena(Renglon, true, true, true).Trim().TrimStart();
                    if (sinetiquetas.EndsWith(":"))
                    {
                        acaba_en_dos_puntos = true;
                    }
                    double x;
                    // double.TryParse uses the current culture, so numbers written in the local
                    // format are rejected as labels.
                    if ((!Pre_dosPtos.Contains(" ") && !double.TryParse(Pre_dosPtos, out x))
                        || (NombreSinDialog != string.Empty && !NombreSinDialog.Contains(" ") && !double.TryParse(NombreSinDialog, out x)))
                    { Tiene = true; }//minimo 1 espacio para que no cogiera el filtrado de 00:04:27,066 o --> lo siguiente que cogia --> (52:30)
                }
            }
            return Tiene;
        }
        //----------------------
        public bool Linea_Tiene_2_o_mas_NOMBRE(LinSRT Entrada)
        {
            // Counts distinct labels across the counted rows. The label text is taken from the
            // tagged row up to its first colon, then stripped of tags and trimmed. Pos_D > 1 needs
            // the tag-free colon at index 2 or later, so labels of one character are not counted.
            // Repeated labels count once.
            int cont = 0;
            if (!LineaVacia(Entrada))
            {
                int Pos_D = -1;
                StringCollection Usados = new StringCollection();
                for (int i = 0; i < LongText(Entrada); i++)
                {
                    bool Invalido_acaba_en_dospuntos;
                    if (RenglonTieneNOMBRE(Entrada.Texto[i], out Pos_D, out Invalido_acaba_en_dospuntos) && Pos_D > 1)
                    {
                        string NomBuscado = EliminaEtiquetasSRT_Cadena(Entrada.Texto[i].Substring(0, Entrada.Texto[i].IndexOf(':')), true, true, true).Trim().TrimStart();
                        if ((Usados.Count == 0) || (!Usados.Contains(NomBuscado)))
                        {
                            Usados.Add(NomBuscado); cont++;
                        }
                    }
                }
            }
            if (cont >= 2) { return true; }
            return false;
        }
        //----------------------
        public LinSRT Elimina2renglonLin(LinSRT Entrada)
        {
            // Returns a new line built from the input's rows. When Eliminar_la_2_linea is not
            // true, the output holds rows 1 onward and row 0 is dropped. When it is true, the last
            // row is dropped, but only if there are at least two rows. For example, with three
            // rows the output is rows 1–2 in the first case and rows 0–1 in the second. An empty
            // or text-less input is returned as the same object.
            LinSRT Salida = new LinSRT();
            Salida.Tini = Entrada.Tini;
            Salida.Tfin = Entrada.Tfin;
            if (!LineaVacia(Entrada) && !LineaSinTexto(Entrada))
            {
                if (global::LimpiaTranscript.Properties.Settings.Default.Eliminar_la_2_linea != true)
                {
                    for (int i = 1; i < LongText(Entrada); i++)
                    {
                        if (Entrada.Texto[i].Contains("¡¯"))
                        {
                            // In this branch the replacement of "¡¯" by an apostrophe is also
                            // written back into the input's row.
                            Entrada.Texto[i] = Entrada.Texto[i].Replace("¡¯", "'");
                        }
                        Salida = InsertaTexto_al_Final(Salida, Entrada.Texto[i]);
                    }
                }
                else //funcion de eliminar la ultima linea que no es linea vacia ni null. Solo eliminar la 2da linea si hay 2 para mayor seguridad falsos positivos
                {
                    // j is 1 only when there are two or more rows, so a single row is never
                    // removed.
                    int j = 0; if (LongText(Entrada) > 1) { j = 1; }
                    for (int i = 0; i < LongText(Entrada) - j; i++)
                    {
                        if (Entrada.Texto[i].Contains("¡¯"))
                        {
                            Salida.Texto[i] = Entrada.Texto[i].Replace("¡¯", "'");
                        }
                        else { Salida.Texto[i] = Entrada.Texto[i]; }
                    }
                }
            }
            else { Salida = Entrada; }
            return Salida;
        }
        //----------------------
        public LinSRT Add_PuntosLin(LinSRT Linea)
        {
            int Inv_Pos2doGuion;
            if (!LineaVacia(Linea) && !(LineaSinTexto(Linea)))
            {
                StringCollection Puntos = new StringCollection();
                // An ending in any of these characters counts as already punctuated, so no
                // ellipsis is added.
                string[] PtosInic = { ".", ";", ",", "-", ":", "¿", "?", "¡", "!", "(", ")", "*", "¶" };
                Puntos.AddRange(PtosInic);
                int MaxRenglones = LongText(Linea);

                string Aux = Linea.Texto[MaxRenglones - 1];
                Aux = Aux.Trim();//paso a paso comprobando
                int LongCorregida = Aux.Length;

                //Saber si hay etiquetas html raras en cualquiera de los renglones
                if (LongCorregida >= 3)
                {
                    bool TagsSustancias = false;
                    for (int z = 0; z < MaxRenglones; z++)
                    {
                        //@@ : por si existian tags raros de texto no discurso: <font color="#CCCCCC">[HOMBRE RESOPLA]</font>
                        if (Linea.Texto[z].Contains("<font color=") || Linea.Texto[z].Contains("http") || Linea.Texto[z].Contains("w w w") || Linea.Texto[z].Contains("www."))
                        { TagsSustancias = true; }
                    }

                    string Etique = string.Empty;
                    //Gestion etiquetas --> funciona pq lineas suelen ser pocos renglones 2 o 3 aprox
                    if (Aux.Contains("</i>") || Aux.Contains("</b>") || Aux.Contains("</u>"))
                    {
                        string DilimitAux = Aux;
                        // Splits the row at the smallest of the last positions of the three
                        // closing tags, so Etique holds the tag tail and Aux the text before it.
                        // For example, "Hola</b></i>" splits into "Hola" and "</b></i>".
                        int Pos_PuntoDorado = Aux.Length - 1;
                        int[] Posiciones = new int[] { DilimitAux.Length, DilimitAux.Length, DilimitAux.Length };
                        string[] Etis = new string[] { "</i>", "</b>", "</u>" };
                        //Las posiciones son el mas pequeño - la posicion valida, esa desde le miras lo extraes
                        if (DilimitAux.IndexOf(Etis[0]) != -1)
                        { Posiciones[0] = DilimitAux.LastIndexOf(Etis[0]); }
                        if (DilimitAux.IndexOf(Etis[1]) != -1)
                        { Posiciones[1] = DilimitAux.LastIndexOf(Etis[1]); }
                        if (DilimitAux.IndexOf(Etis[2]) != -1)
                        { Posiciones[2] = DilimitAux.LastIndexOf(Etis[2]); }
                        Pos_PuntoDorado = Math.Min(Posiciones[0], Posiciones[1]);
                        Pos_PuntoDorado = Math.Min(Pos_PuntoDorado, Posiciones[2]);
                        Etique = DilimitAux.Remove(0, Pos_PuntoDorado);
                        Aux = DilimitAux.Remove(Pos_PuntoDorado);
                    }
                    //Fin tags en la hilera

                    int TamRenglon = Aux.Length;
                    if (TamRenglon >= 1)
                    {
                        string Caracter = Aux.Substring(TamRenglon - 1, 1);
                        if (!Puntos.Contains(Caracter) && !Lin_Es_Dialogo(Linea, out Inv_Pos2doGuion) && !TagsSustancias)
                        {
                            // A row that ends in a closing quote gets "..." only if no period
                            // comes before that quote.
                            if ((Caracter != "\"") || (Caracter == "\"" && Aux[TamRenglon - 2] != '.'))
                            { // suspensivos
                                Aux = Aux + "..." + Etique; Linea.Texto[MaxRenglones - 1] = Aux;
                            } // Si hay ... no hara nada.
                        }
                        // These two passes run even when no ellipsis was added above. Only the
                        // presence of font, link or web markers skips them.
                        if (!TagsSustancias)
                        {
                            Linea = Reemplaza_dosGuiones_alFinal_por_PuntosSuspensivos(Linea);
                            Linea = Añade_ptos_susp_inicio_dialog_1_en_minusculas(Linea);
                        }
                    }
                }
            }
            return Linea;
        }//Fin funcion**
        //----------------------------
        private LinSRT Reemplaza_dosGuiones_alFinal_por_PuntosSuspensivos(LinSRT Linea)
        {
            // Only in a line that is not a dialogue: each row whose tag-free text ends with "--"
            // is passed to SRT.Replace to swap "--" for "...", ignoring case.
            int Invalido_Pos2doGuion;
            if (!Lin_Es_Dialogo(Linea, out Invalido_Pos2doGuion))
            {
                for (int i = 0; i < LongText(Linea); i++)
                {
                    if (EliminaEtiquetasSRT_Cadena(Linea.Texto[i], true, true, true).EndsWith("--", StringComparison.InvariantCultureIgnoreCase))
                    {
                        Linea.Texto[i] = SRT.Replace(Linea.Texto[i], "--", "...", StringComparison.InvariantCultureIgnoreCase);
                    }
                }
            }
            return Linea;
        }

        /// <summary>
        /// In a dialogue of at least two rows, finds rows whose tag-free text starts with "- "
        /// followed by a character equal to its lowercase form. This also holds for digits and
        /// punctuation. If exactly one row matches, its "- " becomes "- ...". For example, "-
        /// Vale." / "- y luego" becomes "- Vale." / "- ...y luego". Two or more matching rows leave
        /// the line unchanged.
        /// </summary>
        private LinSRT Añade_ptos_susp_inicio_dialog_1_en_minusculas(LinSRT Linea)
        {
            int Invalido_Pos2doGuion;
            if (LongText(Linea) >= 2 && Lin_Es_Dialogo(Linea, out Invalido_Pos2doGuion))
            {
                bool EsUno = false;
                int Renglon_a_Modificar = -1;

                for (int i = 0; i < LongText(Linea); i++)
                {
                    string Renglon = (EliminaEtiquetasSRT_Cadena(Linea.Texto[i], true, true, true));

                    if (Renglon.StartsWith("- ", StringComparison.InvariantCultureIgnoreCase))
                    {
                        string AuxA = Renglon.Substring(1).Trim();
                        if (AuxA.Length > 0 && AuxA[0] == AuxA.ToLower()[0])
                        {
                            // A second match sets EsUno, which cancels the change.
                            if (Renglon_a_Modificar >= 0)
                            { EsUno = true; }
                            else { Renglon_a_Modificar = i; }
                        }
                    }
                }
                if (!EsUno && Renglon_a_Modificar >= 0)
                {
                    Linea.Texto[Renglon_a_Modificar] = SRT.Replace(Linea.Texto[Renglon_a_Modificar], "- ", "- ...", StringComparison.InvariantCultureIgnoreCase);
                }
            }
            return Linea;
        }
        //----------------------
        public LinSRT Convierte_en_Dialogo(LinSRT Linea) //si el segundo comienza por guion añado un guion al primero
        {
            // For a two-row line that is not yet a dialogue, adds a dash to row 0 when row 1 (tags
            // ignored) starts with one. The dash is written as "- " or "-" to match how row 1
            // spaces it. It goes just before row 0's first text character, after any opening tag.
            // For example, "<i>Hola" with row 1 "- Sí" becomes "<i>- Hola".
            int Invalido_Pos2doGuion;
            if (!LineaVacia(Linea) && !LineaSinTexto(Linea) && LongText(Linea) == 2 && !Lin_Es_Dialogo(Linea, out Invalido_Pos2doGuion))
            {
                int aux = 0;
                string Cadena2 = EliminaEtiquetasSRT_Cadena(Linea.Texto[1], true, true, true);
                string Cadena1_SinEtiqu = EliminaEtiquetasSRT_Cadena(Linea.Texto[0], true, true, true);

                if (!string.IsNullOrEmpty(Cadena1_SinEtiqu))
                {
                    // aux is where row 0's first tag-free character first appears in the tagged
                    // row. When that character is i, b or u, the first match can be the letter
                    // inside the tag, which is why the adjustments below follow.
                    aux = Linea.Texto[0].IndexOf(Cadena1_SinEtiqu[0]);
                    if (Cadena1_SinEtiqu[0] == 'i' && Linea.Texto[0].Contains("<i>"))
                    {
                        if (aux == Linea.Texto[0].IndexOf("i>"))
                        { aux += 3; }
                    }
                    else if (Cadena1_SinEtiqu[0] == 'b' && Linea.Texto[0].Contains("<b>"))
                    {
                        if (aux == Linea.Texto[0].IndexOf("b>"))
                        { aux += 3; }
                    }
                    else if (Cadena1_SinEtiqu[0] == 'u' && Linea.Texto[0].Contains("<u>"))
                    {
                        if (aux == Linea.Texto[0].IndexOf("u>"))
                        { aux += 3; }
                    }
                }
                if (!string.IsNullOrEmpty(Cadena2) && !string.IsNullOrEmpty(Cadena1_SinEtiqu) && Cadena2.Length >= 2 && Cadena2[0] == '-' && Cadena2[1] == ' ' && aux >= 0)
                {
                    if (aux > 0 && Linea.Texto[0][aux - 1] != '>') { aux += -1; }//Sin meterse en la etiqueta. He desaparecido el 2do espacio pq aux>0 siempre exeptuando el caso de aux=1 que solo desaparece 1 espacio
                    Linea.Texto[0] = Linea.Texto[0].Substring(0, aux) + "- " + Linea.Texto[0].Substring(aux);
                }
                else if (!string.IsNullOrEmpty(Cadena2) && !string.IsNullOrEmpty(Cadena1_SinEtiqu) && Cadena2.Length >= 2 && Cadena2[0] == '-' && Cadena2[1] != ' ' && aux >= 0)
                {
                    if (aux > 0 && Linea.Texto[0][aux - 1] != '>') { aux += -1; }//Sin meterse en la etiqueta. Solo desparece 1 espacio y eso para el caso que aux sea 0 cuando pone <i>- le quitamos la i y el - la coge como aux y no hay que quitar espacios
                    Linea.Texto[0] = Linea.Texto[0].Substring(0, aux) + "-" + Linea.Texto[0].Substring(aux);
                }
            }
            return Linea;
        }
        //####################################
        public int BuscaPtoCorte(string Texto_Total_linea, int pos_ini_ventana, bool SoloAtras, bool SoloEspaciosEnBlanco, GlobalParamTAC GlobalParams)
        {
            // Finds a position at which to cut the text near pos_ini_ventana. Each entry of the
            // punctuation list is tried in order, and for each one a window around the start grows
            // by one character per step up to a radius X. The first acceptable match sets
            // Encontrado, and nothing after that changes the result. Because the list order comes
            // first, an earlier entry such as ".," wins over a later "," even when the later one
            // is closer. The result is the cut index, longit/2 if nothing is found, or -1 for null
            // or empty text.
            if (Texto_Total_linea != null && Texto_Total_linea != "")
            {
                Texto_Total_linea.Trim();
                // With Desplazamiento 2 the window at step i is [start-i, start+i), centred on the
                // start. With SoloAtras it is [start-i, start), so the cut can only fall before
                // the start. For example, a start of 40 at step 3 gives [37,43) or [37,40).
                int Desplazamiento = 2;
                if (SoloAtras) { Desplazamiento = 1; }
                StringCollection PtosCorte = new StringCollection();
                //originales
                string[] PtosInic;
                // SoloEspaciosEnBlanco limits the search to spaces.
                if (SoloEspaciosEnBlanco) { PtosInic = new string[] { " " }; }
                else
                { PtosInic = new string[] { ".,", ".?", ".!", ".\"", ".", ";", ",", "...", "--", "-", ":", "?!", "!?", "¿¡", "¡¿", "?", "!", "¿", "!", "*", "Â¶", "¶", "\"", " " }; }
                PtosCorte.AddRange(PtosInic);
                bool Encontrado = false;
                int pos_ini = 0; int pos_fin = 0;
                // A negative start falls back to GlobalParams.PosMinVentana.
                if (pos_ini_ventana < 0) { pos_ini_ventana = GlobalParams.PosMinVentana; }
                int longit = Texto_Total_linea.Length;


                float Difer_Caracter_a_Byte = longit / GlobalParams.Coeff_Ajuste_Ventana;
                // The search radius scales with the start position and the text length. For
                // example, with longit 80, a start of 40 and a Difer_Caracter_a_Byte of 20, the
                // radius is 40*(12+20)/80 = 16. It is capped at longit/2, rounded up, and raised
                // to TamMinVentana if smaller.
                float Pos_aprox_en_Byte_Srt = (pos_ini_ventana * (12 + Difer_Caracter_a_Byte) / longit); //sacar la PosAproximada de corte en el fichero char y multiplicarl por la long media de renglo y dividir por el renglon
                if (Pos_aprox_en_Byte_Srt > longit / 2) { Pos_aprox_en_Byte_Srt = longit / 2; } //evitar desviaciones raras
                int X = Convert.ToInt16(Math.Ceiling(Pos_aprox_en_Byte_Srt));
                if (X < GlobalParams.TamMinVentana) { X = GlobalParams.TamMinVentana; }
                // When only earlier positions are allowed and the start equals NumMaxChar, the
                // radius is a third of NumMaxChar. For example, 42 gives 14.
                if (SoloAtras && pos_ini_ventana == GlobalParams.NumMaxChar) { X = Convert.ToInt16((GlobalParams.NumMaxChar) / 3); }
                //Aqui estamos hallando una zona centrada en la Pos_ini_ventana(NumChar) en la que estamos mucho mas cerca de la pos en bytes Pos_aprox_en_Byte_Srt
                int Pos_posible_Pto_Corte = Convert.ToInt16((longit) / 2);

                foreach (string Pto in PtosCorte)
                {
                    // A space may be taken anywhere in the text, so its radius is the whole
                    // length.
                    if (Pto == " ") { X = longit; }
                    for (int i = 1; i <= X; i++)
                    {
                        pos_ini = pos_ini_ventana - i;
                        pos_fin = pos_ini + (Desplazamiento * i);
                        // The window is clamped to [0, longit]. A window that collapses past the
                        // end is skipped.
                        if (pos_ini < 0) { pos_ini = 0; }
                        if (pos_fin < 0) { pos_fin = 0; }
                        if (pos_fin > longit) { pos_fin = longit; }
                        if (pos_fin >= pos_ini && pos_ini < Texto_Total_linea.Length)
                        {
                            string Subtexto = Texto_Total_linea.Substring(pos_ini, pos_fin - pos_ini);
                            int CasosEspecialesPos;
                            // Spaces and hyphens use the last match in the window, so the cut
                            // falls as late as possible. Every other entry uses the first match.
                            if (Pto != " " && Pto != "-") { CasosEspecialesPos = Subtexto.IndexOf(Pto); }
                            else { CasosEspecialesPos = Subtexto.LastIndexOf(Pto); }

                            //Apañar aquí los casos de .., ...,,. etc etc..
                            if (CasosEspecialesPos >= 0 && Encontrado == false)
                            {
                                switch (Pto)
                                {
                                    // A period is rejected at either end of the text, before a
                                    // digit as in "3.5", before a character followed by another
                                    // period, when it belongs to a listed abbreviation, or when it
                                    // is part of "..". Otherwise the cut goes right after it.
                                    case ".":
                                        #region<casoespecial"."> //si queda justo antes de un ptosuspensivo no cortar
                                        char char_before_dot = '\0';
                                        char char_after_dot = '\0';
                                        char char_after_afterdot = '\0';
                                        bool Abreviacion_valida = false;
                                        if (pos_ini + CasosEspecialesPos - 1 >= 0)
                                        {
                                            char_before_dot = Texto_Total_linea[pos_ini + CasosEspecialesPos - 1];
                                            // Lista_Abreviaciones is consulted only while
                                            // Is_Activated_Lista_Abreviaciones is on. The word
                                            // compared is the run of letters or digits just before
                                            // the period.
                                            if (global::LimpiaTranscript.Properties.Settings.Default.Is_Activated_Lista_Abreviaciones && global::LimpiaTranscript.Properties.Settings.Default.Lista_Abreviaciones != null)
                                            {
                                                string word_before_dot = Texto_Antes_Del_Caracter(Texto_Total_linea, pos_ini + CasosEspecialesPos);
                                                if (word_before_dot != string.Empty && global::LimpiaTranscript.Properties.Settings.Default.Lista_Abreviaciones.Contains(word_before_dot))
                                                {
                                                    Abreviacion_valida = true;
                                                }
                                            }
                                        }
                                        if (pos_ini + CasosEspecialesPos + 1 < Texto_Total_linea.Length)
                                        { char_after_dot = Texto_Total_linea[pos_ini + CasosEspecialesPos + 1]; }
                                        if (pos_ini + CasosEspecialesPos + 2 < Texto_Total_linea.Length)
                                        { char_after_afterdot = Texto_Total_linea[pos_ini + CasosEspecialesPos + 2]; }
                                        int num;
                                        if ((char_before_dot == '\0') || (char_after_dot == '\0') || Int32.TryParse(char_after_dot.ToString(), out num) || (char_after_afterdot == '.') || Abreviacion_valida)
                                        {
                                            continue;
                                        }
                                        else
                                        {
                                            if (pos_ini + CasosEspecialesPos - 1 >= 0 && Texto_Total_linea.Length > pos_ini + CasosEspecialesPos + 1)
                                            {
                                                if (Texto_Total_linea[pos_ini + CasosEspecialesPos - 1] == '.' || Texto_Total_linea[pos_ini + CasosEspecialesPos + 1] == '.')
                                                { continue; }
                                                else { Encontrado = true; Pos_posible_Pto_Corte = (pos_ini + CasosEspecialesPos) + 1; continue; }
                                            }
                                            else if (pos_ini + CasosEspecialesPos - 1 >= 0)
                                            {
                                                if (Texto_Total_linea[pos_ini + CasosEspecialesPos - 1] == '.')
                                                { continue; }
                                                else { Encontrado = true; Pos_posible_Pto_Corte = (pos_ini + CasosEspecialesPos) + 1; continue; }
                                            }
                                            //caso cerrar parentesis("puedes que te den las gracias!)
                                            else if (Texto_Total_linea.Length > pos_ini + CasosEspecialesPos + 1 && Texto_Total_linea[pos_ini + CasosEspecialesPos + 1] != '.')
                                            { Encontrado = true; Pos_posible_Pto_Corte = (pos_ini + CasosEspecialesPos) + 1; continue; }
                                        }
                                        break;
                                        #endregion
                                    // A comma is rejected at either end or before a digit, as in
                                    // "1,5". Otherwise the cut goes right after it.
                                    case ",":
                                        #region<casoespecial",">
                                        char chartest_before = '\0';
                                        char chartest_after = '\0';
                                        if (pos_ini + CasosEspecialesPos - 1 >= 0)
                                        { chartest_before = Texto_Total_linea[pos_ini + CasosEspecialesPos - 1]; }
                                        if (pos_ini + CasosEspecialesPos + 1 < Texto_Total_linea.Length)
                                        { chartest_after = Texto_Total_linea[pos_ini + CasosEspecialesPos + 1]; }
                                        int ins;
                                        if ((chartest_before == '\0') || (chartest_after == '\0') || Int32.TryParse(chartest_after.ToString(), out ins)) { continue; }
                                        else
                                        { Encontrado = true; if (Texto_Total_linea.Length > pos_ini + CasosEspecialesPos + 1) { Pos_posible_Pto_Corte = (pos_ini + CasosEspecialesPos) + 1; } continue; }
                                    #endregion
                                    // A hyphen after a non-space and followed by a space or a
                                    // second hyphen gives a cut after it, or after both hyphens. A
                                    // hyphen after a space records a cut at that space, and a
                                    // hyphen at index 0 records 0. These two cases leave
                                    // Encontrado false, so a later match still overrides them.
                                    case "-":
                                        #region<casoespecial"-"> //no queremos que estén pegadas en forma de palabra-palabra suele querer separación y quedar mas estilo "- "
                                        char_before_dot = '\0';
                                        char_after_dot = '\0';
                                        if (pos_ini + CasosEspecialesPos - 1 >= 0)
                                        { char_before_dot = Texto_Total_linea[pos_ini + CasosEspecialesPos - 1]; }
                                        if (pos_ini + CasosEspecialesPos + 1 < Texto_Total_linea.Length)
                                        { char_after_dot = Texto_Total_linea[pos_ini + CasosEspecialesPos + 1]; }
                                        if (char_before_dot != '\0' && char_after_dot != '\0' && char_before_dot != ' ')
                                        {
                                            if (char_after_dot == ' ' || char_after_dot == '-')
                                            {//Cortamos por ahi
                                                Encontrado = true;
                                                if (char_after_dot == '-') { CasosEspecialesPos++; }
                                                if (pos_ini + CasosEspecialesPos + 1 < Texto_Total_linea.Length)
                                                { Pos_posible_Pto_Corte = (pos_ini + CasosEspecialesPos) + 1; continue; }
                                                else { Pos_posible_Pto_Corte = (pos_ini + CasosEspecialesPos); continue; }
                                            }
                                        }
                                        else if (char_before_dot != '\0' && char_after_dot != '\0' && char_before_dot == ' ')
                                        { Pos_posible_Pto_Corte = (pos_ini + CasosEspecialesPos) - 1; continue; }
                                        else if (char_before_dot == '\0') { Pos_posible_Pto_Corte = 0; continue; }
                                        // Reached for a hyphen joined to letters on both sides, as
                                        // in "palabra-palabra", or one with nothing after it. No
                                        // cut is recorded.
                                        break;
                                    #endregion
                                    // A colon is rejected at either end or before a digit, so
                                    // times such as "00:04" are never split. Otherwise the cut
                                    // goes right after it.
                                    case ":":
                                        #region<casoespecial":">//Estábamos cortando antes "algo: [HOMBRE]: Hola"
                                        char char_before_punto = '\0';
                                        char char_after_punto = '\0';
                                        if (pos_ini + CasosEspecialesPos - 1 >= 0)
                                        { char_before_punto = Texto_Total_linea[pos_ini + CasosEspecialesPos - 1]; }
                                        if (pos_ini + CasosEspecialesPos + 1 < Texto_Total_linea.Length)
                                        { char_after_punto = Texto_Total_linea[pos_ini + CasosEspecialesPos + 1]; }
                                        int nume;
                                        if ((char_before_punto == '\0') || (char_after_punto == '\0') || Int32.TryParse(char_after_punto.ToString(), out nume)) { continue; }
                                        else
                                        { Encontrado = true; if (Texto_Total_linea.Length > pos_ini + CasosEspecialesPos + 1) { Pos_posible_Pto_Corte = (pos_ini + CasosEspecialesPos) + 1; } continue; }
                                    #endregion
                                    // An opening "¿" or "¡" gives a cut one position before it, or
                                    // 0 when that would be negative.
                                    case "¿":
                                        #region<casoespecial"¿">
                                        Encontrado = true;
                                        if (pos_ini + CasosEspecialesPos - 1 < 0) { Pos_posible_Pto_Corte = 0; continue; }
                                        Pos_posible_Pto_Corte = (pos_ini + CasosEspecialesPos) - 1; continue;
                                    #endregion
                                    case "¡":
                                        #region<casoespecial"¡">
                                        Encontrado = true;
                                        if (pos_ini + CasosEspecialesPos - 1 < 0) { Pos_posible_Pto_Corte = 0; continue; }
                                        Pos_posible_Pto_Corte = (pos_ini + CasosEspecialesPos) - 1; continue;
                                    #endregion
                                    // Cut just after the space, so the space stays at the end of
                                    // the first part.
                                    case " ":
                                        #region<casoespecial" ">
                                        Encontrado = true;
                                        if (Texto_Total_linea.Length > pos_ini + CasosEspecialesPos + 1)
                                        { Pos_posible_Pto_Corte = (pos_ini + CasosEspecialesPos) + 1; }
                                        continue;
                                    #endregion
                                    // Cut after all three periods.
                                    case "...":
                                        #region<casoespecial"...">
                                        Encontrado = true;
                                        if (Texto_Total_linea.Length > pos_ini + CasosEspecialesPos + 3)
                                        { Pos_posible_Pto_Corte = (pos_ini + CasosEspecialesPos) + 3; }
                                        continue;
                                    #endregion
                                    // A quote after a space gives a cut just before the quote. A
                                    // quote followed by a space gives a cut just after it. A quote
                                    // in any other position is ignored, and the search goes on.
                                    case "\"":
                                        #region<casoespecial"\"">
                                        char char_before_1 = '\0';
                                        char char_after_2 = '\0';
                                        if (pos_ini + CasosEspecialesPos - 1 >= 0)
                                        { char_before_1 = Texto_Total_linea[pos_ini + CasosEspecialesPos - 1]; }
                                        if (pos_ini + CasosEspecialesPos + 1 < Texto_Total_linea.Length)
                                        { char_after_2 = Texto_Total_linea[pos_ini + CasosEspecialesPos + 1]; }
                                        if ((char_before_1 != '\0') && (char_after_2 != '\0') && char_before_1 == ' ')
                                        {
                                            Encontrado = true;
                                            Pos_posible_Pto_Corte = (pos_ini + CasosEspecialesPos);
                                        }
                                        else if (char_before_1 != '\0' && char_after_2 != '\0' && char_after_2 == ' ')
                                        {
                                            Encontrado = true; if (Texto_Total_linea.Length > pos_ini + CasosEspecialesPos + 1)
                                            { Pos_posible_Pto_Corte = (pos_ini + CasosEspecialesPos) + 1; }
                                        }
                                        continue;
                                    #endregion
                                    // This two-character entry cuts at the match when a space
                                    // comes before it, or two characters past the match when the
                                    // match is followed by a space. It counts as found in either
                                    // case, even if no cut was recorded.
                                    case "Â¶":
                                        #region<casoespecial"\¶">
                                        Encontrado = true;
                                        char char_before_2 = '\0';
                                        char char_after_3 = '\0';
                                        if (pos_ini + CasosEspecialesPos - 1 >= 0)
                                        { char_before_2 = Texto_Total_linea[pos_ini + CasosEspecialesPos - 1]; }
                                        if (pos_ini + CasosEspecialesPos + 1 < Texto_Total_linea.Length)
                                        { char_after_3 = Texto_Total_linea[pos_ini + CasosEspecialesPos + 1]; }
                                        if ((char_before_2 != '\0') && (char_after_3 != '\0') && char_before_2 == ' ')
                                        { Pos_posible_Pto_Corte = (pos_ini + CasosEspecialesPos); }
                                        else if (char_before_2 != '\0' && char_after_3 != '\0' && char_after_3 == ' ')
                                        {
                                            if (Texto_Total_linea.Length > pos_ini + CasosEspecialesPos + 2)
                                            { Pos_posible_Pto_Corte = (pos_ini + CasosEspecialesPos) + 2; }
                                        }
                                        continue;
                                    #endregion
                                    // Each of these two-character pairs is accepted only after a
                                    // letter or a digit, and the cut goes after both characters.
                                    // This is why they come first in the list: "Hola.," is cut
                                    // after the comma and not between the period and the comma.
                                    case ".,":
                                        #region<casoespecial".,">
                                        char charbefore_3 = '\0';
                                        if (pos_ini + CasosEspecialesPos - 1 >= 0)
                                        { charbefore_3 = Texto_Total_linea[pos_ini + CasosEspecialesPos - 1]; }
                                        if (charbefore_3 != '\0' && (EsSoloLetra_o_digito(charbefore_3) || (Int32.TryParse(charbefore_3.ToString(), out num))))
                                        {
                                            Encontrado = true;
                                            if (Texto_Total_linea.Length > pos_ini + CasosEspecialesPos + 2)
                                            { Pos_posible_Pto_Corte = (pos_ini + CasosEspecialesPos) + 2; }
                                        }
                                        continue;
                                    #endregion
                                    case ".\"":
                                        #region<casoespecial".\"">
                                        char charbefore_4 = '\0';
                                        if (pos_ini + CasosEspecialesPos - 1 >= 0)
                                        { charbefore_4 = Texto_Total_linea[pos_ini + CasosEspecialesPos - 1]; }
                                        if (charbefore_4 != '\0' && (EsSoloLetra_o_digito(charbefore_4) || (Int32.TryParse(charbefore_4.ToString(), out num))))
                                        {
                                            Encontrado = true;
                                            if (Texto_Total_linea.Length > pos_ini + CasosEspecialesPos + 2)
                                            { Pos_posible_Pto_Corte = (pos_ini + CasosEspecialesPos) + 2; }
                                        }
                                        continue;
                                    #endregion
                                    case ".?":
                                        #region<casoespecial.? / .?
                                        char charbefore_8 = '\0';
                                        if (pos_ini + CasosEspecialesPos - 1 >= 0)
                                        { charbefore_8 = Texto_Total_linea[pos_ini + CasosEspecialesPos - 1]; }
                                        if (charbefore_8 != '\0' && (EsSoloLetra_o_digito(charbefore_8) || (Int32.TryParse(charbefore_8.ToString(), out num))))
                                        {
                                            Encontrado = true;
                                            if (Texto_Total_linea.Length > pos_ini + CasosEspecialesPos + 2)
                                            { Pos_posible_Pto_Corte = (pos_ini + CasosEspecialesPos) + 2; }
                                        }
                                        continue;
                                    #endregion
                                    case ".!":
                                        #region<casoespecial.! / .!
                                        char charbefore_9 = '\0';
                                        if (pos_ini + CasosEspecialesPos - 1 >= 0)
                                        { charbefore_9 = Texto_Total_linea[pos_ini + CasosEspecialesPos - 1]; }
                                        if (charbefore_9 != '\0' && (EsSoloLetra_o_digito(charbefore_9) || (Int32.TryParse(charbefore_9.ToString(), out num))))
                                        {
                                            Encontrado = true;
                                            if (Texto_Total_linea.Length > pos_ini + CasosEspecialesPos + 2)
                                            { Pos_posible_Pto_Corte = (pos_ini + CasosEspecialesPos) + 2; }
                                        }
                                        continue;
                                    #endregion
                                    case "--":
                                        #region<casoespecial"--"> //Otro caso que daba problemas como "<i>- No lo sé, pensaba que habías parado a desayunar<i>--
                                        Encontrado = true;
                                        if (Texto_Total_linea.Length > pos_ini + CasosEspecialesPos + 2)
                                        { Pos_posible_Pto_Corte = (pos_ini + CasosEspecialesPos) + 2; }
                                        continue;
                                    #endregion
                                    case "?!":
                                        #region<casoespecial"?!"> //Otro caso que daba problemas como "<i>¿Cuánto es?!".!
                                        Encontrado = true;
                                        if (Texto_Total_linea.Length > pos_ini + CasosEspecialesPos + 2)
                                        { Pos_posible_Pto_Corte = (pos_ini + CasosEspecialesPos) + 2; }
                                        continue;
                                    #endregion
                                    case "!?":
                                        #region<casoespecial"!?"> //Otro caso que daba problemas como "<i>¿Cuánto es!?".!
                                        Encontrado = true;
                                        if (Texto_Total_linea.Length > pos_ini + CasosEspecialesPos + 2)
                                        { Pos_posible_Pto_Corte = (pos_ini + CasosEspecialesPos) + 2; }
                                        continue;
                                    #endregion
                                    // A double opening mark gives a cut two positions before it,
                                    // or 0 when that would be negative.
                                    case "¿¡":
                                        #region<casoespecial"¿¡">
                                        Encontrado = true;
                                        if (pos_ini + CasosEspecialesPos - 2 < 0) { Pos_posible_Pto_Corte = 0; continue; }
                                        Pos_posible_Pto_Corte = (pos_ini + CasosEspecialesPos) - 2; continue;
                                    #endregion
                                    case "¡¿":
                                        #region<casoespecial"¡¿">
                                        Encontrado = true;
                                        if (pos_ini + CasosEspecialesPos - 2 < 0) { Pos_posible_Pto_Corte = 0; continue; }
                                        Pos_posible_Pto_Corte = (pos_ini + CasosEspecialesPos) - 2; continue;
                                    #endregion
                                    // Every other entry (";", "?", "!", "*", "¶" and similar) cuts
                                    // right after the match.
                                    default:
                                        Encontrado = true;
                                        if (Texto_Total_linea.Length > pos_ini + CasosEspecialesPos + 1)
                                        { Pos_posible_Pto_Corte = (pos_ini + CasosEspecialesPos) + 1; }
                                        continue;
                                }
                            }
                        }
                    }
                }
                return Pos_posible_Pto_Corte;
            }
            return -1;
        }//Fin funcion**
        //------------------------------
        public string Texto_Antes_Del_Caracter(string Texto_Completo, int Pos_Final)
        {
            // Reads the run of letters, digits, "ñ" and apostrophes that ends just before
            // Pos_Final, scanning backwards, and returns it in reading order. The result is empty
            // if the run is preceded by a period or if the character before Pos_Final is not part
            // of a word. For example, "Sr. López" with Pos_Final 2 gives "Sr". At the final period
            // of "e.g." it gives "" because "g" follows a period.
            string word_before_dot = string.Empty;
            StringBuilder strBuilder = new StringBuilder();

            if (!string.IsNullOrEmpty(Texto_Completo) && Pos_Final > 0)
            {
                int i = Pos_Final - 1;
                char char_before_dot = Texto_Completo[i];

                while (i >= 0 && EsSoloLetra_o_digito(char_before_dot))
                {
                    strBuilder.Append(char_before_dot);
                    i--;
                    if (i >= 0) { char_before_dot = Texto_Completo[i]; }
                }

                if (i < 0 || Texto_Completo[i] != '.')
                {
                    word_before_dot = Reverse_string(strBuilder.ToString());
                }
            }
            return word_before_dot;
        }
        //-----------------------------
        public string Reverse_string(string str)
        {
            // Reverses the string one char at a time, as Texto_Antes_Del_Caracter needs after
            // collecting characters backwards.
            char[] arrayr = str.ToCharArray();
            Array.Reverse(arrayr);
            return new string(arrayr);
        }
        //---------------------------------------------------
        public int PtoCorteTags(string Texto_Total_linea, int Pos_PtoCorte, bool SoloAtras, GlobalParamTAC GlobalParams)
        {
            // Adjusts a proposed cut so it does not fall inside tags. Within five characters on
            // either side, an opening tag moves the cut before itself and a closing tag moves it
            // after itself. The checks run in the order <i>, <b>, <u>, </i>, </b>, </u>, and the
            // first kind found wins. If the character before the resulting position is not
            // punctuation or a space, BuscaPtoCorte searches again from that position. For
            // example, "Hola</i> y" at 3 moves to 8, just after "</i>". Because '>' at index 7 is
            // not valid, the search then starts over from 8.
            if (Texto_Total_linea != null && Texto_Total_linea != "")
            {
                Texto_Total_linea.Trim();
                StringCollection PtosCorte = new StringCollection();
                //originales
                string[] PtosInic = new string[] { "<i>", "<b>", "<u>", "</i>", "</b>", "</u>" };
                PtosCorte.AddRange(PtosInic);
                bool Encontrado = false;
                int pos_ini = Pos_PtoCorte - 5; int pos_fin = Pos_PtoCorte + 5; int pos_ini_ventana = Pos_PtoCorte;
                int longit = Texto_Total_linea.Length;
                int Pos_posible_Pto_Corte = Pos_PtoCorte;
                if (pos_ini < 0) { pos_ini = 0; }
                if (pos_fin < 0) { pos_fin = 0; }
                else if (pos_fin >= longit - 1) { pos_fin = longit - 1; }
                string Subtexto = Texto_Total_linea.Substring(pos_ini, pos_fin - pos_ini);
                int CasosEspecialesPos;

                if (pos_fin >= pos_ini && pos_ini < Texto_Total_linea.Length)
                {
                    foreach (string Pto in PtosCorte)
                    {
                        CasosEspecialesPos = Subtexto.IndexOf(Pto);
                        if (Encontrado == false && CasosEspecialesPos >= 0)
                        {
                            switch (Pto)
                            {
                                case "<i>": //las etiquetas de apertura cortan antes de la etiqueta
                                    Encontrado = true; Pos_posible_Pto_Corte = pos_ini + CasosEspecialesPos;
                                    continue;
                                case "<b>":
                                    Encontrado = true; Pos_posible_Pto_Corte = pos_ini + CasosEspecialesPos;
                                    continue;
                                case "<u>":
                                    Encontrado = true; Pos_posible_Pto_Corte = pos_ini + CasosEspecialesPos;
                                    continue;
                                case "</i>": //las etiquetas de cierre cortan despues de la etiqueta
                                    Encontrado = true; Pos_posible_Pto_Corte = pos_ini + CasosEspecialesPos + Pto.Length;
                                    continue;
                                case "</b>":
                                    Encontrado = true; Pos_posible_Pto_Corte = pos_ini + CasosEspecialesPos + Pto.Length;
                                    continue;
                                case "</u>":
                                    Encontrado = true; Pos_posible_Pto_Corte = pos_ini + CasosEspecialesPos + Pto.Length;
                                    continue;
                                default:
                                    break;
                            }
                        }
                    }
                }
                // EsPtoDeCorteValido also rejects every position of 1 or less, so such a cut
                // always goes through BuscaPtoCorte.
                if (!EsPtoDeCorteValido(Texto_Total_linea, Pos_posible_Pto_Corte))
                {
                    Pos_posible_Pto_Corte = BuscaPtoCorte(Texto_Total_linea, Pos_posible_Pto_Corte, SoloAtras, false, GlobalParams);
                }
                return Pos_posible_Pto_Corte;
            }
            return -1;
        }
        //------------------------
        public LinSRT EliminaEspacios_en_blanco_finales_iniciales(LinSRT Linea)
        {
            // Trims both ends of each counted row in place and returns the same object. Nothing is
            // done to an empty line.
            if (!LineaVacia(Linea))
            {
                for (int i = 0; i < LongText(Linea); i++)
                {
                    if (Linea.Texto[i] != string.Empty)
                    {
                        Linea.Texto[i] = Linea.Texto[i].Trim(); // A veces puede quedar un " " al final que no he puesto
                        Linea.Texto[i] = Linea.Texto[i].TrimStart();//Bug ^^ puede quedar un espacio al inicio al eliminar las etiquetas
                    }
                }
                return Linea;
            }
            return Linea;
        }//Fin funcion**
        //---------------------
        public int NumEspaciosContiguos(string Texto, int Pos_ini)
        {
            // Counts the spaces from Pos_ini up to the first other character. Tabs do not count. A
            // Pos_ini at or past the end gives 0. For example, "a]  b" from 2 gives 2.
            int Cont = 0;
            int Fin = Texto.Length; int i = Pos_ini;
            if (Texto != string.Empty)
            {
                while (i < Fin)
                {
                    if (Texto[i] == ' ')
                    { Cont++; i++; }
                    else { i = Fin; }
                }
            }
            return Cont;
        }
        //################################
        public bool Lin_Es_Dialogo(LinSRT Entrada, out int Pos2Guion_Si_Dialogo1Lin)
        { //detectar un dialogo de 1 linea - >con texto< - >con texto<--> SOLO 1 LINEA <---
            // Detects a dialogue in two ways. The first is a single row, tags removed, that starts
            // with a dash and holds a later dash (not doubled, not at the end, and not joined to
            // the word before it), while no row from index 1 on contains a dash. For example, "-
            // Hola. - Adiós." qualifies, and the out value is 8, the second dash. The second way
            // counts rows that start with a dash and fail that test; two or more such rows also
            // make a dialogue. For example, "- Hola" / "- Adiós" gives true with out -1.
            int pos2do_guion = -1; int cont_dospuntiscos = 0;
            int pos_guion = -1; int pos_guion2 = -1;
            bool Hay1Dialogo1Linea = false;
            bool EsYa = false;
            if (!LineaVacia(Entrada))
            {
                for (int i = 0; i < LongText(Entrada); i++)
                {
                    if (Entrada.Texto[i].Contains("-"))
                    {
                        bool Dialog_valido = false;
                        string Dialogo_sinetiq = EliminaEtiquetasSRT_Cadena(Entrada.Texto[i], true, true, true); Dialogo_sinetiq = Dialogo_sinetiq.Trim(); Dialogo_sinetiq = Dialogo_sinetiq.TrimStart();
                        pos_guion = Dialogo_sinetiq.IndexOf("-");
                        if (pos_guion == 0 && Dialogo_sinetiq.Length >= 3)
                        {
                            pos_guion2 = Dialogo_sinetiq.IndexOf("-", (pos_guion + 1));
                            // A second dash right after the first ("--") makes the row fail the
                            // single-row test. The row then counts toward the multi-row count
                            // instead.
                            if ((pos_guion2 - pos_guion) != 1) { Dialog_valido = true; } //no hay 2 guiones seguidos comportamiento normal
                            if (Dialog_valido && pos_guion2 != Dialogo_sinetiq.IndexOf("--", (pos_guion + 1)) && pos_guion2 < Dialogo_sinetiq.Length - 1
                                && (EsSoloLetra_o_digito(Dialogo_sinetiq[(pos_guion2 - 1)]) == false))
                            { //el segundo guion no va pegado a una palabra
                                bool HayVariosGuiones_enel_microdialogo = true;
                                for (int u = 1; u < LongText(Entrada); u++)
                                {
                                    if (Entrada.Texto[u].Contains("-"))
                                    { HayVariosGuiones_enel_microdialogo = false; }
                                }
                                if (HayVariosGuiones_enel_microdialogo)
                                {
                                    EsYa = true; pos2do_guion = pos_guion2;
                                    // When the row has tags, the second dash is found again in the
                                    // tagged row, so the out value can be used directly on Texto.
                                    if (Entrada.Texto[i].Length > (Dialogo_sinetiq.Length))
                                    { //le añado la diferencia de distancia entre la cadena sin etiquetas y la que no
                                        string Renglon_con_Etiquetas = Entrada.Texto[i];
                                        int Hyfin1 = Renglon_con_Etiquetas.IndexOf("-");
                                        int Hyfin2 = Renglon_con_Etiquetas.IndexOf("-", (Hyfin1 + 1));
                                        pos2do_guion = Hyfin2;
                                    }
                                }
                            }
                            else { cont_dospuntiscos += 1; }
                        }
                    }
                }
            }
            Pos2Guion_Si_Dialogo1Lin = pos2do_guion;
            if (EsYa || cont_dospuntiscos >= 2)
            { Hay1Dialogo1Linea = true; }
            return Hay1Dialogo1Linea;
        }
        //---------------------
        public LinSRT Deshace_Dialogo(LinSRT Linea) //-Ya terminala <-----> -y esto.
        {
            // Handles a two-row line in which one row, tags removed, is just "-". This is what
            // remains after an annotation such as "- [risas]" is removed. If both rows are "-",
            // the line becomes empty. If only row 0 is, row 1 without its dash and spaces is
            // appended to row 0's tags. If only row 1 is, row 0 loses its dash and gets row 1's
            // text before the dash, such as a tag. For example, "<i>-" / "- Hola</i>" becomes
            // "<i>Hola</i>". Row 1 is set to null so that the row count drops to 1.
            if (!LineaVacia(Linea) && !LineaSinTexto(Linea) && LongText(Linea) == 2)
            { //inserta espacio y guion de dialogo si procede
                int posguion1renglon = Pos_1a_letra_Texto_con_Etiquetas(Linea.Texto[0]);
                int posguion2renglon = Pos_1a_letra_Texto_con_Etiquetas(Linea.Texto[1]);
                string Cadena1 = EliminaEtiquetasSRT_Cadena(Linea.Texto[0], true, true, true);
                string Cadena2 = EliminaEtiquetasSRT_Cadena(Linea.Texto[1], true, true, true);
                //No puedo cambiar nada de los renglones hasta que este todo comprobado
                //si los dos tienen el guion al principio los uno en el primer renglon
                if (!string.IsNullOrEmpty(Cadena1) && !string.IsNullOrEmpty(Cadena2) && Cadena1.Length >= 1
                    && Cadena1.Trim() == "-" && posguion1renglon >= 0 && Cadena2.Length >= 1 && Cadena2.Trim() == "-" && posguion2renglon >= 0)
                {
                    Linea.Texto[0] = String.Empty;
                    Linea.Texto[1] = null;
                }
                else if (!string.IsNullOrEmpty(Cadena1) && !string.IsNullOrEmpty(Cadena2) && Cadena1.Length >= 1
                    && Cadena1.Trim() == "-" && posguion1renglon >= 0)
                {//Añado en el renglon 2 al inicio lo que haya escrito en el 1 y las etiquetas del renglon 1 si existian
                    int CuatosEspacios2 = NumEspaciosContiguos(Linea.Texto[1], (posguion2renglon + 1));
                    Linea.Texto[0] = (Linea.Texto[0].Substring(0, posguion1renglon).TrimStart()).TrimEnd()
                        + (Linea.Texto[1].Remove(posguion2renglon, (1 + CuatosEspacios2)).TrimStart()).TrimEnd(); //posguion2renglon = al ultimo guion del renglon
                    Linea.Texto[1] = null;
                    //Esta parte ya esta incorporada en el nuevo renglon y le he eliminado el guion y el espacio
                }//y los dos en el segundo renglon
                else if (!string.IsNullOrEmpty(Cadena1) && !string.IsNullOrEmpty(Cadena2) && Cadena2.Length >= 1
                         && Cadena2.Trim() == "-" && posguion2renglon >= 0)
                {
                    //a la primera linea coge lo del final
                    int CuatosEspacios1 = NumEspaciosContiguos(Linea.Texto[0], (posguion1renglon + 1));
                    Linea.Texto[0] = ((Linea.Texto[0].Remove(posguion1renglon, 1 + CuatosEspacios1)).TrimStart()).TrimEnd()
                        + Linea.Texto[1].Substring(0, posguion2renglon);
                    Linea.Texto[1] = null;
                }
            }
            return Linea;
        }//Fin funcion**
        //----------------
        public int Pos_1a_letra_Texto_con_Etiquetas(string Cadena)
        {
            // Returns the index in the tagged row of the first character of its tag-free text. For
            // example, "<i>Hola" gives 3. When that character is i, b or u, the first match can be
            // the letter inside a tag, so the search is repeated past the tag. For example,
            // "<i>idea" first matches 1 and then gives 3, and "</i>idea" gives 4. A row with no
            // text outside its tags gives 0.
            int CaracterDevolver = 0;
            string CadenaNoet = EliminaEtiquetasSRT_Cadena(Cadena, true, true, true);
            if (!string.IsNullOrEmpty(CadenaNoet))
            {
                CaracterDevolver = Cadena.IndexOf(CadenaNoet[0]);
                if (CadenaNoet[0] == 'i' && Cadena.Contains("<i>"))
                {
                    if (CaracterDevolver == Cadena.IndexOf("<i>") + 1) { CaracterDevolver = Cadena.IndexOf(CadenaNoet[0], CaracterDevolver + 2); }
                }
                else if (CadenaNoet[0] == 'b' && Cadena.Contains("<b>"))
                {
                    if (CaracterDevolver == Cadena.IndexOf("<b>") + 1) { CaracterDevolver = Cadena.IndexOf(CadenaNoet[0], CaracterDevolver + 2); }
                }
                else if (CadenaNoet[0] == 'u' && Cadena.Contains("<u>"))
                {
                    if (CaracterDevolver == Cadena.IndexOf("<u>") + 1) { CaracterDevolver = Cadena.IndexOf(CadenaNoet[0], CaracterDevolver + 2); }
                }
                //EXCEP
                else if (CadenaNoet[0] == 'i' && Cadena.Contains("</i>"))
                {
                    if (CaracterDevolver == Cadena.IndexOf("</i>") + 2) { CaracterDevolver = Cadena.IndexOf(CadenaNoet[0], CaracterDevolver + 2); }
                }
                else if (CadenaNoet[0] == 'b' && Cadena.Contains("</b>"))
                {
                    if (CaracterDevolver == Cadena.IndexOf("</b>") + 2) { CaracterDevolver = Cadena.IndexOf(CadenaNoet[0], CaracterDevolver + 2); }
                }
                else if (CadenaNoet[0] == 'u' && Cadena.Contains("</u>"))
                {
                    if (CaracterDevolver == Cadena.IndexOf("</u>") + 2) { CaracterDevolver = Cadena.IndexOf(CadenaNoet[0], CaracterDevolver + 2); }
                }
            }
            return CaracterDevolver;
        }//Fin funcion**
        //---------------------------------
        public LinSRT FusionaLineas(LinSRT LinActual, LinSRT LinSig)
        {
            // Merges two consecutive entries that overlap: when the last row of the current line
            // equals the first row of the next, ignoring tags and case, the result is a clone of
            // the current line followed by the next line's rows from index 1, ending at the next
            // line's Tfin. For example, "Hola" / "qué tal" and "Qué tal" / "bien" give "Hola" /
            // "qué tal" / "bien". Without such an overlap the result is null.
            LinSRT Salida = null;
            try
            {
                if (!LineaSinTexto(LinActual) && !LineaSinTexto(LinSig))
                {
                    string UltCadenaconEtiqu = LinActual.Texto[LongText(LinActual) - 1];
                    string PrimCadenaconEtiqu = LinSig.Texto[0];
                    string UltCadenaSinEtiqu = string.Empty; string PrimCadenaSinEtiqu = string.Empty;
                    UltCadenaSinEtiqu = EliminaEtiquetasSRT_Cadena(UltCadenaconEtiqu, true, true, true);
                    PrimCadenaSinEtiqu = EliminaEtiquetasSRT_Cadena(PrimCadenaconEtiqu, true, true, true);
                    if (string.Compare(UltCadenaSinEtiqu, PrimCadenaSinEtiqu, true, CultureInfo.InvariantCulture) == 0)
                    { //CONCATENAR LINEAS
                        Salida = ClonarLin(LinActual);
                        LinSRT Aux = ClonarLin(LinSig);
                        int Aux_RENGLON = LongText(LinActual);
                        for (int i = 1; i < LongText(Aux); i++)
                        {
                            // The merged rows go after the current line's rows in the 21-slot
                            // clone. An exception from this loop is caught below, and the partly
                            // filled Salida is returned.
                            Salida.Texto[Aux_RENGLON] = Aux.Texto[i];
                            Aux_RENGLON++;
                        }
                        Salida.Tfin = LinSig.Tfin;
                    }
                }
            }
            catch (System.Exception) { }
            return Salida;
        }//Fin funcion**
        //--------------------
        public static LinSRT Elimina_Renglones_null_o_vacios_intermedios(LinSRT Linea)
        {
            // Compacts the rows into a fresh 21-slot line, dropping null rows and rows that are
            // empty or only trailing whitespace, and keeps both times. The whole array is scanned
            // and not just the counted prefix, so rows found after a gap are kept. For example,
            // "a", "", "b" becomes "a", "b". A source with more than 21 kept rows would overflow
            // the new array.
            LinSRT AuxLin = new LinSRT();
            int aux_renglon = 0;
            for (int i = 0; i < Linea.Texto.Length; i++)
            {
                if (Linea.Texto[i] != null && (Linea.Texto[i].TrimEnd()) != string.Empty)
                {
                    AuxLin.Texto[aux_renglon] = Linea.Texto[i];
                    aux_renglon++;
                }
            }
            AuxLin.Tini = Linea.Tini;
            AuxLin.Tfin = Linea.Tfin;
            return AuxLin;
        }
        //--------------------
        public LinSRT EliminaRenglonesNoValidos(LinSRT Linea)
        { //Quita los renglones que solo tienen blancos, etiquetas o guiones de dialogo (lo que queda al borrar anotaciones, nombres o canciones)
            // Keeps only rows that still have text once tags are removed and spaces, tabs and
            // dashes are trimmed from both ends. These are rows left as "- " or "<i></i>" by the
            // other cleaners. The kept rows are then compacted into a fresh 21-slot line.
            LinSRT AuxLin = new LinSRT(Linea.Texto.Length);
            AuxLin.Tini = Linea.Tini;
            AuxLin.Tfin = Linea.Tfin;
            for (int i = 0; i < Linea.Texto.Length; i++)
            {
                if (Linea.Texto[i] != null && EliminaEtiquetasSRT_Cadena(Linea.Texto[i], true, true, true).Trim(' ', '\t', '-') != string.Empty)
                {
                    AuxLin.Texto[i] = Linea.Texto[i];
                }
            }
            AuxLin = Elimina_Renglones_null_o_vacios_intermedios(AuxLin);
            int Pos2Guion;
            // With Eliminar_guion_1linea on, a single remaining row that starts with a dash and is
            // not a single-row dialogue loses its first dash and the spaces after it. For example,
            // "<i>- Hola</i>" becomes "<i>Hola</i>".
            if (global::LimpiaTranscript.Properties.Settings.Default.Eliminar_guion_1linea && LongText(AuxLin) == 1
                && EliminaEtiquetasSRT_Cadena(AuxLin.Texto[0], true, true, true).TrimStart().StartsWith("-") && !Lin_Es_Dialogo(AuxLin, out Pos2Guion))
            { //Un solo renglon que empieza por '- ': ya no es dialogo, se quita el guion
                int PosGuion = AuxLin.Texto[0].IndexOf('-');
                AuxLin.Texto[0] = AuxLin.Texto[0].Remove(PosGuion, 1 + NumEspaciosContiguos(AuxLin.Texto[0], PosGuion + 1));
            }
            return AuxLin;
        }
        //###################
        public LinSRT ArreglaEtiquetasJuntas(LinSRT Linea)
        {
            // Cleans tags in place. Each row loses empty pairs such as "<i></i>", and a tag closed
            // and reopened within the row is merged. A space between the two tags is kept as a
            // single space. A tag closed at the end of one row and reopened at the start of the
            // next is also removed, repeatedly, so one span covers the line break. For example,
            // "<i>Hola</i>" / "<i>adiós</i>" becomes "<i>Hola" / "adiós</i>".
            if (!LineaVacia(Linea))
            {
                int TotRenglones = LongText(Linea);
                for (int u = 0; u < TotRenglones; u++)
                {
                    Linea.Texto[u] = Linea.Texto[u].Replace("<i></i>", string.Empty).Replace("<b></b>", string.Empty).Replace("<u></u>", string.Empty);
                    Linea.Texto[u] = Linea.Texto[u].Replace("</i><i>", string.Empty).Replace("</i> <i>", " "); //arregla i
                    Linea.Texto[u] = Linea.Texto[u].Replace("</b><b>", string.Empty).Replace("</b> <b>", " "); //arregla b
                    Linea.Texto[u] = Linea.Texto[u].Replace("</u><u>", string.Empty).Replace("</u> <u>", " "); //arregla u
                    if (u < TotRenglones - 1)
                    {
                        bool Finalarreglarn = false;
                        while (Finalarreglarn == false)
                        { //Si texto ... texto</i> <i>texto </i> <i> texto
                            Finalarreglarn = true;
                            // The checks ignore case, but the removals cut exactly 4 and 3
                            // characters, the lengths of "</i>" and "<i>".
                            if (Linea.Texto[u].EndsWith("</i>", StringComparison.InvariantCultureIgnoreCase)
                                && Linea.Texto[u + 1].StartsWith("<i>", StringComparison.InvariantCultureIgnoreCase))
                            { Linea.Texto[u] = Linea.Texto[u].Remove(Linea.Texto[u].Length - 4); Linea.Texto[u + 1] = Linea.Texto[u + 1].Remove(0, 3); Finalarreglarn = false; }
                            if (Linea.Texto[u].EndsWith("</b>", StringComparison.InvariantCultureIgnoreCase)
                                && Linea.Texto[u + 1].StartsWith("<b>", StringComparison.InvariantCultureIgnoreCase))
                            { Linea.Texto[u] = Linea.Texto[u].Remove(Linea.Texto[u].Length - 4); Linea.Texto[u + 1] = Linea.Texto[u + 1].Remove(0, 3); Finalarreglarn = false; }
                            if (Linea.Texto[u].EndsWith("</u>", StringComparison.InvariantCultureIgnoreCase)
                                && Linea.Texto[u + 1].StartsWith("<u>", StringComparison.InvariantCultureIgnoreCase))
                            { Linea.Texto[u] = Linea.Texto[u].Remove(Linea.Texto[u].Length - 4); Linea.Texto[u + 1] = Linea.Texto[u + 1].Remove(0, 3); Finalarreglarn = false; }
                        }
                    }
                }
            }
            return Linea;
        }//Fin funcion**
        //-------------------
        public static float Convierte_a_Tiempo(string Tstring)
        {//Funciona para SRT '00:00:18,143' -> 00:00:18,143->| 00=  |18=  |,143=|
            // Reads fixed positions of "HH:MM:SS,mmm" and returns seconds. For example,
            // "00:01:18,143" gives 0 + 60 + 18 + 0.143 = 78.143. The hours must stay below 10:
            // hours times 3600 goes through Convert.ToInt16, which throws OverflowException above
            // 32767.
            float T; int T_hor, T_min, T_sec; float T_mils;
            string Shor = Tstring.Substring(0, 2);
            string Smin = Tstring.Substring(3, 2);
            string Ssec = Tstring.Substring(6, 2);
            string Smils = Tstring.Substring(9, 3);
            T_hor = Convert.ToInt16((Convert.ToSingle(Shor) * 3600));
            T_min = Convert.ToInt16((Convert.ToSingle(Smin) * 60));
            T_sec = Convert.ToInt16((Convert.ToSingle(Ssec)));
            T_mils = Convert.ToSingle(Smils) * 0.001f;
            T = T_hor + T_min + T_sec + T_mils;
            return T;
        }
        //----------------------
        public string Convierte_a_Tstring(float Tiempo)
        {
            // Turns seconds back into "HH:MM:SS,mmm". For example, 78.143 gives hours 0, minutes
            // floor(1.30) = 1, seconds floor(78.143 - 60) = 18 and milliseconds 143.
            // Convert.ToInt16 rounds the fraction times 1000 to the nearest integer, which absorbs
            // float error such as 142.99. Each field is zero-padded, and the Substring calls keep
            // at most 2 digits per field and 3 for milliseconds.
            int T_hor, T_min, T_sec, T_mils;
            T_hor = Convert.ToInt16(Math.Floor(Tiempo / 3600));
            T_min = Convert.ToInt16(Math.Floor(Tiempo / 60) - T_hor * 60);
            T_sec = Convert.ToInt16(Math.Floor(Tiempo - T_hor * 60 * 60 - T_min * 60));
            T_mils = Convert.ToInt16((Tiempo - T_hor * 60 * 60 - T_min * 60 - T_sec) * 1000);
            string Tstring;
            string Shor = Convert.ToString(T_hor);
            string Smin = Convert.ToString(T_min);
            string Ssec = Convert.ToString(T_sec);
            string Smils = Convert.ToString(T_mils);
            if (Shor.Length <= 1) { Shor = "0" + Shor; }
            if (Smin.Length <= 1) { Smin = "0" + Smin; }
            if (Ssec.Length <= 1) { Ssec = "0" + Ssec; }
            if (Smils.Length <= 1) { Smils = "00" + Smils; }
            if (Smils.Length == 2) { Smils = "0" + Smils; }
            Tstring = Shor.Substring(0, 2) + ":" + Smin.Substring(0, 2) + ":" + Ssec.Substring(0, 2) + "," + Smils.Substring(0, 3);
            return Tstring;
        }//Fin funcion**
        //-------------
        public float Convierte_a_Tiempo_ASS(string Tstring)
        {//Funciona para ASS '0:00:18.14' -> 0:00:18.14->| 0=  |00=  |18=  |.14=|
            // Reads the ASS form "H:MM:SS.cc": one hour digit and centiseconds. For example,
            // "0:00:18.14" gives 18.14 seconds.
            float T; int T_hor, T_min, T_sec; float T_mils;
            string Shor = Tstring.Substring(0, 1);
            string Smin = Tstring.Substring(2, 2);
            string Ssec = Tstring.Substring(5, 2);
            string Smils = Tstring.Substring(8, 2);
            T_hor = Convert.ToInt16((Convert.ToSingle(Shor) * 3600));
            T_min = Convert.ToInt16((Convert.ToSingle(Smin) * 60));
            T_sec = Convert.ToInt16((Convert.ToSingle(Ssec)));
            T_mils = Convert.ToSingle(Smils) * 0.01f;
            T = T_hor + T_min + T_sec + T_mils;
            return T;
        }
        //###################
        public string PasaTodo_a_1Renglon_SaltosLinea(LinSRT Linea)
        {
            // Joins the counted rows with "\n", with no trailing newline. An empty line gives "".
            string CadenaSalida = string.Empty;
            if (!LineaVacia(Linea))
            {
                for (int i = 0; i < LongText(Linea); i++)
                {
                    CadenaSalida += Linea.Texto[i];
                    if (i < LongText(Linea) - 1) { CadenaSalida += "\n"; }
                }
            }
            return CadenaSalida;
        }
        //-----------------------
        public int LongCharTotal(LinSRT Linea, bool SinTags)
        {
            // Total characters over the counted rows. With SinTags each row is measured by
            // LongTextRenglon_NoMarksSRT, without i/b/u tags and trimmed. An empty line gives -1,
            // which callers can tell apart from a timed line with no text, which gives 0.
            int LonTotalText = -1;
            if (!LineaVacia(Linea))
            {
                LonTotalText = 0;
                for (int i = 0; i < LongText(Linea); i++)
                {
                    if (SinTags)
                    {
                        LonTotalText += LongTextRenglon_NoMarksSRT(Linea.Texto[i]);
                    }
                    else
                    {
                        LonTotalText += Linea.Texto[i].Length;
                    }
                }
            }
            return LonTotalText;
        }//Fin funcion**
        /// <summary>
        /// True for ASCII letters, lowercase "ñ", the apostrophe and any Unicode digit. Accented
        /// letters and "Ñ" give false, so they end the word read by Texto_Antes_Del_Caracter.
        /// </summary>
        public bool EsSoloLetra_o_digito(char c)
        {
            if ((c >= 'A' && c <= 'Z')
                || (c >= 'a' && c <= 'z')
                || (c == 'ñ' || c == '\'')
                || (Char.IsDigit(c)))
            { return true; }//Devuelve si es letra o comilla ' o digito
            return false;
        }
        /// <summary>
        /// A cut is valid only when the character just before it is in this punctuation list or is
        /// a space. Positions 0 and 1 are always rejected. For example, in "Hola, tú" position 5 is
        /// valid because index 4 is a comma.
        /// </summary>
        private bool EsPtoDeCorteValido(string Texto_Completo_Linea, int Pos_posible_Pto_Corte)
        {
            StringCollection PtosValidible = new StringCollection();
            string[] Validos = new string[] { ".", ";", ",", "-", ":", "?", "!", "¿", "!", "*", "¶", "\"", " " };
            PtosValidible.AddRange(Validos);
            bool Es_Valido = false;
            if (Pos_posible_Pto_Corte > 1)
            {
                string st = Texto_Completo_Linea.Substring(Pos_posible_Pto_Corte - 1, 1);
                if (PtosValidible.Contains(st))
                {
                    Es_Valido = true;
                }
            }
            return Es_Valido;
        }
    }
}
