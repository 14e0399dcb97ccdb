/*
 * A modal settings dialog that copies values from the shared GlobalParamTAC object and from
 * Properties.Settings.Default into its controls on Load, and writes them back when Aceptar is
 * pressed. Loading runs in a fixed order: control values first, then the localized string arrays,
 * then the captions and tooltips that read those arrays. The exception and abbreviation lists
 * travel as text: a StringCollection is flattened into a delimited string for editing, then parsed
 * back into a collection on Apply or Aceptar. The checkboxes, Clear buttons, output-extension box
 * and radio buttons change Properties.Settings.Default as soon as they are used, whether or not
 * the dialog is accepted. The form background is painted as a horizontal gradient between two
 * colors.
 */
namespace LimpiaTranscript
{
    using System.Collections.Specialized;
    using System.Drawing.Imaging;
    using System.Drawing.Drawing2D;
    using System.Deployment.Application;
    using System;
    using System.Windows.Forms;
    using System.Text.RegularExpressions;
    using System.Drawing;
    
    public partial class Advanced_Options : Form
    {
        // Declaraciones:
        public GlobalParamTAC GP;
        
        // Se guardan los Mensajes/labels/tips en las variables string:
        public string[] C = new string[15];
        /// <summary>
        /// The initial 15-slot arrays are replaced as a whole by the out parameters of
        /// Localizacion, so their starting size does not limit the indexes read later.
        /// </summary>
        public string[] M = new string[15];
        public string[] T = new string[15];
        /// <summary>
        /// Left and right stops of the background gradient, exposed through BeginColor and
        /// EndColor.
        /// </summary>
        private Color cLeft = Color.FromArgb(225, 238, 255);
        private Color cRight = Color.FromArgb(153, 195, 255);

        /// <summary>
        /// Call constructor
        /// </summary>
        /// <param name="Parametros_Globales"></param>
        public Advanced_Options(GlobalParamTAC Parametros_Globales)
        {
            // GP must be set before the form loads, because the Load handler and every Get/Set
            // helper read and write through it.
            GP = Parametros_Globales;
            InitializeComponent();
        }
        
        private void Advanced_Options_Load(object sender, EventArgs e)
        {
            // Control values are filled before the localized text is loaded. Localization must
            // come before the two calls after it, since those index into C and T, which it fills.
            Actualizar_Controles_AdT();
            Actualiza_Texto_Mensajes();
            Actualiza_Texto_Controles();
            Actualiza_ToolTips();
        }

