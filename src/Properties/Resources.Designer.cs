namespace LimpiaTranscript.Properties {
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("LimpiaTranscript.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static System.Drawing.Bitmap _1284717630_Help {
            get {
                object obj = ResourceManager.GetObject("_1284717630_Help", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap _1downarrow1_16x16__PNG_ {
            get {
                object obj = ResourceManager.GetObject("_1downarrow1_16x16__PNG_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ajax_loader_intro_screen {
            get {
                object obj = ResourceManager.GetObject("ajax_loader_intro_screen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap apply__PNG_ {
            get {
                object obj = ResourceManager.GetObject("apply__PNG_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap arrow_refresh_small1 {
            get {
                object obj = ResourceManager.GetObject("arrow_refresh_small1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Arrow_Split___16__PNG_ {
            get {
                object obj = ResourceManager.GetObject("Arrow_Split___16__PNG_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap arrow_switch {
            get {
                object obj = ResourceManager.GetObject("arrow_switch", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap asterisk_yellow {
            get {
                object obj = ResourceManager.GetObject("asterisk_yellow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Bandera_EN_16__png_ {
            get {
                object obj = ResourceManager.GetObject("Bandera_EN_16__png_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Bandera_SP_16__PNG_ {
            get {
                object obj = ResourceManager.GetObject("Bandera_SP_16__PNG_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Batch_16__png_ {
            get {
                object obj = ResourceManager.GetObject("Batch_16__png_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap bookmark_16 {
            get {
                object obj = ResourceManager.GetObject("bookmark_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap buitre_icono_con_circulo_PNG_ {
            get {
                object obj = ResourceManager.GetObject("buitre_icono_con_circulo_PNG_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap buitre_icono_SIN_circulo__PNG_ {
            get {
                object obj = ResourceManager.GetObject("buitre_icono_SIN_circulo__PNG_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Icon buitre_icono3 {
            get {
                object obj = ResourceManager.GetObject("buitre_icono3", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        public static System.Drawing.Bitmap Button_Add_16 {
            get {
                object obj = ResourceManager.GetObject("Button_Add_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Cara_hablando {
            get {
                object obj = ResourceManager.GetObject("Cara_hablando", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap CC_Bad {
            get {
                object obj = ResourceManager.GetObject("CC_Bad", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap CC_Letters_small {
            get {
                object obj = ResourceManager.GetObject("CC_Letters_small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap CC_Warning {
            get {
                object obj = ResourceManager.GetObject("CC_Warning", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap charset_16__PNG_ {
            get {
                object obj = ResourceManager.GetObject("charset_16__PNG_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Icon charset44 {
            get {
                object obj = ResourceManager.GetObject("charset44", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Deletered_48 {
            get {
                object obj = ResourceManager.GetObject("Deletered_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Donate_EN {
            get {
                object obj = ResourceManager.GetObject("Donate_EN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Donate_ES {
            get {
                object obj = ResourceManager.GetObject("Donate_ES", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap draco_waving {
            get {
                object obj = ResourceManager.GetObject("draco_waving", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap esferaskn1 {
            get {
                object obj = ResourceManager.GetObject("esferaskn1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap fileopen_16__PNG_ {
            get {
                object obj = ResourceManager.GetObject("fileopen_16__PNG_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap fileopen_2_ {
            get {
                object obj = ResourceManager.GetObject("fileopen_2_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap filesave {
            get {
                object obj = ResourceManager.GetObject("filesave", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap folder_page_white {
            get {
                object obj = ResourceManager.GetObject("folder_page_white", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Gnome_Format_Text_Bold_16 {
            get {
                object obj = ResourceManager.GetObject("Gnome_Format_Text_Bold_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Gnome_Format_Text_Italic_16 {
            get {
                object obj = ResourceManager.GetObject("Gnome_Format_Text_Italic_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Gnome_Format_Text_Underline_16 {
            get {
                object obj = ResourceManager.GetObject("Gnome_Format_Text_Underline_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Hearing_Impared_icon {
            get {
                object obj = ResourceManager.GetObject("Hearing_Impared_icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap INFO_16__PNG_ {
            get {
                object obj = ResourceManager.GetObject("INFO_16__PNG_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Loading_Green_Arrows {
            get {
                object obj = ResourceManager.GetObject("Loading_Green_Arrows", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Loading_Green_Arrows_Static {
            get {
                object obj = ResourceManager.GetObject("Loading_Green_Arrows_Static", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap new_page_16__png_ {
            get {
                object obj = ResourceManager.GetObject("new_page_16__png_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Number_2___16__PNG_ {
            get {
                object obj = ResourceManager.GetObject("Number_2___16__PNG_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Opciones_Generales__PNG__16 {
            get {
                object obj = ResourceManager.GetObject("Opciones_Generales__PNG__16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap page_edit {
            get {
                object obj = ResourceManager.GetObject("page_edit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap page_white_paint1 {
            get {
                object obj = ResourceManager.GetObject("page_white_paint1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap page_white_text_width {
            get {
                object obj = ResourceManager.GetObject("page_white_text_width", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Salir32 {
            get {
                object obj = ResourceManager.GetObject("Salir32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap SRT_logo_16__PNG_ {
            get {
                object obj = ResourceManager.GetObject("SRT_logo_16__PNG_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap stockSplitIcon {
            get {
                object obj = ResourceManager.GetObject("stockSplitIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap TAC_Imagen_InProgress {
            get {
                object obj = ResourceManager.GetObject("TAC_Imagen_InProgress", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap text_replace {
            get {
                object obj = ResourceManager.GetObject("text_replace", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap text_uppercase {
            get {
                object obj = ResourceManager.GetObject("text_uppercase", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap tools_16__png_ {
            get {
                object obj = ResourceManager.GetObject("tools_16__png_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap tools32 {
            get {
                object obj = ResourceManager.GetObject("tools32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap x {
            get {
                object obj = ResourceManager.GetObject("x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
