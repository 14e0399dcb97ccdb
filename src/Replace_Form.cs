/*
 * Shows a modal settings dialog for text replacement, working on a shared GlobalParamTAC object
 * held in GP. Most controls write their value into GP the moment they change: the simple replace
 * pair, the before/after choice, the error fixes and the name capitalization. The list of stored
 * names is edited on a private copy, Nombres_Almacenados_Temp, which reaches GP only when Aceptar
 * is pressed. Names come from the multiline textbox, or from a .txt file chosen in a dialog or
 * dropped on the path box. FormateaNombres splits and capitalizes them, and they then replace or
 * are merged into the copy. On load the form fetches its localized texts into C, M and T, assigns
 * them to the controls, restores state from GP and opens the requested tab.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using LimpiaTranscript.Properties;

namespace LimpiaTranscript
{
    public class Replace_Form : Form
    {
        #region Variables
        /// <summary>
        /// Shared settings object supplied by the caller; event handlers below write into it
        /// directly, so its fields change while the dialog is still open, not only on Aceptar.
        /// </summary>
        public GlobalParamTAC GP;
        /// <summary>
        /// Localized control captions, indexed 0 to 24 by Actualiza_Texto_Controles; the array
        /// created here is replaced by the out parameter of Localizacion before use.
        /// </summary>
        string[] C = new string[35];
        /// <summary>
        /// Localized message and dialog-title texts used by MessageBox calls and the open-file
        /// dialog; replaced in Actualiza_Texto_Mensajes.
        /// </summary>
        string[] M = new string[15];
        /// <summary>
        /// Localized tooltip texts; only indexes 0 to 2 are read, in Actualiza_ToolTips.
        /// </summary>
        string[] T = new string[30];
        IContainer components;
        Panel panel1;
        RadioButton Replace_DESPUES;
        RadioButton Replace_ANTES;
        CheckBox Replace_simple;
        TextBox Replace_S_Origen;
        Label label_por;
        TextBox Replace_S_Destino;
        TabControl tabControl_Reemplazo;
        TabPage tabPage1;
        TabPage tabPage2;
        CheckBox check_Capitalizacion;
        Button Borrar_Nombres_Almacenados;
        Label label_Capitalizar_Textbox;
        Button Add_Nombres_Textbox1;
        TextBox Capitalizar_Textbox;
        Panel panel2;
        RadioButton check_Append_Names1;
        RadioButton check_Overwrite_Names1;
        TabPage tabPage3;
        Button Add_Nombres_Textbox2;
        Label label_Carga_Nombres_Fichero;
        TextBox Ruta_Fichero_Nombres;
        Panel panel3;
        RadioButton check_Append_Names2;
        RadioButton check_Overwrite_Names2;
        TabPage tabPage4;
        CheckBox check_Error3;
        CheckBox check_Error2;
        CheckBox check_Error1;
        CheckBox check_errores_comunes;
        Button Aceptar;
        Button VerNombresAlmacenados;
        OpenFileDialog openFileDialog1;
        Button Ver_Nombres_Ficher;
        Label label_Llave1;
        Label label1;
        Button BuscaRutaFichero;
        /// <summary>
        /// Tab number passed to the constructor, 1 to 4; read once in Replace_Form_Load.
        /// </summary>
        int Pestaña_abierta_inicial;
        ComboBox Especial_Chars1;
        ComboBox Especial_Chars2;
        /// <summary>
        /// Working copy of the stored names; null until GP had a list or names are added, and
        /// committed to GP by Actualizar_Valores_R.
        /// </summary>
        StringCollection Nombres_Almacenados_Temp;
        /// <summary>
        /// Names parsed from the last loaded file; kept apart from the working copy until
        /// Add_Nombres_Textbox2 merges or assigns them.
        /// </summary>
        StringCollection Nombres_Almacenados_Temp_Fichero;
        ToolTip toolTip1;
        #endregion
        #region Código del Form: El constructor, Dispose, InitializeComponent
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only non-null after InitializeComponent ran, and it owns the tooltip,
            // so disposing it releases toolTip1.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region InitializeComponent
        /// <summary>
        /// Builds the control tree and wires every handler. Initial states matter to later code:
        /// Replace_ANTES and the three error checkboxes start checked, Borrar_Nombres_Almacenados
        /// and both add buttons start disabled, and Ruta_Fichero_Nombres is read-only with
        /// AllowDrop, so a path only arrives through dropping or the Explorar button.
        /// Especial_Chars2 has an extra "LB" entry that its handler turns into a line break. Index
        /// 0 of both lists is the empty string, which the handlers rely on to reset the selection.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Replace_Form));
            this.panel1 = new Panel();
            this.Replace_DESPUES = new RadioButton();
            this.Replace_ANTES = new RadioButton();
            this.Replace_simple = new CheckBox();
            this.Replace_S_Origen = new TextBox();
            this.label_por = new Label();
            this.Replace_S_Destino = new TextBox();
            this.tabControl_Reemplazo = new TabControl();
            this.tabPage1 = new TabPage();
            this.Especial_Chars2 = new ComboBox();
            this.Especial_Chars1 = new ComboBox();
            this.Borrar_Nombres_Almacenados = new Button();
            this.check_Capitalizacion = new CheckBox();
            this.tabPage2 = new TabPage();
            this.label_Llave1 = new Label();
            this.label_Capitalizar_Textbox = new Label();
            this.Add_Nombres_Textbox1 = new Button();
            this.Capitalizar_Textbox = new TextBox();
            this.panel2 = new Panel();
            this.check_Append_Names1 = new RadioButton();
            this.check_Overwrite_Names1 = new RadioButton();
            this.tabPage3 = new TabPage();
            this.BuscaRutaFichero = new Button();
            this.Add_Nombres_Textbox2 = new Button();
            this.label1 = new Label();
            this.Ver_Nombres_Ficher = new Button();
            this.label_Carga_Nombres_Fichero = new Label();
            this.Ruta_Fichero_Nombres = new TextBox();
            this.panel3 = new Panel();
            this.check_Append_Names2 = new RadioButton();
            this.check_Overwrite_Names2 = new RadioButton();
            this.tabPage4 = new TabPage();
            this.check_Error3 = new CheckBox();
            this.check_Error2 = new CheckBox();
            this.check_Error1 = new CheckBox();
            this.check_errores_comunes = new CheckBox();
            this.Aceptar = new Button();
            this.VerNombresAlmacenados = new Button();
            this.openFileDialog1 = new OpenFileDialog();
            this.toolTip1 = new ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.tabControl_Reemplazo.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.Replace_DESPUES);
            this.panel1.Controls.Add(this.Replace_ANTES);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(316, 52);
            this.panel1.TabIndex = 0;
            // 
            // Replace_DESPUES
            // 
            this.Replace_DESPUES.AutoSize = true;
            this.Replace_DESPUES.Location = new System.Drawing.Point(53, 28);
            this.Replace_DESPUES.Name = "Replace_DESPUES";
            this.Replace_DESPUES.Size = new System.Drawing.Size(204, 17);
            this.Replace_DESPUES.TabIndex = 3;
            this.Replace_DESPUES.Text = "Reemplazar DESPUÉS de la limpieza.";
            this.Replace_DESPUES.UseVisualStyleBackColor = true;
            this.Replace_DESPUES.CheckedChanged += new System.EventHandler(this.Replace_DESPUES_CheckedChanged);
            // 
            // Replace_ANTES
            // 
            this.Replace_ANTES.AutoSize = true;
            this.Replace_ANTES.Checked = true;
            this.Replace_ANTES.Location = new System.Drawing.Point(53, 5);
            this.Replace_ANTES.Name = "Replace_ANTES";
            this.Replace_ANTES.Size = new System.Drawing.Size(189, 17);
            this.Replace_ANTES.TabIndex = 2;
            this.Replace_ANTES.TabStop = true;
            this.Replace_ANTES.Text = "Reemplazar ANTES de la limpieza.";
            this.Replace_ANTES.UseVisualStyleBackColor = true;
            this.Replace_ANTES.CheckedChanged += new System.EventHandler(this.Replace_ANTES_CheckedChanged);
            // 
            // Replace_simple
            // 
            this.Replace_simple.AutoSize = true;
            this.Replace_simple.Location = new System.Drawing.Point(15, 23);
            this.Replace_simple.Name = "Replace_simple";
            this.Replace_simple.Size = new System.Drawing.Size(85, 17);
            this.Replace_simple.TabIndex = 1;
            this.Replace_simple.Text = "Reemplazar:";
            this.Replace_simple.UseVisualStyleBackColor = true;
            this.Replace_simple.CheckedChanged += new System.EventHandler(this.Replace_simple_CheckedChanged);
            // 
            // Replace_S_Origen
            // 
            this.Replace_S_Origen.Location = new System.Drawing.Point(101, 20);
            this.Replace_S_Origen.Name = "Replace_S_Origen";
            this.Replace_S_Origen.Size = new System.Drawing.Size(163, 20);
            this.Replace_S_Origen.TabIndex = 2;
            this.Replace_S_Origen.TextChanged += new System.EventHandler(this.Replace_S_Origen_TextChanged);
            // 
            // label_por
            // 
            this.label_por.AutoSize = true;
            this.label_por.Location = new System.Drawing.Point(71, 61);
            this.label_por.Name = "label_por";
            this.label_por.Size = new System.Drawing.Size(25, 13);
            this.label_por.TabIndex = 3;
            this.label_por.Text = "por:";
            // 
            // Replace_S_Destino
            // 
            this.Replace_S_Destino.Location = new System.Drawing.Point(101, 58);
            this.Replace_S_Destino.Name = "Replace_S_Destino";
            this.Replace_S_Destino.Size = new System.Drawing.Size(163, 20);
            this.Replace_S_Destino.TabIndex = 4;
            this.Replace_S_Destino.TextChanged += new System.EventHandler(this.Replace_S_Destino_TextChanged);
            // 
            // tabControl_Reemplazo
            // 
            this.tabControl_Reemplazo.Controls.Add(this.tabPage1);
            this.tabControl_Reemplazo.Controls.Add(this.tabPage2);
            this.tabControl_Reemplazo.Controls.Add(this.tabPage3);
            this.tabControl_Reemplazo.Controls.Add(this.tabPage4);
            this.tabControl_Reemplazo.Location = new System.Drawing.Point(12, 70);
            this.tabControl_Reemplazo.Name = "tabControl_Reemplazo";
            this.tabControl_Reemplazo.SelectedIndex = 0;
            this.tabControl_Reemplazo.Size = new System.Drawing.Size(320, 198);
            this.tabControl_Reemplazo.TabIndex = 10;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.Especial_Chars2);
            this.tabPage1.Controls.Add(this.Especial_Chars1);
            this.tabPage1.Controls.Add(this.Borrar_Nombres_Almacenados);
            this.tabPage1.Controls.Add(this.check_Capitalizacion);
            this.tabPage1.Controls.Add(this.Replace_simple);
            this.tabPage1.Controls.Add(this.Replace_S_Origen);
            this.tabPage1.Controls.Add(this.label_por);
            this.tabPage1.Controls.Add(this.Replace_S_Destino);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(312, 172);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Reemplazar";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // Especial_Chars2
            // 
            this.Especial_Chars2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Especial_Chars2.FormattingEnabled = true;
            this.Especial_Chars2.Items.AddRange(new object[] {
            "",
            "LB",
            "¶",
            "µ",
            "∞",
            "π",
            "α",
            "β",
            "Ω",
            "λ",
            "∑",
            "λ",
            "≈"});
            this.Especial_Chars2.Location = new System.Drawing.Point(270, 58);
            this.Especial_Chars2.Name = "Especial_Chars2";
            this.Especial_Chars2.Size = new System.Drawing.Size(33, 21);
            this.Especial_Chars2.TabIndex = 23;
            this.Especial_Chars2.SelectedIndexChanged += new System.EventHandler(this.Especial_Chars2_SelectedIndexChanged);
            //
            // Especial_Chars1
            //
            this.Especial_Chars1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Especial_Chars1.FormattingEnabled = true;
            this.Especial_Chars1.Items.AddRange(new object[] {
            "",
            "¶",
            "µ",
            "∞",
            "π",
            "α",
            "β",
            "Ω",
            "λ",
            "∑",
            "λ",
            "≈"});
            this.Especial_Chars1.Location = new System.Drawing.Point(270, 19);
            this.Especial_Chars1.Name = "Especial_Chars1";
            this.Especial_Chars1.Size = new System.Drawing.Size(33, 21);
            this.Especial_Chars1.TabIndex = 22;
            this.Especial_Chars1.SelectedIndexChanged += new System.EventHandler(this.Especial_Chars1_SelectedIndexChanged);
            // 
            // Borrar_Nombres_Almacenados
            // 
            this.Borrar_Nombres_Almacenados.Enabled = false;
            this.Borrar_Nombres_Almacenados.Location = new System.Drawing.Point(205, 106);
            this.Borrar_Nombres_Almacenados.Name = "Borrar_Nombres_Almacenados";
            this.Borrar_Nombres_Almacenados.Size = new System.Drawing.Size(98, 48);
            this.Borrar_Nombres_Almacenados.TabIndex = 21;
            this.Borrar_Nombres_Almacenados.Text = "Borrar Nombres Almacenados";
            this.Borrar_Nombres_Almacenados.UseVisualStyleBackColor = true;
            this.Borrar_Nombres_Almacenados.Click += new System.EventHandler(this.Borrar_Nombres_Almacenados_Click);
            // 
            // check_Capitalizacion
            // 
            this.check_Capitalizacion.AutoSize = true;
            this.check_Capitalizacion.Location = new System.Drawing.Point(15, 108);
            this.check_Capitalizacion.Name = "check_Capitalizacion";
            this.check_Capitalizacion.Size = new System.Drawing.Size(169, 43);
            this.check_Capitalizacion.TabIndex = 18;
            this.check_Capitalizacion.Text = "Poner la 1ª letra en mayúculas\r\n    para todas las ocurrencias\r\nde los Nombres " +
    "Almacenados";
            this.check_Capitalizacion.UseVisualStyleBackColor = true;
            this.check_Capitalizacion.CheckedChanged += new System.EventHandler(this.check_Capitalizacion_CheckedChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label_Llave1);
            this.tabPage2.Controls.Add(this.label_Capitalizar_Textbox);
            this.tabPage2.Controls.Add(this.Add_Nombres_Textbox1);
            this.tabPage2.Controls.Add(this.Capitalizar_Textbox);
            this.tabPage2.Controls.Add(this.panel2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(312, 172);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Escribir Nombres";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label_Llave1
            // 
            this.label_Llave1.AutoSize = true;
            this.label_Llave1.Font = new System.Drawing.Font("Microsoft Sans Serif", 30.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Llave1.Location = new System.Drawing.Point(122, 106);
            this.label_Llave1.Name = "label_Llave1";
            this.label_Llave1.Size = new System.Drawing.Size(34, 47);
            this.label_Llave1.TabIndex = 22;
            this.label_Llave1.Text = "{";
            // 
            // label_Capitalizar_Textbox
            // 
            this.label_Capitalizar_Textbox.AutoSize = true;
            this.label_Capitalizar_Textbox.Location = new System.Drawing.Point(12, 13);
            this.label_Capitalizar_Textbox.Name = "label_Capitalizar_Textbox";
            this.label_Capitalizar_Textbox.Size = new System.Drawing.Size(284, 13);
            this.label_Capitalizar_Textbox.TabIndex = 21;
            this.label_Capitalizar_Textbox.Text = "Poner la 1ª letra en mayúsculas en los siguientes Nombres:";
            // 
            // Add_Nombres_Textbox1
            // 
            this.Add_Nombres_Textbox1.Enabled = false;
            this.Add_Nombres_Textbox1.Location = new System.Drawing.Point(18, 111);
            this.Add_Nombres_Textbox1.Name = "Add_Nombres_Textbox1";
            this.Add_Nombres_Textbox1.Size = new System.Drawing.Size(98, 48);
            this.Add_Nombres_Textbox1.TabIndex = 20;
            this.Add_Nombres_Textbox1.Text = "Añadir a\r\nNombres\r\nAlmacenados";
            this.Add_Nombres_Textbox1.UseVisualStyleBackColor = true;
            this.Add_Nombres_Textbox1.Click += new System.EventHandler(this.Add_Nombres_Textbox1_Click);
            // 
            // Capitalizar_Textbox
            // 
            this.Capitalizar_Textbox.AcceptsReturn = true;
            this.Capitalizar_Textbox.Location = new System.Drawing.Point(15, 29);
            this.Capitalizar_Textbox.Multiline = true;
            this.Capitalizar_Textbox.Name = "Capitalizar_Textbox";
            this.Capitalizar_Textbox.Size = new System.Drawing.Size(282, 74);
            this.Capitalizar_Textbox.TabIndex = 18;
            this.Capitalizar_Textbox.TextChanged += new System.EventHandler(this.Capitalizar_Textbox_TextChanged);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.check_Append_Names1);
            this.panel2.Controls.Add(this.check_Overwrite_Names1);
            this.panel2.Location = new System.Drawing.Point(155, 111);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(151, 45);
            this.panel2.TabIndex = 19;
            // 
            // check_Append_Names1
            // 
            this.check_Append_Names1.AutoSize = true;
            this.check_Append_Names1.Checked = true;
            this.check_Append_Names1.Location = new System.Drawing.Point(3, 22);
            this.check_Append_Names1.Name = "check_Append_Names1";
            this.check_Append_Names1.Size = new System.Drawing.Size(137, 17);
            this.check_Append_Names1.TabIndex = 1;
            this.check_Append_Names1.TabStop = true;
            this.check_Append_Names1.Text = "Agregar a los existentes";
            this.check_Append_Names1.UseVisualStyleBackColor = true;
            // 
            // check_Overwrite_Names1
            // 
            this.check_Overwrite_Names1.AutoSize = true;
            this.check_Overwrite_Names1.Location = new System.Drawing.Point(3, 3);
            this.check_Overwrite_Names1.Name = "check_Overwrite_Names1";
            this.check_Overwrite_Names1.Size = new System.Drawing.Size(120, 17);
            this.check_Overwrite_Names1.TabIndex = 0;
            this.check_Overwrite_Names1.TabStop = true;
            this.check_Overwrite_Names1.Text = "Sobreescribiendolos";
            this.check_Overwrite_Names1.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.BuscaRutaFichero);
            this.tabPage3.Controls.Add(this.Add_Nombres_Textbox2);
            this.tabPage3.Controls.Add(this.label1);
            this.tabPage3.Controls.Add(this.Ver_Nombres_Ficher);
            this.tabPage3.Controls.Add(this.label_Carga_Nombres_Fichero);
            this.tabPage3.Controls.Add(this.Ruta_Fichero_Nombres);
            this.tabPage3.Controls.Add(this.panel3);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(312, 172);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Cargar Nombres";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // BuscaRutaFichero
            // 
            this.BuscaRutaFichero.Location = new System.Drawing.Point(231, 27);
            this.BuscaRutaFichero.Name = "BuscaRutaFichero";
            this.BuscaRutaFichero.Size = new System.Drawing.Size(75, 23);
            this.BuscaRutaFichero.TabIndex = 23;
            this.BuscaRutaFichero.Text = "Explorar";
            this.BuscaRutaFichero.UseVisualStyleBackColor = true;
            this.BuscaRutaFichero.Click += new System.EventHandler(this.BuscaRutaFichero_Click);
            // 
            // Add_Nombres_Textbox2
            // 
            this.Add_Nombres_Textbox2.Enabled = false;
            this.Add_Nombres_Textbox2.Location = new System.Drawing.Point(18, 111);
            this.Add_Nombres_Textbox2.Name = "Add_Nombres_Textbox2";
            this.Add_Nombres_Textbox2.Size = new System.Drawing.Size(98, 48);
            this.Add_Nombres_Textbox2.TabIndex = 24;
            this.Add_Nombres_Textbox2.Text = "Añadir a\r\nNombres\r\nAlmacenados";
            this.Add_Nombres_Textbox2.UseVisualStyleBackColor = true;
            this.Add_Nombres_Textbox2.Click += new System.EventHandler(this.Add_Nombres_Textbox2_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 30.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(122, 106);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 47);
            this.label1.TabIndex = 23;
            this.label1.Text = "{";
            // 
            // Ver_Nombres_Ficher
            // 
            this.Ver_Nombres_Ficher.Enabled = false;
            this.Ver_Nombres_Ficher.Location = new System.Drawing.Point(6, 59);
            this.Ver_Nombres_Ficher.Name = "Ver_Nombres_Ficher";
            this.Ver_Nombres_Ficher.Size = new System.Drawing.Size(219, 23);
            this.Ver_Nombres_Ficher.TabIndex = 20;
            this.Ver_Nombres_Ficher.Text = "Ver Nombres Cargados desde el fichero";
            this.Ver_Nombres_Ficher.UseVisualStyleBackColor = true;
            this.Ver_Nombres_Ficher.Click += new System.EventHandler(this.Ver_Nombres_Ficher_Click);
            // 
            // label_Carga_Nombres_Fichero
            // 
            this.label_Carga_Nombres_Fichero.AutoSize = true;
            this.label_Carga_Nombres_Fichero.Location = new System.Drawing.Point(12, 13);
            this.label_Carga_Nombres_Fichero.Name = "label_Carga_Nombres_Fichero";
            this.label_Carga_Nombres_Fichero.Size = new System.Drawing.Size(181, 13);
            this.label_Carga_Nombres_Fichero.TabIndex = 19;
            this.label_Carga_Nombres_Fichero.Text = "Carga los Nombres desde un fichero:";
            // 
            // Ruta_Fichero_Nombres
            // 
            this.Ruta_Fichero_Nombres.AllowDrop = true;
            this.Ruta_Fichero_Nombres.BackColor = System.Drawing.SystemColors.Info;
            this.Ruta_Fichero_Nombres.Location = new System.Drawing.Point(6, 29);
            this.Ruta_Fichero_Nombres.Name = "Ruta_Fichero_Nombres";
            this.Ruta_Fichero_Nombres.ReadOnly = true;
            this.Ruta_Fichero_Nombres.Size = new System.Drawing.Size(219, 20);
            this.Ruta_Fichero_Nombres.TabIndex = 16;
            this.Ruta_Fichero_Nombres.TabStop = false;
            this.Ruta_Fichero_Nombres.Text = "Arrastra aquí un *.txt o Explorar";
            this.Ruta_Fichero_Nombres.TextAlign = HorizontalAlignment.Center;
            this.Ruta_Fichero_Nombres.DragDrop += new DragEventHandler(this.Ruta_Fichero_Nombres_DragDrop);
            this.Ruta_Fichero_Nombres.DragEnter += new DragEventHandler(this.Ruta_Fichero_Nombres_DragEnter);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.check_Append_Names2);
            this.panel3.Controls.Add(this.check_Overwrite_Names2);
            this.panel3.Location = new System.Drawing.Point(155, 111);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(151, 45);
            this.panel3.TabIndex = 14;
            // 
            // check_Append_Names2
            // 
            this.check_Append_Names2.AutoSize = true;
            this.check_Append_Names2.Checked = true;
            this.check_Append_Names2.Location = new System.Drawing.Point(3, 22);
            this.check_Append_Names2.Name = "check_Append_Names2";
            this.check_Append_Names2.Size = new System.Drawing.Size(137, 17);
            this.check_Append_Names2.TabIndex = 1;
            this.check_Append_Names2.TabStop = true;
            this.check_Append_Names2.Text = "Agregar a los existentes";
            this.check_Append_Names2.UseVisualStyleBackColor = true;
            // 
            // check_Overwrite_Names2
            // 
            this.check_Overwrite_Names2.AutoSize = true;
            this.check_Overwrite_Names2.Location = new System.Drawing.Point(3, 3);
            this.check_Overwrite_Names2.Name = "check_Overwrite_Names2";
            this.check_Overwrite_Names2.Size = new System.Drawing.Size(120, 17);
            this.check_Overwrite_Names2.TabIndex = 0;
            this.check_Overwrite_Names2.TabStop = true;
            this.check_Overwrite_Names2.Text = "Sobreescribiendolos";
            this.check_Overwrite_Names2.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.check_Error3);
            this.tabPage4.Controls.Add(this.check_Error2);
            this.tabPage4.Controls.Add(this.check_Error1);
            this.tabPage4.Controls.Add(this.check_errores_comunes);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(312, 172);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Errores CC";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // check_Error3
            // 
            this.check_Error3.AutoSize = true;
            this.check_Error3.Checked = true;
            this.check_Error3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.check_Error3.Location = new System.Drawing.Point(47, 106);
            this.check_Error3.Name = "check_Error3";
            this.check_Error3.Size = new System.Drawing.Size(54, 17);
            this.check_Error3.TabIndex = 19;
            this.check_Error3.Text = "Error3";
            this.check_Error3.UseVisualStyleBackColor = true;
            this.check_Error3.CheckedChanged += new System.EventHandler(this.check_Error3_CheckedChanged);
            // 
            // check_Error2
            // 
            this.check_Error2.AutoSize = true;
            this.check_Error2.Checked = true;
            this.check_Error2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.check_Error2.Location = new System.Drawing.Point(47, 77);
            this.check_Error2.Name = "check_Error2";
            this.check_Error2.Size = new System.Drawing.Size(54, 17);
            this.check_Error2.TabIndex = 18;
            this.check_Error2.Text = "Error2";
            this.check_Error2.UseVisualStyleBackColor = true;
            this.check_Error2.CheckedChanged += new System.EventHandler(this.check_Error2_CheckedChanged);
            // 
            // check_Error1
            // 
            this.check_Error1.AutoSize = true;
            this.check_Error1.Checked = true;
            this.check_Error1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.check_Error1.Location = new System.Drawing.Point(47, 47);
            this.check_Error1.Name = "check_Error1";
            this.check_Error1.Size = new System.Drawing.Size(54, 17);
            this.check_Error1.TabIndex = 17;
            this.check_Error1.Text = "Error1";
            this.check_Error1.UseVisualStyleBackColor = true;
            this.check_Error1.CheckedChanged += new System.EventHandler(this.check_Error1_CheckedChanged);
            // 
            // check_errores_comunes
            // 
            this.check_errores_comunes.AutoSize = true;
            this.check_errores_comunes.Location = new System.Drawing.Point(11, 19);
            this.check_errores_comunes.Name = "check_errores_comunes";
            this.check_errores_comunes.Size = new System.Drawing.Size(229, 17);
            this.check_errores_comunes.TabIndex = 16;
            this.check_errores_comunes.Text = "Arregla los errores más comunes de las CC:";
            this.check_errores_comunes.UseVisualStyleBackColor = true;
            this.check_errores_comunes.CheckedChanged += new System.EventHandler(this.check_errores_comunes_CheckedChanged);
            // 
            // Aceptar
            // 
            this.Aceptar.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Aceptar.Location = new System.Drawing.Point(232, 273);
            this.Aceptar.Name = "Aceptar";
            this.Aceptar.Size = new System.Drawing.Size(90, 30);
            this.Aceptar.TabIndex = 14;
            this.Aceptar.Text = "Aceptar";
            this.Aceptar.UseVisualStyleBackColor = true;
            this.Aceptar.Click += new System.EventHandler(this.Aceptar_Click);
            // 
            // VerNombresAlmacenados
            // 
            this.VerNombresAlmacenados.Location = new System.Drawing.Point(16, 276);
            this.VerNombresAlmacenados.Name = "VerNombresAlmacenados";
            this.VerNombresAlmacenados.Size = new System.Drawing.Size(147, 23);
            this.VerNombresAlmacenados.TabIndex = 15;
            this.VerNombresAlmacenados.Text = "Ver Nombres Almacenados";
            this.VerNombresAlmacenados.UseVisualStyleBackColor = true;
            this.VerNombresAlmacenados.Click += new System.EventHandler(this.VerNombresAlmacenados_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // toolTip1
            //
            this.toolTip1.AutomaticDelay = 150;
            this.toolTip1.AutoPopDelay = 15000;
            this.toolTip1.InitialDelay = 150;
            this.toolTip1.ReshowDelay = 30;
            this.toolTip1.ShowAlways = true;
            this.toolTip1.ToolTipIcon = ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Información:";
            // 
            // Replace_Form
            // 
            this.AcceptButton = this.Aceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(341, 309);
            this.Controls.Add(this.VerNombresAlmacenados);
            this.Controls.Add(this.Aceptar);
            this.Controls.Add(this.tabControl_Reemplazo);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Replace_Form";
            this.Opacity = 0.98D;
            this.Text = "Reemplazar++";
            this.Load += new System.EventHandler(this.Replace_Form_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControl_Reemplazo.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// The copy is made before InitializeComponent; if GP has no list, Nombres_Almacenados_Temp
        /// stays null and the name buttons start disabled.
        /// </summary>
        public Replace_Form(GlobalParamTAC Parametros_Globales, int Pestaña_abierta)
        {
            Pestaña_abierta_inicial = Pestaña_abierta;
            GP = Parametros_Globales;
            // Una copia: los cambios solo llegan a GP al pulsar Aceptar
            if (GP.Nombres_Almacenados != null)
            {
                // A new collection object, so adding or removing names here leaves
                // GP.Nombres_Almacenados untouched; the strings themselves are immutable, so
                // copying references is enough.
                Nombres_Almacenados_Temp = new StringCollection();
                foreach (string N in GP.Nombres_Almacenados) Nombres_Almacenados_Temp.Add(N);
            }
            InitializeComponent();
        }

        #endregion
        #region OVERRIDES
        /// <summary>
        /// Order is required: Actualiza_Texto_Mensajes must fill C, M and T before
        /// Actualiza_Texto_Controles and Actualiza_ToolTips read them, or they would assign nulls
        /// from the empty initial arrays.
        /// </summary>
        private void Replace_Form_Load(object sender, EventArgs e)
        {

            // Valores Internacionales (Idioma).
            Pos_Controles(GP.Current_Language);
            // Enable states are computed while check_errores_comunes still has its designer value
            // of false, so the error boxes start disabled. Setting Checked from GP next fires
            // check_errores_comunes_CheckedChanged, which enables them again when the value is
            // true.
            Actualizar_Controles_R();
            Actualiza_Texto_Mensajes();
            Actualiza_Texto_Controles();
            Actualiza_ToolTips();

            // check_errores_comunes:
            check_errores_comunes.Checked = GP.Arreglar_Errores_CC;

            // Setting the radio buttons fires their CheckedChanged handlers, which write the same
            // choice back into GP.Reemplaza_Antes_o_Despues.
            Set_INI_Antes_Despues();

            // Any value outside 1 to 4, including 0 or negatives, falls back to the first tab.
            switch (Pestaña_abierta_inicial)
            {
                case 1:
                    tabControl_Reemplazo.SelectedTab = tabPage1;
                    break;
                case 2:
                    tabControl_Reemplazo.SelectedTab = tabPage2;
                    break;
                case 3:
                    tabControl_Reemplazo.SelectedTab = tabPage3;
                    break;
                case 4:
                    tabControl_Reemplazo.SelectedTab = tabPage4;
                    break;
                default:
                    tabControl_Reemplazo.SelectedTab = tabPage1;
                    break;
            }
        }

        /// <summary>
        /// Recomputes which controls are usable from the current state; each helper is also called
        /// separately after the state it depends on changes.
        /// </summary>
        private void Actualizar_Controles_R()
        {
            Enabled_or_Not_CC_Errors(check_errores_comunes.Checked);
            Enabled_or_Not_Nombres();
            Enabled_or_Not_Reemplazo_Simple();
        }

        /// <summary>
        /// Only the stored names are committed here; every other GP field was already written by
        /// the event handlers. GP receives the working collection itself, or null if it was never
        /// created.
        /// </summary>
        private void Actualizar_Valores_R()
        {
            GP.Nombres_Almacenados = Nombres_Almacenados_Temp;
        }

        /// <summary>
        /// Indexes 12 to 14 are shared by the matching button and radio pair on both name tabs. The
        /// localized array must have at least 25 entries or this throws.
        /// </summary>
        private void Actualiza_Texto_Controles()
        {
            this.Text = C[0];
            Replace_ANTES.Text = C[1];
            Replace_DESPUES.Text = C[2];
            tabPage1.Text = C[3];
            tabPage2.Text = C[4];
            tabPage3.Text = C[5];
            tabPage4.Text = C[6];
            Replace_simple.Text = C[7];
            label_por.Text = C[8];
            check_Capitalizacion.Text = C[9];
            Borrar_Nombres_Almacenados.Text = C[10];
            label_Capitalizar_Textbox.Text = C[11];
            Add_Nombres_Textbox1.Text = C[12];
            check_Overwrite_Names1.Text = C[13];
            check_Append_Names1.Text = C[14];
            label_Carga_Nombres_Fichero.Text = C[15];
            Ruta_Fichero_Nombres.Text = C[16];
            BuscaRutaFichero.Text = C[17];
            Ver_Nombres_Ficher.Text = C[18];
            Add_Nombres_Textbox2.Text = C[12];
            check_Overwrite_Names2.Text = C[13];
            check_Append_Names2.Text = C[14];
            check_errores_comunes.Text = C[19];
            check_Error1.Text = C[20];
            check_Error2.Text = C[21];
            check_Error3.Text = C[22];
            VerNombresAlmacenados.Text = C[23];
            Aceptar.Text = C[24];
        }

        private void Actualiza_ToolTips()
        {
            toolTip1.SetToolTip(Capitalizar_Textbox, T[0]);
            toolTip1.SetToolTip(Ruta_Fichero_Nombres, T[1]);
            toolTip1.SetToolTip(Especial_Chars1, T[2]);
            toolTip1.SetToolTip(Especial_Chars2, T[2]);
        }

        /// <summary>
        /// Overwrites M, C and T through out parameters; the fourth output is received but not used
        /// by this form.
        /// </summary>
        private void Actualiza_Texto_Mensajes()
        {
            string[] Cadenas_a_borrar;

            GP.IDIOMA.Localizacion(GP.Current_Language, "Ventana_Reemplazar", string.Empty, string.Empty, string.Empty,
                out M, out C, out Cadenas_a_borrar, out T);
        }

        /// <summary>
        /// "es" keeps the designer position (71,61); every other language code moves the label to x
        /// = 58.
        /// </summary>
        private void Pos_Controles(string Idioma)
        {
            // Este texto:
            if (Idioma == "es")
            {
                label_por.Location = new System.Drawing.Point(71, 61);
            }
            else
            {
                label_por.Location = new System.Drawing.Point(58, 61);
            }
        }

        #endregion

        /// <summary>
        /// Closing the window any other way skips this commit. The stored names then stay as they
        /// were in GP, although settings already written by handlers remain changed.
        /// </summary>
        private void Aceptar_Click(object sender, EventArgs e)
        {
            Actualizar_Valores_R();

            DialogResult = DialogResult.OK;
            Close();
        }

        private void Ruta_Fichero_Nombres_DragEnter(object sender, DragEventArgs e)
        {
            // IsSingleFile returns null unless exactly one existing file is dragged;
            // Path.GetExtension(null) gives null, so the ?. call keeps the check from throwing.
            string FileNamewithPath = IsSingleFile(e);
            string EXTfile = Path.GetExtension(FileNamewithPath)?.ToLowerInvariant();

            if ((FileNamewithPath != null) && (EXTfile == ".txt"))
            {
                // Link is the only effect that lets the drop happen; any other drag shows the
                // no-drop cursor.
                e.Effect = DragDropEffects.Link;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void Ruta_Fichero_Nombres_DragDrop(object sender, DragEventArgs e)
        {
            string FileNamewithPath = IsSingleFile(e);

            string EXTfile = Path.GetExtension(FileNamewithPath)?.ToLowerInvariant();

            // The same test is repeated because DragDrop gets its own event data. Example:
            // "C:\x\Nombres.TXT" becomes ".txt" after lowering and is accepted, while a .csv file
            // or two files at once are ignored.
            if ((FileNamewithPath != null) && (EXTfile == ".txt"))
            {
                Ruta_Fichero_Nombres.Text = FileNamewithPath;

                Leer_Datos_Fichero(Ruta_Fichero_Nombres.Text);

                // The folder is remembered so the Explorar dialog opens there next time.
                Settings.Default.Ruta_Fichero_Nombres = Path.GetDirectoryName(Ruta_Fichero_Nombres.Text);
            }
        }

        private string IsSingleFile(DragEventArgs e)
        //  Check that there's one file, which exists, in the drag/drop
        //
        {
            // Check for FileDrop format.
            if (e.Data.GetDataPresent(DataFormats.FileDrop, true))
            {
                // GetData with autoconvert true returns an array of full paths when FileDrop data
                // is present.
                string[] files = e.Data.GetData(DataFormats.FileDrop, true) as string[];

                // Check for a single file.
                if ((files.Length == 1) && (File.Exists(files[0])))
                {
                    // Return the path to the file.
                    return files[0];
                }
            }

            return null;
        }

        private void BuscaRutaFichero_Click(object sender, EventArgs e)
        {
            // Carga el nombre del fichero en el Ruta_Fichero_Nombres.Text

            OpenFileDialog openFileDialog2 = new OpenFileDialog();

            // A fresh dialog is created on each click; its title comes from localized message 0.
            openFileDialog2.Title = M[0];

            openFileDialog2.InitialDirectory = Settings.Default.Ruta_Fichero_Nombres;

            openFileDialog2.Filter = "txt (*.txt)|*.txt|All files (*.*)|*.*";
            openFileDialog2.FilterIndex = 1;
            // With RestoreDirectory false the process working directory may follow the user's
            // browsing; the chosen folder is stored in Settings separately below.
            openFileDialog2.RestoreDirectory = false;
            openFileDialog2.Multiselect = false;

            if (openFileDialog2.ShowDialog() == DialogResult.OK)
            {
                Ruta_Fichero_Nombres.Text = openFileDialog2.FileName;

                Leer_Datos_Fichero(Ruta_Fichero_Nombres.Text);

                Settings.Default.Ruta_Fichero_Nombres = Path.GetDirectoryName(openFileDialog2.FileName);
            }
        }

        private void Borrar_Nombres_Almacenados_Click(object sender, EventArgs e)
        {
            // A new empty collection replaces the working copy instead of clearing it, so a
            // collection that was assigned from the file list or the stored-names window is not
            // emptied through this reference.
            Nombres_Almacenados_Temp = new StringCollection();
            Enabled_or_Not_Nombres();
        }

        private void Ver_Nombres_Ficher_Click(object sender, EventArgs e)
        {
            // An empty or null file list gives an empty string, which is swapped for the localized
            // "no names" text M[5].
            string nombres = ConvierteColeccionNombres_a_String(Nombres_Almacenados_Temp_Fichero);
            if (nombres == null || nombres == string.Empty)
                nombres = M[5];
            MessageBox.Show(nombres, M[1], MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void VerNombresAlmacenados_Click(object sender, EventArgs e)
        {
            if (Nombres_Almacenados_Temp != null && Nombres_Almacenados_Temp.Count > 0)
            {
                // The parent is disabled while the child window is open, and re-enabled on every
                // exit path, whatever result the child returns.
                Enabled = false;
                ShowStoredNames_Form ShowStored_Window = new ShowStoredNames_Form(Nombres_Almacenados_Temp, GP)
                {
                    StartPosition = FormStartPosition.CenterScreen
                };
                if (ShowStored_Window.ShowDialog(this) == DialogResult.OK)
                {
                    Enabled = true;
                    if (ShowStored_Window.WasModified)
                    {
                        // Changes are taken only when the child returns OK and reports a
                        // modification; Cancel discards them.
                        Nombres_Almacenados_Temp = ShowStored_Window.Show_Nombres_Almacenados;
                        Enabled_or_Not_Nombres();
                    }
                }
                else
                {
                    Enabled = true;
                }
                ShowStored_Window.Dispose();
            }
            else
                MessageBox.Show(M[3], M[2], MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void Add_Nombres_Textbox2_Click(object sender, EventArgs e)
        {
            if (Nombres_Almacenados_Temp_Fichero != null && Nombres_Almacenados_Temp_Fichero.Count > 0)
            {
                if (check_Overwrite_Names2.Checked)
                {
                    // After overwriting, both fields hold the same collection object, so later
                    // additions to the stored names also show up in the file list.
                    Nombres_Almacenados_Temp = Nombres_Almacenados_Temp_Fichero;
                }
                else
                {
                    if (Nombres_Almacenados_Temp != null)
                    {
                        // Append merges without duplicates. StringCollection.Contains compares
                        // exact strings, and both sides are already capitalized the same way, so
                        // "Ana" is skipped if present while "Luis" is added.
                        foreach (string N in Nombres_Almacenados_Temp_Fichero)
                        {
                            if (!Nombres_Almacenados_Temp.Contains(N))
                            {
                                Nombres_Almacenados_Temp.Add(N);
                            }
                        }
                    }
                    else
                    {
                        Nombres_Almacenados_Temp = Nombres_Almacenados_Temp_Fichero;
                    }
                }
                Enabled_or_Not_Nombres();
            }
            else
            {
                if (Nombres_Almacenados_Temp_Fichero == null && !Ver_Nombres_Ficher.Enabled)
                {
                    MessageBox.Show(M[6], "Error:", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                else if (Nombres_Almacenados_Temp_Fichero.Count == 0)
                {
                    MessageBox.Show(M[5], "Error:", MessageBoxButtons.OK, MessageBoxIcon.Stop);

                }
                else
                {
                    MessageBox.Show(M[4], "Error:", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }

        /// <summary>
        /// Three error paths: an empty textbox gives M[9], text that FormateaNombres rejects gives
        /// M[8], and text accepted but yielding no names, such as only spaces, gives M[7].
        /// </summary>
        private void Add_Nombres_Textbox1_Click(object sender, EventArgs e)
        {
            if (Capitalizar_Textbox.Text != null && Capitalizar_Textbox.Text.Length > 0)
            {
                StringCollection Nombres_Formateados;

                if (FormateaNombres(Capitalizar_Textbox.Text, out Nombres_Formateados))
                {
                    if (Nombres_Formateados != null && Nombres_Formateados.Count > 0)
                    {
                        if (check_Overwrite_Names1.Checked)
                        {
                            // Overwrite replaces the list with the new names; append below keeps
                            // existing names and adds only those not already present.
                            Nombres_Almacenados_Temp = Nombres_Formateados;
                        }
                        else
                        {
                            if (Nombres_Almacenados_Temp != null)
                            {
                                foreach (string N in Nombres_Formateados)
                                {
                                    if (!Nombres_Almacenados_Temp.Contains(N))
                                    {
                                        Nombres_Almacenados_Temp.Add(N);
                                    }
                                }
                            }
                            else
                            {
                                Nombres_Almacenados_Temp = Nombres_Formateados;
                            }
                        }
                        Enabled_or_Not_Nombres();
                    }
                    else if (Nombres_Formateados.Count == 0)
                    {
                        MessageBox.Show(M[7], "Error:", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                }
                else
                {
                    MessageBox.Show(M[8], "Error:", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            else
            {
                MessageBox.Show(M[9], "Error:", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Passes the charset name and file path to Procesado_TAC, which picks the encoding used by
        /// LeeNombresDesdeArchivo.
        /// </summary>
        private static Encoding Convierte_Texto_a_Encoding(string Codificacion_Texto, string RutaFichero)
        {
            // Procesado_TAC
            return Procesado_TAC.Convierte_Texto_a_Encoding(Codificacion_Texto, RutaFichero);
        }

        /// <summary>
        /// Returns false only when the trimmed text consists solely of separators, such as ";,;",
        /// because Split then yields no entries. Whitespace-only text trims to empty, leaves the
        /// one-slot array holding null, and returns true with an empty collection. Example: "
        /// ana;PEPE luis " splits to ana, PEPE, luis and returns Ana, Pepe, Luis.
        /// </summary>
        private static bool FormateaNombres(string Str_Nombres_Sin_Formatear, out StringCollection Nombres_Formateados)
        {
            bool Sigue = false;
            string Str_F = Str_Nombres_Sin_Formatear;
            Nombres_Formateados = new StringCollection();
            // Semicolon, comma, space and both line-break characters all separate names, so a
            // multi-word name like "de la Cruz" becomes three names.
            string[] Divisores = { ";", ",", " ", "\r", "\n" };
            string[] Nombres_VectorStr = new string[1];

            Str_F = Str_F.Trim();
            Str_F = Str_F.TrimStart(null);
            if (Str_F != null && Str_F != string.Empty)
            {
                // Text with none of these separators is taken as a single name without calling
                // Split.
                if (Str_F.Contains(";") || Str_F.Contains(",") || Str_F.Contains(" ") || Str_F.Contains("\n"))
                {
                    Nombres_VectorStr = Str_F.Split(Divisores, StringSplitOptions.RemoveEmptyEntries);
                }
                else if (Str_F.Length > 0)
                {
                    Nombres_VectorStr[0] = Str_F;
                }
                else
                {
                    Sigue = false;
                }
            }

            if (Nombres_VectorStr.Length > 0)
            {
                Sigue = true;
                foreach (string Nombre in Nombres_VectorStr)
                {
                    // The null guard skips the empty slot left when the input trimmed to nothing.
                    if (Nombre != null) Nombres_Formateados.Add(Pone1_en_Mayusculas(Nombre));
                }
            }
            return Sigue;
        }

        /// <summary>
        /// Capitalizes the first character and lowercases the rest using the current culture.
        /// Example: "mARÍA" becomes "María", "ana-maría" becomes "Ana-maría". Null or empty input
        /// returns an empty string.
        /// </summary>
        private static string Pone1_en_Mayusculas(string Nombre_Entrada)
        {
            string Resultado = string.Empty;

            if (Nombre_Entrada != null && Nombre_Entrada != string.Empty)
            {
                Nombre_Entrada = Nombre_Entrada.Trim();
                Nombre_Entrada = Nombre_Entrada.TrimStart(null);
                if (Nombre_Entrada.Length > 0)
                {
                    Resultado = Nombre_Entrada.Substring(0, 1).ToUpper()
                                    + Nombre_Entrada.Substring(1).ToLower();
                }
            }
            return Resultado;
        }

        /// <summary>
        /// Reads every line with the encoding chosen from GP.Charset_NAMES and formats each line
        /// independently. Lines yielding no names add nothing, and duplicates across lines are
        /// kept.
        /// </summary>
        private StringCollection LeeNombresDesdeArchivo(string Path_Archivo_Nombres)
        {
            Encoding CodigPag = Convierte_Texto_a_Encoding(GP.Charset_NAMES, Path_Archivo_Nombres);
            string[] Lineas_Fichero = File.ReadAllLines(Path_Archivo_Nombres, CodigPag);
            StringCollection Nombres_Del_Fichero = new StringCollection();

            foreach (string Nombres in Lineas_Fichero)
            {
                if (FormateaNombres(Nombres, out StringCollection NombresFormateados))
                {
                    foreach (string Nombre in NombresFormateados)
                    {
                        if (Nombre != null && Nombre != string.Empty)
                        {
                            Nombres_Del_Fichero.Add(Nombre);
                        }
                    }
                }
            }
            return Nombres_Del_Fichero;
        }

        /// <summary>
        /// Replaces the previous file list entirely, then updates the view and add buttons of the
        /// file tab.
        /// </summary>
        private void Leer_Datos_Fichero(string Path)
        {
            Nombres_Almacenados_Temp_Fichero = LeeNombresDesdeArchivo(Path);
            Enabled_or_Not_AñadeNombres_Fichero();
        }

        /// <summary>
        /// Joins names with a trailing space each and wraps after the name that makes the running
        /// length reach 40 characters, not counting spaces. Example: names of 15, 15 and 12
        /// characters give counts 15, 30 and 42, so a line break follows the third name.
        /// </summary>
        private static string ConvierteColeccionNombres_a_String(StringCollection Nombres_Almacenados_Actuales)
        {
            string Resultado = string.Empty;
            int Contador_de_Caracteres_por_Linea = 0;

            if (Nombres_Almacenados_Actuales != null && Nombres_Almacenados_Actuales.Count > 0)
            {
                foreach (string NS in Nombres_Almacenados_Actuales)
                {
                    Contador_de_Caracteres_por_Linea += NS.Length;
                    Resultado = Resultado + NS + " ";
                    if (Contador_de_Caracteres_por_Linea >= 40)
                    {
                        Resultado += Environment.NewLine;
                        Contador_de_Caracteres_por_Linea = 0;
                    }
                }
            }
            return Resultado;
        }

        /// <summary>
        /// Only the Enabled state of the three sub-options changes; their Checked values, and the
        /// GP flags they set, are kept while the master option is off.
        /// </summary>
        private void Enabled_or_Not_CC_Errors(bool Enabled)
        {
            if (Enabled == true)
            {
                check_Error1.Enabled = true;
                check_Error2.Enabled = true;
                check_Error3.Enabled = true;
            }
            else
            {
                check_Error1.Enabled = false;
                check_Error2.Enabled = false;
                check_Error3.Enabled = false;
            }
        }

        /// <summary>
        /// Capitalization, viewing and deleting are available only while the working copy has at
        /// least one name; call this after every change to Nombres_Almacenados_Temp.
        /// </summary>
        private void Enabled_or_Not_Nombres()
        {
            if (Nombres_Almacenados_Temp != null && Nombres_Almacenados_Temp.Count > 0)
            {
                check_Capitalizacion.Enabled = true;
                VerNombresAlmacenados.Enabled = true;
                Borrar_Nombres_Almacenados.Enabled = true;
            }
            else
            {
                check_Capitalizacion.Enabled = false;
                VerNombresAlmacenados.Enabled = false;
                Borrar_Nombres_Almacenados.Enabled = false;
            }
        }

        private void Enabled_or_Not_Reemplazo_Simple()
        {
            // Any text in either box forces Replace_simple on, so a user who unchecks it sees it
            // rechecked on the next edit. Changing Checked fires Replace_simple_CheckedChanged,
            // which updates GP.Reemplazo_Simple.
            if (Replace_S_Origen.Text != string.Empty || Replace_S_Destino.Text != string.Empty)
            {
                Replace_simple.Enabled = true;
                Replace_simple.Checked = true;
            }
            else
            {
                Replace_simple.Enabled = false;
                Replace_simple.Checked = false;
            }
        }

        private void Set_INI_Antes_Despues()
        {
            if (GP.Reemplaza_Antes_o_Despues == true)
            {
                Replace_ANTES.Checked = true;
                Replace_DESPUES.Checked = false;
            }
            else
            {
                Replace_DESPUES.Checked = true;
                Replace_ANTES.Checked = false;
            }
        }

        private void Enabled_or_Not_AñadeNombres_Textbox(string Contenido_Textbox)
        {
            if (string.IsNullOrEmpty(Contenido_Textbox))
            {
                Add_Nombres_Textbox1.Enabled = false;
            }
            else
            {
                if (FormateaNombres(Contenido_Textbox, out StringCollection Test_Nombres_Formateados))
                {
                    Add_Nombres_Textbox1.Enabled = true;
                }
                else
                {
                    Add_Nombres_Textbox1.Enabled = false;
                }
            }
        }

        private void Enabled_or_Not_AñadeNombres_Fichero()
        {
            if (Nombres_Almacenados_Temp_Fichero != null && Nombres_Almacenados_Temp_Fichero.Count > 0)
            {
                Ver_Nombres_Ficher.Enabled = true;
                Add_Nombres_Textbox2.Enabled = true;
            }
            else
            {
                Ver_Nombres_Ficher.Enabled = false;
                Add_Nombres_Textbox2.Enabled = false;
            }
        }

        private void Actualiza_GP_ANTES_DESPUES()
        {
            // The else branch covers the both-checked and neither-checked states and records them
            // as "before".
            if (Replace_ANTES.Checked == true && Replace_DESPUES.Checked == false)
            {
                GP.Reemplaza_Antes_o_Despues = true;
            }
            else if (Replace_ANTES.Checked == false && Replace_DESPUES.Checked == true)
            {
                GP.Reemplaza_Antes_o_Despues = false;
            }
            else
            {
                GP.Reemplaza_Antes_o_Despues = true;
            }
        }

        #region Eventos
        /// <summary>
        /// Also reached when Enabled_or_Not_Reemplazo_Simple changes Checked from code, not only
        /// through user clicks.
        /// </summary>
        private void Replace_simple_CheckedChanged(object sender, EventArgs e)
        {
            GP.Reemplazo_Simple = Replace_simple.Checked;
        }

        private void Replace_S_Origen_TextChanged(object sender, EventArgs e)
        {
            // Written on every keystroke, so GP always holds the current box text, even if the
            // dialog is closed without Aceptar.
            GP.Reemplazo_IN = Replace_S_Origen.Text;
            Enabled_or_Not_Reemplazo_Simple();
        }

        private void Replace_S_Destino_TextChanged(object sender, EventArgs e)
        {
            GP.Reemplazo_OUT = Replace_S_Destino.Text;
            Enabled_or_Not_Reemplazo_Simple();
        }

        private void Especial_Chars1_SelectedIndexChanged(object sender, EventArgs e)
        {
            string Cadena_Leida = Especial_Chars1.Text;
            // Only Especial_Chars2 lists "LB", which stands for a line break and is appended as
            // Environment.NewLine.
            if (Cadena_Leida == "LB")
            {
                Cadena_Leida = Environment.NewLine;
            }
            // Resetting to index 0 below raises this event again with the empty first item; this
            // check keeps that second call from appending anything. Example: choosing "µ" with
            // "abc" in the box gives "abcµ", then the reset appends nothing.
            if (!string.IsNullOrEmpty(Cadena_Leida))
            {
                Replace_S_Origen.Text = Replace_S_Origen.Text + Cadena_Leida;
            }
            // Resetting lets the same symbol be chosen again; appending also fires the TextChanged
            // handler, which updates GP.Reemplazo_IN.
            Especial_Chars1.SelectedIndex = 0;
        }

        private void Especial_Chars2_SelectedIndexChanged(object sender, EventArgs e)
        {
            string Cadena_Leida = Especial_Chars2.Text;
            if (Cadena_Leida == "LB")
            {
                Cadena_Leida = Environment.NewLine;
            }
            if (!string.IsNullOrEmpty(Cadena_Leida))
            {
                Replace_S_Destino.Text = Replace_S_Destino.Text + Cadena_Leida;
            }
            Especial_Chars2.SelectedIndex = 0;
        }

        private void check_Capitalizacion_CheckedChanged(object sender, EventArgs e)
        {
            GP.Arreglar_los_Nombres = check_Capitalizacion.Checked;
        }

        private void check_errores_comunes_CheckedChanged(object sender, EventArgs e)
        {
            // The master switch is stored in GP and then enables or disables the three
            // sub-options.
            GP.Arreglar_Errores_CC = check_errores_comunes.Checked;
            Enabled_or_Not_CC_Errors(check_errores_comunes.Checked);
        }

        /// <summary>
        /// Each sub-option writes its own GP flag directly, independent of whether the master
        /// switch is on.
        /// </summary>
        private void check_Error1_CheckedChanged(object sender, EventArgs e)
        {
            GP.Arreglar_Error_CC_1 = check_Error1.Checked;
        }

        private void check_Error2_CheckedChanged(object sender, EventArgs e)
        {
            GP.Arreglar_Error_CC_2 = check_Error2.Checked;
        }

        private void check_Error3_CheckedChanged(object sender, EventArgs e)
        {
            GP.Arreglar_Error_CC_3 = check_Error3.Checked;
        }

        /// <summary>
        /// Both radio handlers recompute from the pair's state rather than the sender, so the order
        /// of the two events during a switch does not matter for the final value.
        /// </summary>
        private void Replace_ANTES_CheckedChanged(object sender, EventArgs e)
        {
            Actualiza_GP_ANTES_DESPUES();
        }

        private void Replace_DESPUES_CheckedChanged(object sender, EventArgs e)
        {
            Actualiza_GP_ANTES_DESPUES();
        }

        private void Capitalizar_Textbox_TextChanged(object sender, EventArgs e)
        {
            // FormateaNombres runs on every edit only to decide whether the add button is usable.
            // Separator-only text such as ";;" disables it, while whitespace-only text leaves it
            // enabled.
            Enabled_or_Not_AñadeNombres_Textbox(Capitalizar_Textbox.Text);
        }
        #endregion
    }
}