        private void Aceptar_Click(object sender, EventArgs e)
        {
            // The form's values go to GP and the settings before the dialog closes, so the caller
            // sees the updated values once ShowDialog returns OK.
            Actualizar_Valores_AdT();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void Default_Settings_Click(object sender, EventArgs e)
        {
            // Resets the advanced options held in GP, then re-reads them so the controls show the
            // reset values at once.
            GP.Defaults_Opciones_Avanzadas();
            Actualizar_Controles_AdT();
        }
        
        private void Actualiza_Texto_Mensajes()
        {
            string[] E;
            // Only the M, C and T arrays are kept here; E is filled by the call but not stored
            // anywhere.
            GP.IDIOMA.Localizacion(GP.Current_Language, "Advanced_Options", string.Empty, string.Empty, string.Empty, out M, out C, out E, out T);
        }
        
        /// <summary>
        /// Copies GP and the settings into the controls. NumericUpDown.Value throws if a stored
        /// value is outside that control's Minimum/Maximum, as set in the designer (for example
        /// 2–10 for NumeroDivLin and 1–300 for the percentage).
        /// </summary>
        private void Actualizar_Controles_AdT()
        {
            NumeroDivLin.Value = GP.NumMaxLinTexto_perSub;
            Set_ModoExtension();
            ExtenderLong_Porcentaje_Num.Value = Convert.ToDecimal(GP.Porcentaje_Extension);
            ExtenderLong_Forzar_Num.Value = Convert.ToDecimal(GP.Forzar_para_NumRenglonesMax);
            Num_TamMinVent.Value = GP.TamMinVentana;
            NUM_posMinVent.Value = GP.PosMinVentana;
            NUM_CharMinVent.Value = GP.NumCharMin_PosMinVentana;
            NUM_Coeff_Vent.Value = Convert.ToDecimal(GP.Coeff_Ajuste_Ventana);
            Set_Encoding();
            Set_Output_FileName_Extension();
            // Setting Checked here also raises the CheckedChanged handlers, which write the same
            // value straight back to the settings.
            checkBox_is_Active_List_Exceptions.Checked = Properties.Settings.Default.Is_Activated_Exception_List;
            checkBox_is_Active_List_Abreviations.Checked = Properties.Settings.Default.Is_Activated_Lista_Abreviaciones;

            // A null list leaves the textbox with whatever text it already had, instead of
            // clearing it.
            if (Properties.Settings.Default.Exception_List != null)
            {
                textBox_List_of_Exceptions.Text = ConvierteColeccion_ListaExcepciones_a_String(Properties.Settings.Default.Exception_List);
            }

            if (Properties.Settings.Default.Lista_Abreviaciones != null)
            {
                textBox_List_of_Abbreviations.Text = ConvierteColeccion_ListaAbreviaturas_a_String(Properties.Settings.Default.Lista_Abreviaciones);
            }
        }

        /// <summary>
        /// Reverses Actualizar_Controles_AdT. Integer fields go through Convert.ToInt16, and the
        /// coefficient is stored as a float. For example, NUM_Coeff_Vent showing 1.5 becomes 1.5f.
        /// </summary>
        private void Actualizar_Valores_AdT()
        {
            GP.NumMaxLinTexto_perSub = Convert.ToInt16(NumeroDivLin.Value);
            Get_ModoExtension();
            GP.Porcentaje_Extension = Convert.ToInt16(ExtenderLong_Porcentaje_Num.Value);
            GP.Forzar_para_NumRenglonesMax = Convert.ToInt16(ExtenderLong_Forzar_Num.Value);
            GP.TamMinVentana = Convert.ToInt16(Num_TamMinVent.Value);
            GP.PosMinVentana = Convert.ToInt16(NUM_posMinVent.Value);
            GP.NumCharMin_PosMinVentana = Convert.ToInt16(NUM_CharMinVent.Value);
            GP.Coeff_Ajuste_Ventana = Convert.ToSingle(NUM_Coeff_Vent.Value);
            Get_Encoding();
            // Calling both Apply handlers here saves whatever is typed in the list boxes, even if
            // the user never pressed Apply on those tabs.
            button_Exceptions_Apply_Click(this, EventArgs.Empty);
            button_Abbreviations_Apply_Click(this, EventArgs.Empty);
        }
        
        /// <summary>
        /// C holds the localized captions from Actualiza_Texto_Mensajes, indexed by position.
        /// Indexes 26 and 27 are shared by the Clear and Apply buttons on the two list tabs.
        /// </summary>
        private void Actualiza_Texto_Controles()
        {
            this.Text = C[0];

            Label_NMaxLin_Text_sub.Text = C[1];
            TamVentanaMin.Text = C[2];
            CoeffAjusteVentanaLong.Text = C[3];
            PosIniMinVentana.Text = C[4];
            Label_Start_pos_min.Text = C[5];
            Label_Chars.Text = C[6];
            Default_Settings.Text = C[7];
            Aceptar.Text = C[8];

            label_Encoding_INPUT.Text = C[9];
            label_Encoding_OUTPUT.Text = C[10];
            label_Encoding_NAMES.Text = C[11];

            Label_Config_DivJoin.Text = C[12];
            groupBox_ExtensionLongText.Text = C[13];
            groupBox_ConfigBuscarPtoCorte.Text = C[14];
            ExtenderLong_Nunca_Checkbox.Text = C[15];
            ExtenderLong_Porcentaje_Checkbox.Text = C[16];
            ExtenderLong_Porcentaje_EndLabel.Text = C[17];
            ExtenderLong_Forzar_Checkbox.Text = C[18];
            ExtenderLong_Forzar_EndLabel.Text = C[19];
            groupBox_TextEncoding.Text = C[20];
            tabPage_Smart_Join_Split.Text = C[21];
            tabPage_Exceptions.Text = C[22];
            tabPage_General.Text = C[23];
            tabPage_Abbreviations.Text = C[24];
            checkBox_is_Active_List_Exceptions.Text = C[25];
            button_Exceptions_Clear.Text = C[26];
            button_Abbreviations_Clear.Text = C[26];
            button_Exceptions_Apply.Text = C[27];
            button_Abbreviations_Apply.Text = C[27];
            checkBox_is_Active_List_Abreviations.Text = C[28];
            groupBox_Extension_Salida.Text = C[29];
            radioButton_set_Extension.Text = C[30];
            radioButton_set_overwriteFileName.Text = C[31];
        }

        private void Actualiza_ToolTips()
        {
            // Several controls share one tooltip entry: T[6] is used by all three encoding labels,
            // and T[8] and T[9] cover each extension option's radio button, number box and end
            // label.
            toolTip1.SetToolTip(Label_NMaxLin_Text_sub, T[0]);
            toolTip1.SetToolTip(TamVentanaMin, T[1]);
            toolTip1.SetToolTip(CoeffAjusteVentanaLong, T[2]);
            toolTip1.SetToolTip(PosIniMinVentana, T[3]);
            toolTip1.SetToolTip(Label_Start_pos_min, T[4]);
            toolTip1.SetToolTip(Default_Settings, T[5]);
            toolTip1.SetToolTip(label_Encoding_INPUT, T[6]);
            toolTip1.SetToolTip(label_Encoding_OUTPUT, T[6]);
            toolTip1.SetToolTip(label_Encoding_NAMES, T[6]);
            toolTip1.SetToolTip(ExtenderLong_Nunca_Checkbox, T[7]);
            toolTip1.SetToolTip(ExtenderLong_Porcentaje_Checkbox, T[8]);
            toolTip1.SetToolTip(ExtenderLong_Porcentaje_Num, T[8]);
            toolTip1.SetToolTip(ExtenderLong_Porcentaje_EndLabel, T[8]);
            toolTip1.SetToolTip(ExtenderLong_Forzar_Checkbox, T[9]);
            toolTip1.SetToolTip(ExtenderLong_Forzar_Num, T[9]);
            toolTip1.SetToolTip(ExtenderLong_Forzar_EndLabel, T[9]);
            toolTip1.SetToolTip(textBox_List_of_Exceptions, T[10]);
            toolTip1.SetToolTip(checkBox_is_Active_List_Exceptions, T[10]);
            toolTip1.SetToolTip(textBox_List_of_Abbreviations, T[11]);
            toolTip1.SetToolTip(checkBox_is_Active_List_Abreviations, T[11]);
            toolTip1.SetToolTip(radioButton_set_Extension, T[12]);
            toolTip1.SetToolTip(textBox_Extension_Salida, T[12]);
            toolTip1.SetToolTip(radioButton_set_overwriteFileName, T[13]);
        }

        /// <summary>
        /// Maps the radio buttons to the mode strings "Nunca", "Extender" and "Forzar". If none is
        /// checked, GP.Modo_Extension_Long keeps its previous value.
        /// </summary>
        private void Get_ModoExtension()
        {
            if (this.ExtenderLong_Nunca_Checkbox.Checked == true)
            {
                GP.Modo_Extension_Long = "Nunca";
            }
            else if (this.ExtenderLong_Porcentaje_Checkbox.Checked == true)
            {
                GP.Modo_Extension_Long = "Extender";
            }
            else if (this.ExtenderLong_Forzar_Checkbox.Checked == true)
            {
                GP.Modo_Extension_Long = "Forzar";
            }
        }

        /// <summary>
        /// The inverse of Get_ModoExtension. A mode string that matches none of the three cases
        /// leaves the radio buttons as they are; the designer has the "Nunca" option checked by
        /// default.
        /// </summary>
        private void Set_ModoExtension()
        {
            switch (GP.Modo_Extension_Long)
            {
                case "Nunca":
                    this.ExtenderLong_Nunca_Checkbox.Checked = true;
                    this.ExtenderLong_Porcentaje_Checkbox.Checked = false;
                    this.ExtenderLong_Forzar_Checkbox.Checked = false;
                    break;

                case "Extender":
                    this.ExtenderLong_Nunca_Checkbox.Checked = false;
                    this.ExtenderLong_Porcentaje_Checkbox.Checked = true;
                    this.ExtenderLong_Forzar_Checkbox.Checked = false;
                    break;

                case "Forzar":
                    this.ExtenderLong_Nunca_Checkbox.Checked = false;
                    this.ExtenderLong_Porcentaje_Checkbox.Checked = false;
                    this.ExtenderLong_Forzar_Checkbox.Checked = true;
                    break;
            }
        }

        #region Get/Set Encoding:
        private void Get_Encoding()
        {
            // Stores the selected combo box texts, which come from the drop-down lists loaded from
            // resources.
            GP.Charset_INPUT = Selected_Encoding_INPUT.Text;
            GP.Charset_OUTPUT = Selected_Encoding_OUTPUT.Text;
            GP.Charset_NAMES = Selected_Encoding_NAMES.Text;
        } //-- End Get_Encoding -/

        private void Set_Encoding()
        {
            // If any one of the three charset names is null or empty, GP.Defaults_Charsets is
            // called before the combo boxes are filled.
            if (string.IsNullOrEmpty(GP.Charset_INPUT) || string.IsNullOrEmpty(GP.Charset_OUTPUT) || string.IsNullOrEmpty(GP.Charset_NAMES))
            {
                GP.Defaults_Charsets();
            }
            
            Selected_Encoding_INPUT.Text = GP.Charset_INPUT;
            Selected_Encoding_OUTPUT.Text = GP.Charset_OUTPUT;
            Selected_Encoding_NAMES.Text = GP.Charset_NAMES;
        } //-- End Set_Encoding -/
        #endregion

        #region Manage Textbox_List_of_Abbreviations/Exceptions:

        /// <summary>
        /// Setting the textbox text raises TextChanged, which writes the same value back to
        /// Output_FileName_Extension_TAC. Each radio assignment also raises a handler that writes
        /// Sobreescribir_Entrada.
        /// </summary>
        private void Set_Output_FileName_Extension()
        {
            this.textBox_Extension_Salida.Text = Properties.Settings.Default.Output_FileName_Extension_TAC;
            if (Properties.Settings.Default.Sobreescribir_Entrada == true)
            {
                this.radioButton_set_Extension.Checked = false;
                this.radioButton_set_overwriteFileName.Checked = true;
            }
            else
            {
                this.radioButton_set_Extension.Checked = true;
                this.radioButton_set_overwriteFileName.Checked = false;
            }
        } //-- End Set_Output_FileName_Extension -/

        private void checkBox_is_Active_List_Exceptions_CheckedChanged(object sender, EventArgs e)
        {
            // Writes to the settings immediately, so the change stays in
            // Properties.Settings.Default even if the dialog is closed without Aceptar.
            Properties.Settings.Default.Is_Activated_Exception_List = checkBox_is_Active_List_Exceptions.Checked;
        }

        private void button_Exceptions_Clear_Click(object sender, EventArgs e)
        {
            // Clears both the textbox and the stored list right away, not when Aceptar is pressed.
            textBox_List_of_Exceptions.Text = string.Empty;
            Properties.Settings.Default.Exception_List = new StringCollection();
        }
        
        private void button_Exceptions_Apply_Click(object sender, EventArgs e)
        {
            StringCollection Nombres_Formateados = new StringCollection();
            // The stored list is replaced only when parsing reports success. For example, text
            // made only of delimiters such as ";,;" returns false, and the previous list is kept.
            if (Import_from_textbox_Exceptions(this.textBox_List_of_Exceptions.Text, out Nombres_Formateados))
            {
                Properties.Settings.Default.Exception_List = Nombres_Formateados;
            }
        }
        
        /// <summary>
        /// Splits the text on ';', ',' or a newline and trims each piece. For example, "uno;
        /// dos,\r\n tres" gives [uno, dos, tres]. Empty text returns true with an empty collection.
        /// Text with no delimiter becomes a single entry.
        /// </summary>
        private static bool Import_from_textbox_Exceptions(string Str_Nombres_Sin_Formatear, out StringCollection Nombres_Formateados)
        {
            bool Correct_data = false;
            string Str1 = Str_Nombres_Sin_Formatear;
            Nombres_Formateados = new StringCollection();
            string[] Letter_del = {";", ",", Environment.NewLine};
            string[] str_Formateada = new string[1];

            Str1 = Str1.Trim();
            Str1 = Str1.TrimStart(null);

            if ((Str1 == null) || Str1 == string.Empty)
            {
                str_Formateada = new string[0];
                Correct_data = true;
            }
            else if ((Str1.Contains(";")) || (Str1.Contains(",")) || (Str1.Contains(Environment.NewLine)))
            {
                // RemoveEmptyEntries drops pieces of length zero, but whitespace-only pieces such
                // as the "  " in "a;  ;b" survive here and are filtered out in the loop below.
                str_Formateada = Str1.Split(Letter_del, StringSplitOptions.RemoveEmptyEntries);
            }
            else if (Str1.Length > 0)
            {
                str_Formateada[0] = Str1;
            }
            else
            {
                Correct_data = false;
            }

            // This stays false when splitting produced no pieces, which happens when the text was
            // made only of delimiters.
            if (str_Formateada.Length > 0)
            {
                Correct_data = true;
                foreach (string m in str_Formateada)
                {
                    if (m.Trim() != string.Empty) Nombres_Formateados.Add(m.Trim().TrimStart(new char[0]));
                }
            }
            return Correct_data;
        }

        
        /// <summary>
        /// Joins the entries as "x ; y ; " and adds a line break once the running total of entry
        /// lengths reaches 40. The separators are not counted in that total. The trailing " ; " is
        /// harmless when the text is read back, because that parse drops empty and blank pieces.
        /// </summary>
        private static string ConvierteColeccion_ListaExcepciones_a_String(StringCollection Lista_Excepciones_Actual)
        {
            string Retornado = string.Empty;
            int LineLen = 0;
            if ((Lista_Excepciones_Actual != null) && (Lista_Excepciones_Actual.Count > 0))
            {
                foreach (string m in Lista_Excepciones_Actual)
                {
                    LineLen = LineLen + m.Length;
                    Retornado = Retornado + m + " ; ";
                    if (LineLen >= 40)
                    {
                        Retornado += Environment.NewLine;
                        LineLen = 0;
                    }
                }
            }
            return Retornado;
        }

        /// <summary>
        /// Changing these colors does not repaint the form; the new value is used at the next
        /// Paint.
        /// </summary>
        public Color BeginColor
        {
            get
            {
                return cLeft;
            }
            set
            {
                cLeft = value;
            }
        }

        public Color EndColor
        {
            get
            {
                return cRight;
            }
            set
            {
                cRight = value;
            }
        }


        private void Advanced_Options_Paint(Object sender, PaintEventArgs e)
        {
            // Gradient runs horizontally from cLeft at x = 0 to cRight at the form's full width,
            // and covers the whole form rectangle.
            LinearGradientBrush brush = new LinearGradientBrush(new Point(0, 0), new Point(this.Width, 0), cLeft, cRight);
            Rectangle rect = new Rectangle(0, 0, this.Width, this.Height);
            e.Graphics.FillRectangle(brush, rect);
            brush.Dispose();
        }

        private void checkBox_is_Active_List_Abreviations_CheckedChanged(object sender, EventArgs e)
        {
            // Writes to the settings immediately, just as the exception-list checkbox does.
            Properties.Settings.Default.Is_Activated_Lista_Abreviaciones = checkBox_is_Active_List_Abreviations.Checked;
        }

        private void button_Abbreviations_Clear_Click(object sender, EventArgs e)
        {
            textBox_List_of_Abbreviations.Text = string.Empty;
            // Clears the textbox and replaces the stored list with an empty one right away.
            Properties.Settings.Default.Lista_Abreviaciones = new StringCollection();
        }
        
        private void button_Abbreviations_Apply_Click(object sender, EventArgs e)
        {
            StringCollection Nombres_Formateados = new StringCollection();
            // The list is kept when parsing returns false, with the same rule as the exception
            // list.
            if (Import_from_textbox_Abreviaciones(this.textBox_List_of_Abbreviations.Text, out Nombres_Formateados))
            {
                Properties.Settings.Default.Lista_Abreviaciones = Nombres_Formateados;
            }
        }
        
        /// <summary>
        /// Uses the same split and trim rules as Import_from_textbox_Exceptions, but every period
        /// is removed from each piece. For example, "est., Sr." gives [est, Sr]. A piece that is
        /// only periods, such as "..", is dropped.
        /// </summary>
        public static bool Import_from_textbox_Abreviaciones(string Str_Nombres_Sin_Formatear, out StringCollection Nombres_Formateados)
        {
            bool Correct_data = false;
            string Str1 = Str_Nombres_Sin_Formatear;
            Nombres_Formateados = new StringCollection();
            string[] Letter_del = {";", ",", Environment.NewLine};
            string[] str_Formateada = new string[1];

            Str1 = Str1.Trim();
            Str1 = Str1.TrimStart(null);

            if ((Str1 == null) || Str1 == string.Empty)
            {
                str_Formateada = new string[0];
                Correct_data = true;
            }
            else if ((Str1.Contains(";")) || (Str1.Contains(",")) || (Str1.Contains(Environment.NewLine)))
            {
                str_Formateada = Str1.Split(Letter_del, StringSplitOptions.RemoveEmptyEntries);
            }
            else if (Str1.Length > 0)
            {
                str_Formateada[0] = Str1;
            }
            else
            {
                Correct_data = false;
            }

            if (str_Formateada.Length > 0)
            {
                Correct_data = true;
                foreach (string m in str_Formateada)
                {
                    // Prepare the abreviations in this format:
                    // (period at the end, but scape before saving on Regex expresion:)
                    // ej. "est." -> This runs "este" or "esta"
                    if (m.Replace(".", string.Empty).Trim() != string.Empty) Nombres_Formateados.Add(m.Replace(".", string.Empty).Trim().TrimStart(new char[0]));
                }
            }
            return Correct_data;
        }

        /// <summary>
        /// Writes each abbreviation back with a period, as " est.  ; ". The import step removes
        /// those periods again, so loading and applying without edits gives back the same entries.
        /// Line breaks follow the same 40-character running total as the exception list.
        /// </summary>
        private static string ConvierteColeccion_ListaAbreviaturas_a_String(StringCollection Lista_Abreviaturas_Actual)
        {
            string Retornado = string.Empty;
            int LineLen = 0;
            if ((Lista_Abreviaturas_Actual != null) && (Lista_Abreviaturas_Actual.Count > 0))
            {
                foreach (string m in Lista_Abreviaturas_Actual)
                {
                    LineLen = LineLen + m.Length;
                    Retornado = Retornado + " " + m + ".  ; ";
                    if (LineLen >= 40)
                    {
                        Retornado += Environment.NewLine;
                        LineLen = 0;
                    }
                }
            }
            return Retornado;
        }
        #endregion

        private void radioButton_set_Extension_CheckedChanged(object sender, EventArgs e)
        {
            Enable_or_not_TextBox_Extension_Salida();
            // Writes false every time this button's checked state changes, whether it became
            // checked or unchecked.
            Properties.Settings.Default.Sobreescribir_Entrada = false;
        }

        private void radioButton_set_overwriteFileName_CheckedChanged(object sender, EventArgs e)
        {
            Enable_or_not_TextBox_Extension_Salida();
            // Writes true every time this button's checked state changes, in either direction.
            Properties.Settings.Default.Sobreescribir_Entrada = true;
        }

        private void textBox_Extension_Salida_TextChanged(object sender, EventArgs e)
        {
            // Saves each edit at once, including the assignment made by
            // Set_Output_FileName_Extension while the form loads.
            Properties.Settings.Default.Output_FileName_Extension_TAC = this.textBox_Extension_Salida.Text;
        }
        
        private void Enable_or_not_TextBox_Extension_Salida()
        {
            // The extension box can be edited only while the set-extension option is chosen;
            // choosing overwrite disables it but keeps its text.
            if (this.radioButton_set_Extension.Checked == true) this.textBox_Extension_Salida.Enabled = true;
            else this.textBox_Extension_Salida.Enabled = false;
        }
    }
}
