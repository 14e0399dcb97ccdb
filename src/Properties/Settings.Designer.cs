namespace LimpiaTranscript.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string Ruta_Input {
            get {
                return ((string)(this["Ruta_Input"]));
            }
            set {
                this["Ruta_Input"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Ruta_Output {
            get {
                return ((string)(this["Ruta_Output"]));
            }
            set {
                this["Ruta_Output"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Erase_Annotations {
            get {
                return ((bool)(this["Erase_Annotations"]));
            }
            set {
                this["Erase_Annotations"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Erase_NAMES {
            get {
                return ((bool)(this["Erase_NAMES"]));
            }
            set {
                this["Erase_NAMES"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Erase_Marks {
            get {
                return ((bool)(this["Erase_Marks"]));
            }
            set {
                this["Erase_Marks"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Erase_Songs {
            get {
                return ((bool)(this["Erase_Songs"]));
            }
            set {
                this["Erase_Songs"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Erase_2ndLine {
            get {
                return ((bool)(this["Erase_2ndLine"]));
            }
            set {
                this["Erase_2ndLine"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Format_Text {
            get {
                return ((bool)(this["Format_Text"]));
            }
            set {
                this["Format_Text"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("44")]
        public int Chars_per_Line {
            get {
                return ((int)(this["Chars_per_Line"]));
            }
            set {
                this["Chars_per_Line"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Add_Puntos_Susp {
            get {
                return ((bool)(this["Add_Puntos_Susp"]));
            }
            set {
                this["Add_Puntos_Susp"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("(,);[,];{,};")]
        public string Delim_Anotaciones {
            get {
                return ((string)(this["Delim_Anotaciones"]));
            }
            set {
                this["Delim_Anotaciones"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("¶ *")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string Delim_Canciones {
            get {
                return ((string)(this["Delim_Canciones"]));
            }
            set {
                this["Delim_Canciones"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Idioma_actual {
            get {
                return ((string)(this["Idioma_actual"]));
            }
            set {
                this["Idioma_actual"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int LinText_perSub {
            get {
                return ((int)(this["LinText_perSub"]));
            }
            set {
                this["LinText_perSub"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("6")]
        public int TamMin_Ventana {
            get {
                return ((int)(this["TamMin_Ventana"]));
            }
            set {
                this["TamMin_Ventana"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public int PosMin_Ventana {
            get {
                return ((int)(this["PosMin_Ventana"]));
            }
            set {
                this["PosMin_Ventana"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public int NumCharMin_PosMin_Ventana {
            get {
                return ((int)(this["NumCharMin_PosMin_Ventana"]));
            }
            set {
                this["NumCharMin_PosMin_Ventana"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("8")]
        public float Coeficiente_Ajuste_Ventana {
            get {
                return ((float)(this["Coeficiente_Ajuste_Ventana"]));
            }
            set {
                this["Coeficiente_Ajuste_Ventana"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string Path_Entrada_Arrastrando {
            get {
                return ((string)(this["Path_Entrada_Arrastrando"]));
            }
            set {
                this["Path_Entrada_Arrastrando"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Borrar_si_Mayusculas {
            get {
                return ((bool)(this["Borrar_si_Mayusculas"]));
            }
            set {
                this["Borrar_si_Mayusculas"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Eliminar_guion_1linea {
            get {
                return ((bool)(this["Eliminar_guion_1linea"]));
            }
            set {
                this["Eliminar_guion_1linea"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Eliminar_la_2_linea {
            get {
                return ((bool)(this["Eliminar_la_2_linea"]));
            }
            set {
                this["Eliminar_la_2_linea"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool Add_asteriscos_si_lin_vacia {
            get {
                return ((bool)(this["Add_asteriscos_si_lin_vacia"]));
            }
            set {
                this["Add_asteriscos_si_lin_vacia"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool Borra_Cursiva {
            get {
                return ((bool)(this["Borra_Cursiva"]));
            }
            set {
                this["Borra_Cursiva"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool Borra_Negrita {
            get {
                return ((bool)(this["Borra_Negrita"]));
            }
            set {
                this["Borra_Negrita"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Borra_Subrayado {
            get {
                return ((bool)(this["Borra_Subrayado"]));
            }
            set {
                this["Borra_Subrayado"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Collections.Specialized.StringCollection Nombres_Almacenados {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["Nombres_Almacenados"]));
            }
            set {
                this["Nombres_Almacenados"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string Ruta_Fichero_Nombres {
            get {
                return ((string)(this["Ruta_Fichero_Nombres"]));
            }
            set {
                this["Ruta_Fichero_Nombres"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Reemplazar_ANTES_DESPUES {
            get {
                return ((bool)(this["Reemplazar_ANTES_DESPUES"]));
            }
            set {
                this["Reemplazar_ANTES_DESPUES"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Fix_Common_Errors_CC {
            get {
                return ((bool)(this["Fix_Common_Errors_CC"]));
            }
            set {
                this["Fix_Common_Errors_CC"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("AUTO")]
        public string Encoding_INPUT {
            get {
                return ((string)(this["Encoding_INPUT"]));
            }
            set {
                this["Encoding_INPUT"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ANSI")]
        public string Encoding_OUTPUT {
            get {
                return ((string)(this["Encoding_OUTPUT"]));
            }
            set {
                this["Encoding_OUTPUT"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("AUTO")]
        public string Encoding_LoadNamesFile {
            get {
                return ((string)(this["Encoding_LoadNamesFile"]));
            }
            set {
                this["Encoding_LoadNamesFile"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string Idioma_Anterior_a_Custom {
            get {
                return ((string)(this["Idioma_Anterior_a_Custom"]));
            }
            set {
                this["Idioma_Anterior_a_Custom"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Collections.Specialized.StringCollection Archivos_Recientes {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["Archivos_Recientes"]));
            }
            set {
                this["Archivos_Recientes"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Collections.Specialized.StringCollection Idioma_Custom_Almacen {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["Idioma_Custom_Almacen"]));
            }
            set {
                this["Idioma_Custom_Almacen"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Collections.Specialized.StringCollection Exclamaciones_Almacenadas {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["Exclamaciones_Almacenadas"]));
            }
            set {
                this["Exclamaciones_Almacenadas"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Añade_Guion_1er_renglon {
            get {
                return ((bool)(this["Añade_Guion_1er_renglon"]));
            }
            set {
                this["Añade_Guion_1er_renglon"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Reordena_lineas_por_T_iniciales {
            get {
                return ((bool)(this["Reordena_lineas_por_T_iniciales"]));
            }
            set {
                this["Reordena_lineas_por_T_iniciales"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Parte_tb_si_mayor_de_Xp {
            get {
                return ((bool)(this["Parte_tb_si_mayor_de_Xp"]));
            }
            set {
                this["Parte_tb_si_mayor_de_Xp"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Nunca")]
        public string Extension_MODO {
            get {
                return ((string)(this["Extension_MODO"]));
            }
            set {
                this["Extension_MODO"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("8")]
        public int Extension_Porcentaje_Valor {
            get {
                return ((int)(this["Extension_Porcentaje_Valor"]));
            }
            set {
                this["Extension_Porcentaje_Valor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int Extension_Forzar_Valor {
            get {
                return ((int)(this["Extension_Forzar_Valor"]));
            }
            set {
                this["Extension_Forzar_Valor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool App_First_Run {
            get {
                return ((bool)(this["App_First_Run"]));
            }
            set {
                this["App_First_Run"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Path_Main {
            get {
                return ((string)(this["Path_Main"]));
            }
            set {
                this["Path_Main"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Is_Activated_Exception_List {
            get {
                return ((bool)(this["Is_Activated_Exception_List"]));
            }
            set {
                this["Is_Activated_Exception_List"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Collections.Specialized.StringCollection Exception_List {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["Exception_List"]));
            }
            set {
                this["Exception_List"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Erase_RepeatedText_AcrossLines {
            get {
                return ((bool)(this["Erase_RepeatedText_AcrossLines"]));
            }
            set {
                this["Erase_RepeatedText_AcrossLines"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool Is_Activated_Lista_Abreviaciones {
            get {
                return ((bool)(this["Is_Activated_Lista_Abreviaciones"]));
            }
            set {
                this["Is_Activated_Lista_Abreviaciones"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Collections.Specialized.StringCollection Lista_Abreviaciones {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["Lista_Abreviaciones"]));
            }
            set {
                this["Lista_Abreviaciones"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(".TAC")]
        public string Output_FileName_Extension_TAC {
            get {
                return ((string)(this["Output_FileName_Extension_TAC"]));
            }
            set {
                this["Output_FileName_Extension_TAC"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Sobreescribir_Entrada {
            get {
                return ((bool)(this["Sobreescribir_Entrada"]));
            }
            set {
                this["Sobreescribir_Entrada"] = value;
            }
        }
    }
}
