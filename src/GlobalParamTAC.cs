/*
 * Holds the cleaner's options as public fields and moves them to and from the application's
 * Properties.Settings.Default store. The Defaults_ methods reset groups of values. Some of them
 * write fields, while the exception and abbreviation lists are written straight into the settings.
 * CargaParams copies settings into the fields, fills in missing settings and builds the
 * localization object. GuardaParams copies fields back into the settings but does not call Save,
 * so persisting them to disk is left to the caller.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace LimpiaTranscript
{
    #region SETTINGS.Default
    public class GlobalParamTAC
    {
        /// <summary>
        /// Loaded from Chars_per_Line; the default is 44.
        /// </summary>
        public int NumMaxChar;
        /// <summary>
        /// Replaced with a new Localization on every CargaParams call.
        /// </summary>
        public Localization IDIOMA;
        /// <summary>
        /// GuardaParams writes this to Idioma_actual. CargaParams assigns it only when a missing
        /// custom language falls back to the previous one, and otherwise leaves it unchanged.
        /// </summary>
        public string Current_Language;

        //Advanced Options (to be changed via "SETTINGS.Default")
        public int NumMaxLinTexto_perSub;
        public string Modo_Extension_Long;
        public int Porcentaje_Extension;
        public int Forzar_para_NumRenglonesMax;
        public int TamMinVentana;
        public int PosMinVentana;
        public int NumCharMin_PosMinVentana;
        public float Coeff_Ajuste_Ventana;
        public string Charset_INPUT;
        public string Charset_OUTPUT;
        public string Charset_NAMES;
        public bool Reemplaza_Antes_o_Despues;
        //Replacing words
        public bool Reemplazo_Simple;

        public string Reemplazo_IN;
        public string Reemplazo_OUT;

        public bool Arreglar_los_Nombres;
        /// <summary>
        /// After a load or save this field and the setting refer to the same StringCollection, so
        /// edits to the collection change the stored setting too. The same holds for
        /// Exclamaciones_Almacenadas.
        /// </summary>
        public StringCollection Nombres_Almacenados;

        public bool Eliminar_las_Exclamaciones;
        public StringCollection Exclamaciones_Almacenadas;

        //Fixing Common CC Errors
        public bool Arreglar_Errores_CC;
        /// <summary>
        /// Only the master flag Arreglar_Errores_CC is persisted. These three are set to true
        /// together on every default and every load.
        /// </summary>
        public bool Arreglar_Error_CC_1, Arreglar_Error_CC_2, Arreglar_Error_CC_3;


        #region Load/Save SETTINGS.Default

        /// <summary>
        /// Does not touch the replacement options; Defaults_Reemplazar resets those separately.
        /// </summary>
        public void Defaults_Opciones_Avanzadas()   //set the Defaults
        {
            NumMaxChar = 44;
            NumMaxLinTexto_perSub = 2;

            Modo_Extension_Long = "Nunca";
            Porcentaje_Extension = 5;
            Forzar_para_NumRenglonesMax = 2;

            //Window sizes
            TamMinVentana = 6; PosMinVentana = 10; NumCharMin_PosMinVentana = 20; Coeff_Ajuste_Ventana = 8;

            Defaults_Charsets();
            Default_Exception_List();
            Defaults_Lista_Abreviaturas();
        }
        public void Defaults_Charsets()
        {
            Charset_INPUT = "AUTO";
            Charset_OUTPUT = "ANSI";
            Charset_NAMES = "AUTO";
        }

        ///<summary>Initializes the Exception_List property with a select few defaults</summary>
        public void Default_Exception_List()
        {
            // The list is filled but left inactive, so switching it on later finds the two entries
            // already there.
            Properties.Settings.Default.Is_Activated_Exception_List = false;

            // A new collection replaces any existing one rather than appending, so repeated calls
            // never duplicate entries.
            Properties.Settings.Default.Exception_List = new StringCollection();
            Properties.Settings.Default.Exception_List.Add("beep");
            Properties.Settings.Default.Exception_List.Add("bleep");
        }

        public void Defaults_Lista_Abreviaturas()
        {
            // Entries are stored without a trailing period.
            string[] DEFAULTS = { "Mrs", "Mr", "Ms", "Prof", "Dr", "St", "Sr", "Jr", "etc", "Corp", "Inc" };
            StringCollection tmp = new StringCollection();
            tmp.AddRange(DEFAULTS);

            // Unlike the exception list, the abbreviation list starts active.
            Properties.Settings.Default.Is_Activated_Lista_Abreviaciones = true;
            Properties.Settings.Default.Lista_Abreviaciones = tmp;
        }


        public void Defaults_Reemplazar()
        {
            Reemplaza_Antes_o_Despues = true;
            Reemplazo_Simple = false;

            Reemplazo_IN = string.Empty;
            Reemplazo_OUT = string.Empty;

            Arreglar_los_Nombres = false;
            // Empty collections rather than null, so GuardaParams never stores null for these
            // settings after a reset.
            Nombres_Almacenados = new StringCollection();

            Eliminar_las_Exclamaciones = false;
            Exclamaciones_Almacenadas = new StringCollection();

            Arreglar_Errores_CC = true;
            Arreglar_Error_CC_1 = Arreglar_Error_CC_2 = Arreglar_Error_CC_3 = true;
        }



        /// <summary>
        /// Copies fields into the in-memory settings only; nothing is written to disk here.
        /// </summary>
        public void GuardaParams(GlobalParamTAC Params)
        {
            Properties.Settings.Default.LinText_perSub = NumMaxLinTexto_perSub;

            Properties.Settings.Default.Extension_MODO = Modo_Extension_Long;
            Properties.Settings.Default.Extension_Porcentaje_Valor = Porcentaje_Extension;
            Properties.Settings.Default.Extension_Forzar_Valor = Forzar_para_NumRenglonesMax;

            //Window sizes
            Properties.Settings.Default.TamMin_Ventana = TamMinVentana;
            Properties.Settings.Default.PosMin_Ventana = PosMinVentana;
            Properties.Settings.Default.NumCharMin_PosMin_Ventana = NumCharMin_PosMinVentana;
            Properties.Settings.Default.Coeficiente_Ajuste_Ventana = Coeff_Ajuste_Ventana;


            //charsets
            Properties.Settings.Default.Encoding_INPUT = Charset_INPUT;
            Properties.Settings.Default.Encoding_OUTPUT = Charset_OUTPUT;
            Properties.Settings.Default.Encoding_LoadNamesFile = Charset_NAMES;

            Properties.Settings.Default.Nombres_Almacenados = Nombres_Almacenados;
            Properties.Settings.Default.Exclamaciones_Almacenadas = Exclamaciones_Almacenadas;


            Properties.Settings.Default.Reemplazar_ANTES_DESPUES = Reemplaza_Antes_o_Despues;

            Properties.Settings.Default.Fix_Common_Errors_CC = Arreglar_Errores_CC;

            Properties.Settings.Default.Idioma_actual = Current_Language;
        }

        public GlobalParamTAC CargaParams()
        {
            NumMaxChar = Properties.Settings.Default.Chars_per_Line;

            NumMaxLinTexto_perSub = Properties.Settings.Default.LinText_perSub;

            Modo_Extension_Long = Properties.Settings.Default.Extension_MODO;
            Porcentaje_Extension = Properties.Settings.Default.Extension_Porcentaje_Valor;
            Forzar_para_NumRenglonesMax = Properties.Settings.Default.Extension_Forzar_Valor;

            //Window sizes
            TamMinVentana = Properties.Settings.Default.TamMin_Ventana;
            PosMinVentana = Properties.Settings.Default.PosMin_Ventana;
            NumCharMin_PosMinVentana = Properties.Settings.Default.NumCharMin_PosMin_Ventana;
            Coeff_Ajuste_Ventana = Properties.Settings.Default.Coeficiente_Ajuste_Ventana;


            //charsets
            Charset_INPUT = Properties.Settings.Default.Encoding_INPUT;
            Charset_OUTPUT = Properties.Settings.Default.Encoding_OUTPUT;
            Charset_NAMES = Properties.Settings.Default.Encoding_LoadNamesFile;

            //Fix the extension value
            if (string.IsNullOrEmpty(Properties.Settings.Default.Output_FileName_Extension_TAC)) { Properties.Settings.Default.Output_FileName_Extension_TAC = ".TAC"; }

            //Default Exception List?
            if (Properties.Settings.Default.Exception_List == null) { Default_Exception_List(); }

            //Abreviaturas?
            if (Properties.Settings.Default.Lista_Abreviaciones == null) { Defaults_Lista_Abreviaturas(); }


            //FORMAT
            Nombres_Almacenados = Properties.Settings.Default.Nombres_Almacenados;
            // Read after the repairs above, which cover only the extension, exception list and
            // abbreviations, so these two collections can still be null if the store holds none.
            Exclamaciones_Almacenadas = Properties.Settings.Default.Exclamaciones_Almacenadas;

            Reemplaza_Antes_o_Despues = Properties.Settings.Default.Reemplazar_ANTES_DESPUES;

            Arreglar_Errores_CC = Properties.Settings.Default.Fix_Common_Errors_CC;
            // Sub-fixes come back as true whatever they were before.
            Arreglar_Error_CC_1 = Arreglar_Error_CC_2 = Arreglar_Error_CC_3 = true;

            //loading the suitable language
            IDIOMA = new Localization();

            //A) Is there a custom Language loaded already?
            if (Properties.Settings.Default.Idioma_actual == "Custom" && Properties.Settings.Default.Idioma_Custom_Almacen == null &&
                !string.IsNullOrEmpty(Properties.Settings.Default.Idioma_Anterior_a_Custom))    //this can only happen if the lang_file was deleted
            {
                // Case A: "Custom" is selected but no custom language data is stored. Both the
                // setting and the field fall back to the language chosen before "Custom".
                Properties.Settings.Default.Idioma_actual = Properties.Settings.Default.Idioma_Anterior_a_Custom;
                Current_Language = Properties.Settings.Default.Idioma_Anterior_a_Custom;
            }
            else if (Properties.Settings.Default.Idioma_actual == "Custom" && Properties.Settings.Default.Idioma_Custom_Almacen == null &&
                string.IsNullOrEmpty(Properties.Settings.Default.Idioma_Anterior_a_Custom))
            {
                // Same case with no earlier language recorded: the selection is cleared and
                // Current_Language is not changed.
                Properties.Settings.Default.Idioma_actual = string.Empty;
            }
            //B) Loading the Stored Language
            else if (Properties.Settings.Default.Idioma_Custom_Almacen != null && Properties.Settings.Default.Idioma_Custom_Almacen.Count > 0)
            {
                // Reached only when the stored custom data is non-empty and neither fallback above
                // matched. With an empty store, IDIOMA stays a default Localization.
                IDIOMA.Idioma_Loaded_SRT_desde_Almacen(Properties.Settings.Default.Idioma_Custom_Almacen);
            }


            // Returns the same instance, so a call such as p = p.CargaParams() keeps the caller's
            // object.
            return this;
        }

        #endregion Load/Save SETTINGS.Default
    }
    #endregion SETTINGS.Default
}
