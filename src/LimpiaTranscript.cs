/*
 * Builds and drives the main window of a subtitle-cleaning tool: it lays out the input and output
 * path boxes, the option check boxes and the menus, and copies each option into the application's
 * user settings as soon as it changes. Pressing the process button hands the cleaning work to
 * Procesado_TAC. Startup runs in a fixed order: the constructor settles the settings folder, the
 * global parameters and the UI culture before any control exists, and the Load handler then copies
 * settings into controls, fetches localized text into the C, M, E and T arrays and applies it. The
 * output path is derived from the input path, the chosen folder and the overwrite setting, and the
 * status label is recomputed whenever either path or the annotation delimiters change. Background
 * work reports back through methods that post to the UI thread with BeginInvoke, and closing the
 * form saves the parameters, the settings and an XML copy of the settings.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.IO;
using System.Threading;
using System.Diagnostics;
using System.Reflection;
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;

namespace LimpiaTranscript
{
    /// <summary>
    /// Main form. Its state is spread over the designer controls, the shared Parametros_Globales
    /// object, the localized string arrays and the application's Properties.Settings.Default, which
    /// most handlers read or write directly.
    /// </summary>
    public class LimpiaTranscript : System.Windows.Forms.Form
    {
        /// <summary>
        /// Container passed to the ToolTip, ImageList and ContextMenuStrip constructors in
        /// InitializeComponent, so disposing it in Dispose also disposes those three components.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label Origen;
        private System.Windows.Forms.Label Destino;
        /// <summary>
        /// Read-only input path box. It holds either a real file path, the localized placeholder
        /// C[3], or the batch marker M[11]; Actualiza_Etiqueta_Progreso and
        /// Actualiza_Textbox_Destino compare against these exact strings.
        /// </summary>
        private System.Windows.Forms.TextBox RutaOrigen;
        /// <summary>
        /// Output path box. Its text is normally rebuilt by Actualiza_Textbox_Destino or
        /// Archivo_Arrastrado, but it is editable, and each change refreshes the status label.
        /// </summary>
        private System.Windows.Forms.TextBox RutaDestino;
        private System.Windows.Forms.Button BuscaOrigen;
        private System.Windows.Forms.Button BuscaDestino;
        private System.Windows.Forms.Button Procesado;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox EraseAnnotations;
        private System.Windows.Forms.CheckBox EraseNames;
        private System.Windows.Forms.CheckBox EraseMarks;
        private System.Windows.Forms.CheckBox EraseSongs;
        private System.Windows.Forms.CheckBox Erase2lin;
        private System.Windows.Forms.CheckBox SmartText;
        private System.Windows.Forms.Label EndLabel_SmartText;
        private System.Windows.Forms.CheckBox Add_Puntos;
        /// <summary>
        /// Maximum characters per line. The designer range is 10 to 80 with 44 as default, but
        /// ActualizaControls raises the minimum to one above Parametros_Globales.PosMinVentana and
        /// then loads the stored value.
        /// </summary>
        private System.Windows.Forms.NumericUpDown MaxChars_per_line;
        /// <summary>
        /// Annotation delimiter text. Its content is saved to settings on every change, and it is
        /// also parsed by Procesado_TAC.RellenaDelim_Anotaciones to decide whether the status label
        /// gets an extra message.
        /// </summary>
        private System.Windows.Forms.TextBox Delimitadores_Anotaciones;
        private System.Windows.Forms.TextBox Delimitadores_Canciones;
        private System.Windows.Forms.Button Restore_Defaults;
        private System.Windows.Forms.ToolStrip Menus;
        private System.Windows.Forms.ToolStripDropDownButton Menu_Archivo;
        private System.Windows.Forms.ToolStripMenuItem Archivo_Entrada;
        private System.Windows.Forms.ToolStripMenuItem Archivo_Salida;
        private System.Windows.Forms.ToolStripSeparator Separador1;
        private System.Windows.Forms.ToolStripMenuItem Archivo_Exit;
        private System.Windows.Forms.ToolStripDropDownButton Menu_Opciones;
        private System.Windows.Forms.ToolStripMenuItem Idioma;
        private System.Windows.Forms.ToolStripMenuItem Idioma_SP;
        private System.Windows.Forms.ToolStripMenuItem Idioma_EN;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem opcionesBásicasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem opcionesAvanzadasToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton Menu_About;
        /// <summary>
        /// Public so code outside this form can reach the status strip and its progress label.
        /// </summary>
        public System.Windows.Forms.ToolStrip Barra_Estados;
        private System.Windows.Forms.ToolStripSeparator Separador2;
        public System.Windows.Forms.ToolStripLabel Estado_Progreso;
        private System.Windows.Forms.ToolStripSeparator Separador3;
        private System.Windows.Forms.ToolStripMenuItem Erase_only_NAMES_Uppercase;
        private System.Windows.Forms.ToolStripMenuItem procesamientoPorLotesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eraseAtTheBeginingIfThereIsOnly1LineOfTextToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem erase2ndLineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eraseCursiveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eraseBoldToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eraseUnderlineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem generarInformeDeEstadoDebugToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reemplazarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Shorcut_reemplazoSimpleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Shorcut_EscribirNombresToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Shorcut_CargaNombresToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem Shorcut_erroresCC_ComunesToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenu_MainForm;
        private System.Windows.Forms.ToolStripComboBox MainFormContex_Charset_Input;
        private System.Windows.Forms.ToolStripComboBox MainFormContex_Charset_Output;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_LoadNamesFile;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Simple_replace;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolStripMenuItem SRTIdiomaActualToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem sRTCargarIdiomaToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem addToEmptyTextLinesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem idiomaDesconocidoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recientesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem Contex_Main_Label_Charset_Input;
        private System.Windows.Forms.ToolStripMenuItem Contex_Main_Label_Charset_Output;
        private System.Windows.Forms.ToolStripMenuItem nuevoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addAtTheBegginingIfThe2ndTextLineStartsInToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem sortLinesByStartingTimesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem splitLineIf80MaxCharslineToolStripMenuItem;
        /// <summary>
        /// Hidden by default; Update_Started and Update_Finished toggle it to show that an
        /// automatic update is running.
        /// </summary>
        private System.Windows.Forms.ToolStripLabel toolStripLabel_StatusBar_Updating;
        private System.Windows.Forms.ToolStripContainer toolStripContainer_MainWindow;
        private System.Windows.Forms.SplitContainer splitContainer_MainWindow;
        private System.Windows.Forms.SplitContainer splitContainer_InsideMain_Lower;
        private System.Windows.Forms.TabControl tabControl_Lower_Main_Options;
        private System.Windows.Forms.TabPage tabPage_Options1;
        private System.Windows.Forms.TabPage tabPage_Options2;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.CheckBox checkBox_EraseRepeatedTextAcrossLines;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        /// <summary>
        /// Toggle for overwriting the input file. Its check state mirrors
        /// Properties.Settings.Default.Sobreescribir_Entrada, which decides whether output names
        /// get the TAC suffix and a .srt extension.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem Context_Main_Overwrite_Input;
        private System.Windows.Forms.ToolStripButton Menu_Donate;
        /// <summary>
        /// Shared parameter object created in the constructor. Its charsets and current language
        /// are read throughout this form; the advanced-options and replace dialogs return a
        /// replacement that is swapped in when they close with OK.
        /// </summary>
        public GlobalParamTAC Parametros_Globales;

        /// <summary>
        /// Standard form disposal: the designer container and its components are released only on
        /// an explicit dispose, not during finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated construction of every control, menu and layout container. Layout is
        /// suspended at the start and resumed at the end, so sizes and docking are computed once.
        /// Any text and check states set here are only initial values: the Load handler overwrites
        /// them from settings and from the localized arrays.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LimpiaTranscript));
            this.Origen = new System.Windows.Forms.Label();
            this.Destino = new System.Windows.Forms.Label();
            this.RutaOrigen = new System.Windows.Forms.TextBox();
            this.RutaDestino = new System.Windows.Forms.TextBox();
            this.BuscaOrigen = new System.Windows.Forms.Button();
            this.BuscaDestino = new System.Windows.Forms.Button();
            this.Procesado = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.EraseAnnotations = new System.Windows.Forms.CheckBox();
            this.EraseNames = new System.Windows.Forms.CheckBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.EraseMarks = new System.Windows.Forms.CheckBox();
            this.EraseSongs = new System.Windows.Forms.CheckBox();
            this.Erase2lin = new System.Windows.Forms.CheckBox();
            this.SmartText = new System.Windows.Forms.CheckBox();
            this.EndLabel_SmartText = new System.Windows.Forms.Label();
            this.Add_Puntos = new System.Windows.Forms.CheckBox();
            this.MaxChars_per_line = new System.Windows.Forms.NumericUpDown();
            this.Delimitadores_Anotaciones = new System.Windows.Forms.TextBox();
            this.Delimitadores_Canciones = new System.Windows.Forms.TextBox();
            this.Restore_Defaults = new System.Windows.Forms.Button();
            this.contextMenu_MainForm = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Contex_Main_Label_Charset_Input = new System.Windows.Forms.ToolStripMenuItem();
            this.MainFormContex_Charset_Input = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.Contex_Main_Label_Charset_Output = new System.Windows.Forms.ToolStripMenuItem();
            this.MainFormContex_Charset_Output = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_Simple_replace = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_LoadNamesFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.Context_Main_Overwrite_Input = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.toolStripContainer_MainWindow = new System.Windows.Forms.ToolStripContainer();
            this.Barra_Estados = new System.Windows.Forms.ToolStrip();
            this.Separador2 = new System.Windows.Forms.ToolStripSeparator();
            this.Estado_Progreso = new System.Windows.Forms.ToolStripLabel();
            this.Separador3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel_StatusBar_Updating = new System.Windows.Forms.ToolStripLabel();
            this.splitContainer_MainWindow = new System.Windows.Forms.SplitContainer();
            this.splitContainer_InsideMain_Lower = new System.Windows.Forms.SplitContainer();
            this.tabControl_Lower_Main_Options = new System.Windows.Forms.TabControl();
            this.tabPage_Options1 = new System.Windows.Forms.TabPage();
            this.tabPage_Options2 = new System.Windows.Forms.TabPage();
            this.checkBox_EraseRepeatedTextAcrossLines = new System.Windows.Forms.CheckBox();
            this.Menus = new System.Windows.Forms.ToolStrip();
            this.Menu_Archivo = new System.Windows.Forms.ToolStripDropDownButton();
            this.nuevoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Archivo_Entrada = new System.Windows.Forms.ToolStripMenuItem();
            this.Archivo_Salida = new System.Windows.Forms.ToolStripMenuItem();
            this.Separador1 = new System.Windows.Forms.ToolStripSeparator();
            this.recientesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.Archivo_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Opciones = new System.Windows.Forms.ToolStripDropDownButton();
            this.Idioma = new System.Windows.Forms.ToolStripMenuItem();
            this.Idioma_SP = new System.Windows.Forms.ToolStripMenuItem();
            this.Idioma_EN = new System.Windows.Forms.ToolStripMenuItem();
            this.idiomaDesconocidoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.SRTIdiomaActualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sRTCargarIdiomaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.generarInformeDeEstadoDebugToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.procesamientoPorLotesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reemplazarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Shorcut_reemplazoSimpleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Shorcut_EscribirNombresToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Shorcut_CargaNombresToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Shorcut_erroresCC_ComunesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.opcionesBásicasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Erase_only_NAMES_Uppercase = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.addToEmptyTextLinesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.eraseAtTheBeginingIfThereIsOnly1LineOfTextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addAtTheBegginingIfThe2ndTextLineStartsInToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.eraseCursiveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eraseBoldToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eraseUnderlineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.splitLineIf80MaxCharslineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.sortLinesByStartingTimesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.erase2ndLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.opcionesAvanzadasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_About = new System.Windows.Forms.ToolStripDropDownButton();
            this.Menu_Donate = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.MaxChars_per_line)).BeginInit();
            this.contextMenu_MainForm.SuspendLayout();
            this.toolStripContainer_MainWindow.BottomToolStripPanel.SuspendLayout();
            this.toolStripContainer_MainWindow.ContentPanel.SuspendLayout();
            this.toolStripContainer_MainWindow.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer_MainWindow.SuspendLayout();
            this.Barra_Estados.SuspendLayout();
            this.splitContainer_MainWindow.Panel1.SuspendLayout();
            this.splitContainer_MainWindow.Panel2.SuspendLayout();
            this.splitContainer_MainWindow.SuspendLayout();
            this.splitContainer_InsideMain_Lower.Panel1.SuspendLayout();
            this.splitContainer_InsideMain_Lower.Panel2.SuspendLayout();
            this.splitContainer_InsideMain_Lower.SuspendLayout();
            this.tabControl_Lower_Main_Options.SuspendLayout();
            this.tabPage_Options1.SuspendLayout();
            this.tabPage_Options2.SuspendLayout();
            this.Menus.SuspendLayout();
            this.SuspendLayout();
            // 
            // Origen
            // 
            this.Origen.AutoSize = true;
            this.Origen.Font = new System.Drawing.Font("Papyrus", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Origen.Location = new System.Drawing.Point(11, 14);
            this.Origen.Name = "Origen";
            this.Origen.Size = new System.Drawing.Size(48, 21);
            this.Origen.TabIndex = 0;
            this.Origen.Text = "Input:";
            this.Origen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Destino
            // 
            this.Destino.AutoSize = true;
            this.Destino.Font = new System.Drawing.Font("Papyrus", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Destino.Location = new System.Drawing.Point(3, 50);
            this.Destino.Name = "Destino";
            this.Destino.Size = new System.Drawing.Size(65, 21);
            this.Destino.TabIndex = 1;
            this.Destino.Text = "Output:";
            this.Destino.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RutaOrigen
            // 
            this.RutaOrigen.AllowDrop = true;
            this.RutaOrigen.BackColor = System.Drawing.SystemColors.Window;
            this.RutaOrigen.Location = new System.Drawing.Point(82, 14);
            this.RutaOrigen.Name = "RutaOrigen";
            this.RutaOrigen.ReadOnly = true;
            this.RutaOrigen.Size = new System.Drawing.Size(292, 20);
            this.RutaOrigen.TabIndex = 2;
            this.RutaOrigen.TabStop = false;
            this.RutaOrigen.Text = "Drag here a *.srt / *.ass file or Browse";
            this.RutaOrigen.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.RutaOrigen.TextChanged += new System.EventHandler(this.RutaOrigen_TextChanged);
            this.RutaOrigen.DragDrop += new System.Windows.Forms.DragEventHandler(this.RutaOrigen_DragDrop);
            this.RutaOrigen.DragEnter += new System.Windows.Forms.DragEventHandler(this.RutaOrigen_DragEnter);
            // 
            // RutaDestino
            // 
            this.RutaDestino.AllowDrop = true;
            this.RutaDestino.Location = new System.Drawing.Point(82, 50);
            this.RutaDestino.Name = "RutaDestino";
            this.RutaDestino.Size = new System.Drawing.Size(292, 20);
            this.RutaDestino.TabIndex = 3;
            this.RutaDestino.TabStop = false;
            this.RutaDestino.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.RutaDestino.TextChanged += new System.EventHandler(this.RutaDestino_TextChanged);
            // 
            // BuscaOrigen
            // 
            this.BuscaOrigen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BuscaOrigen.Location = new System.Drawing.Point(385, 12);
            this.BuscaOrigen.Name = "BuscaOrigen";
            this.BuscaOrigen.Size = new System.Drawing.Size(75, 23);
            this.BuscaOrigen.TabIndex = 4;
            this.BuscaOrigen.Text = "Browse";
            this.BuscaOrigen.UseVisualStyleBackColor = true;
            this.BuscaOrigen.Click += new System.EventHandler(this.BuscaOrigen_Click);
            // 
            // BuscaDestino
            // 
            this.BuscaDestino.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BuscaDestino.Location = new System.Drawing.Point(385, 48);
            this.BuscaDestino.Name = "BuscaDestino";
            this.BuscaDestino.Size = new System.Drawing.Size(75, 23);
            this.BuscaDestino.TabIndex = 5;
            this.BuscaDestino.Text = "Browse";
            this.BuscaDestino.UseVisualStyleBackColor = true;
            this.BuscaDestino.Click += new System.EventHandler(this.BuscaDestino_Click);
            // 
            // Procesado
            // 
            this.Procesado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Procesado.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Procesado.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Procesado.Location = new System.Drawing.Point(-24, 51);
            this.Procesado.Name = "Procesado";
            this.Procesado.Size = new System.Drawing.Size(124, 84);
            this.Procesado.TabIndex = 18;
            this.Procesado.Text = "Clean it!";
            this.Procesado.UseVisualStyleBackColor = true;
            this.Procesado.Click += new System.EventHandler(this.Procesado_Click);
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
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "TAC info:";
            // 
            // EraseAnnotations
            // 
            this.EraseAnnotations.AutoSize = true;
            this.EraseAnnotations.Checked = true;
            this.EraseAnnotations.CheckState = System.Windows.Forms.CheckState.Checked;
            this.EraseAnnotations.Location = new System.Drawing.Point(9, 39);
            this.EraseAnnotations.Name = "EraseAnnotations";
            this.EraseAnnotations.Size = new System.Drawing.Size(133, 17);
            this.EraseAnnotations.TabIndex = 7;
            this.EraseAnnotations.Text = "Erase all text between:";
            this.EraseAnnotations.UseVisualStyleBackColor = true;
            this.EraseAnnotations.CheckedChanged += new System.EventHandler(this.EraseAnnotations_CheckedChanged);
            // 
            // EraseNames
            // 
            this.EraseNames.AutoSize = true;
            this.EraseNames.Checked = true;
            this.EraseNames.CheckState = System.Windows.Forms.CheckState.Checked;
            this.EraseNames.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.EraseNames.ImageList = this.imageList1;
            this.EraseNames.Location = new System.Drawing.Point(9, 10);
            this.EraseNames.Name = "EraseNames";
            this.EraseNames.Size = new System.Drawing.Size(174, 17);
            this.EraseNames.TabIndex = 6;
            this.EraseNames.Text = "Erase text like \'NAME:\' | \'name:\'";
            this.EraseNames.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.EraseNames.UseVisualStyleBackColor = true;
            this.EraseNames.CheckedChanged += new System.EventHandler(this.EraseNames_CheckedChanged);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "asterisk_orange.png");
            this.imageList1.Images.SetKeyName(1, "asterisk_yellow.png");
            // 
            // EraseMarks
            // 
            this.EraseMarks.AutoSize = true;
            this.EraseMarks.Location = new System.Drawing.Point(9, 39);
            this.EraseMarks.Name = "EraseMarks";
            this.EraseMarks.Size = new System.Drawing.Size(218, 17);
            this.EraseMarks.TabIndex = 15;
            this.EraseMarks.Text = "Erase all cursive, bold or underline marks";
            this.EraseMarks.UseVisualStyleBackColor = true;
            this.EraseMarks.CheckedChanged += new System.EventHandler(this.EraseMarks_CheckedChanged);
            // 
            // EraseSongs
            // 
            this.EraseSongs.AutoSize = true;
            this.EraseSongs.Location = new System.Drawing.Point(9, 67);
            this.EraseSongs.Name = "EraseSongs";
            this.EraseSongs.Size = new System.Drawing.Size(170, 17);
            this.EraseSongs.TabIndex = 9;
            this.EraseSongs.Text = "Erase Song > all text between:";
            this.EraseSongs.UseVisualStyleBackColor = true;
            this.EraseSongs.CheckedChanged += new System.EventHandler(this.EraseSongs_CheckedChanged);
            // 
            // Erase2lin
            // 
            this.Erase2lin.AutoSize = true;
            this.Erase2lin.Location = new System.Drawing.Point(9, 67);
            this.Erase2lin.Name = "Erase2lin";
            this.Erase2lin.Size = new System.Drawing.Size(146, 17);
            this.Erase2lin.TabIndex = 16;
            this.Erase2lin.Text = "Erase 1st text line if exists";
            this.Erase2lin.UseVisualStyleBackColor = true;
            this.Erase2lin.CheckedChanged += new System.EventHandler(this.Erase2lin_CheckedChanged);
            // 
            // SmartText
            // 
            this.SmartText.AutoSize = true;
            this.SmartText.Checked = true;
            this.SmartText.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SmartText.Location = new System.Drawing.Point(9, 96);
            this.SmartText.Name = "SmartText";
            this.SmartText.Size = new System.Drawing.Size(162, 17);
            this.SmartText.TabIndex = 11;
            this.SmartText.Text = "Smart Join/Split text lines for:";
            this.SmartText.UseVisualStyleBackColor = true;
            this.SmartText.CheckedChanged += new System.EventHandler(this.SmartText_CheckedChanged);
            // 
            // EndLabel_SmartText
            // 
            this.EndLabel_SmartText.AutoSize = true;
            this.EndLabel_SmartText.Location = new System.Drawing.Point(220, 99);
            this.EndLabel_SmartText.Name = "EndLabel_SmartText";
            this.EndLabel_SmartText.Size = new System.Drawing.Size(55, 13);
            this.EndLabel_SmartText.TabIndex = 13;
            this.EndLabel_SmartText.Text = "Chars/line";
            // 
            // Add_Puntos
            // 
            this.Add_Puntos.AutoSize = true;
            this.Add_Puntos.Location = new System.Drawing.Point(9, 10);
            this.Add_Puntos.Name = "Add_Puntos";
            this.Add_Puntos.Size = new System.Drawing.Size(208, 17);
            this.Add_Puntos.TabIndex = 14;
            this.Add_Puntos.Text = "Add \"...\" at the end of unfinished lines.";
            this.Add_Puntos.UseVisualStyleBackColor = true;
            this.Add_Puntos.CheckedChanged += new System.EventHandler(this.Add_Puntos_CheckedChanged);
            // 
            // MaxChars_per_line
            // 
            this.MaxChars_per_line.Location = new System.Drawing.Point(175, 96);
            this.MaxChars_per_line.Maximum = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.MaxChars_per_line.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.MaxChars_per_line.Name = "MaxChars_per_line";
            this.MaxChars_per_line.Size = new System.Drawing.Size(41, 20);
            this.MaxChars_per_line.TabIndex = 12;
            this.MaxChars_per_line.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.MaxChars_per_line.Value = new decimal(new int[] {
            44,
            0,
            0,
            0});
            this.MaxChars_per_line.ValueChanged += new System.EventHandler(this.MaxChars_per_line_ValueChanged);
            // 
            // Delimitadores_Anotaciones
            // 
            this.Delimitadores_Anotaciones.AllowDrop = true;
            this.Delimitadores_Anotaciones.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Delimitadores_Anotaciones.Location = new System.Drawing.Point(161, 37);
            this.Delimitadores_Anotaciones.Name = "Delimitadores_Anotaciones";
            this.Delimitadores_Anotaciones.Size = new System.Drawing.Size(127, 20);
            this.Delimitadores_Anotaciones.TabIndex = 8;
            this.Delimitadores_Anotaciones.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Delimitadores_Anotaciones.TextChanged += new System.EventHandler(this.Delimitadores_Anotaciones_TextChanged);
            // 
            // Delimitadores_Canciones
            // 
            this.Delimitadores_Canciones.AllowDrop = true;
            this.Delimitadores_Canciones.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Delimitadores_Canciones.Location = new System.Drawing.Point(201, 66);
            this.Delimitadores_Canciones.Name = "Delimitadores_Canciones";
            this.Delimitadores_Canciones.Size = new System.Drawing.Size(87, 20);
            this.Delimitadores_Canciones.TabIndex = 10;
            this.Delimitadores_Canciones.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Delimitadores_Canciones.TextChanged += new System.EventHandler(this.Delimitadores_Canciones_TextChanged);
            // 
            // Restore_Defaults
            // 
            this.Restore_Defaults.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Restore_Defaults.Location = new System.Drawing.Point(-2, 2);
            this.Restore_Defaults.Name = "Restore_Defaults";
            this.Restore_Defaults.Size = new System.Drawing.Size(82, 41);
            this.Restore_Defaults.TabIndex = 17;
            this.Restore_Defaults.Text = "Restore Defaults";
            this.Restore_Defaults.UseVisualStyleBackColor = true;
            this.Restore_Defaults.Click += new System.EventHandler(this.Restore_Defaults_Click);
            // 
            // contextMenu_MainForm
            // 
            this.contextMenu_MainForm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Contex_Main_Label_Charset_Input,
            this.MainFormContex_Charset_Input,
            this.toolStripSeparator4,
            this.Contex_Main_Label_Charset_Output,
            this.MainFormContex_Charset_Output,
            this.toolStripSeparator3,
            this.toolStripMenuItem_Simple_replace,
            this.toolStripSeparator5,
            this.toolStripMenuItem_LoadNamesFile,
            this.toolStripSeparator14,
            this.Context_Main_Overwrite_Input});
            this.contextMenu_MainForm.Name = "contextMenuStrip1";
            this.contextMenu_MainForm.Size = new System.Drawing.Size(191, 192);
            // 
            // Contex_Main_Label_Charset_Input
            // 
            this.Contex_Main_Label_Charset_Input.Image = global::LimpiaTranscript.Properties.Resources.charset_16__PNG_;
            this.Contex_Main_Label_Charset_Input.Name = "Contex_Main_Label_Charset_Input";
            this.Contex_Main_Label_Charset_Input.Size = new System.Drawing.Size(190, 22);
            this.Contex_Main_Label_Charset_Input.Text = "Input Charset:";
            // 
            // MainFormContex_Charset_Input
            // 
            this.MainFormContex_Charset_Input.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MainFormContex_Charset_Input.Items.AddRange(new object[] {
            "AUTO",
            "ANSI",
            "UTF-8",
            "UTF-32",
            "Unicode"});
            this.MainFormContex_Charset_Input.Name = "MainFormContex_Charset_Input";
            this.MainFormContex_Charset_Input.Size = new System.Drawing.Size(121, 23);
            this.MainFormContex_Charset_Input.SelectedIndexChanged += new System.EventHandler(this.MainFormContex_Charset_Input_SelectedIndexChanged);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(187, 6);
            // 
            // Contex_Main_Label_Charset_Output
            // 
            this.Contex_Main_Label_Charset_Output.Image = global::LimpiaTranscript.Properties.Resources.charset_16__PNG_;
            this.Contex_Main_Label_Charset_Output.Name = "Contex_Main_Label_Charset_Output";
            this.Contex_Main_Label_Charset_Output.Size = new System.Drawing.Size(190, 22);
            this.Contex_Main_Label_Charset_Output.Text = "Output Charset:";
            // 
            // MainFormContex_Charset_Output
            // 
            this.MainFormContex_Charset_Output.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MainFormContex_Charset_Output.Items.AddRange(new object[] {
            "AUTO",
            "ANSI",
            "UTF-8",
            "UTF-32",
            "Unicode"});
            this.MainFormContex_Charset_Output.Name = "MainFormContex_Charset_Output";
            this.MainFormContex_Charset_Output.Size = new System.Drawing.Size(121, 23);
            this.MainFormContex_Charset_Output.SelectedIndexChanged += new System.EventHandler(this.MainFormContex_Charset_Output_SelectedIndexChanged);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(187, 6);
            // 
            // toolStripMenuItem_Simple_replace
            // 
            this.toolStripMenuItem_Simple_replace.Image = global::LimpiaTranscript.Properties.Resources.arrow_refresh_small1;
            this.toolStripMenuItem_Simple_replace.Name = "toolStripMenuItem_Simple_replace";
            this.toolStripMenuItem_Simple_replace.Size = new System.Drawing.Size(190, 22);
            this.toolStripMenuItem_Simple_replace.Text = "Replace";
            this.toolStripMenuItem_Simple_replace.Click += new System.EventHandler(this.toolStripMenuItem_Simple_replace_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(187, 6);
            // 
            // toolStripMenuItem_LoadNamesFile
            // 
            this.toolStripMenuItem_LoadNamesFile.Image = global::LimpiaTranscript.Properties.Resources.folder_page_white;
            this.toolStripMenuItem_LoadNamesFile.Name = "toolStripMenuItem_LoadNamesFile";
            this.toolStripMenuItem_LoadNamesFile.Size = new System.Drawing.Size(190, 22);
            this.toolStripMenuItem_LoadNamesFile.Text = "Load Names from File";
            this.toolStripMenuItem_LoadNamesFile.Click += new System.EventHandler(this.toolStripMenuItem_LoadNamesFile_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(187, 6);
            // 
            // Context_Main_Overwrite_Input
            // 
            this.Context_Main_Overwrite_Input.CheckOnClick = true;
            this.Context_Main_Overwrite_Input.Image = global::LimpiaTranscript.Properties.Resources.x;
            this.Context_Main_Overwrite_Input.Name = "Context_Main_Overwrite_Input";
            this.Context_Main_Overwrite_Input.Size = new System.Drawing.Size(190, 22);
            this.Context_Main_Overwrite_Input.Text = "Overwrite Input File";
            this.Context_Main_Overwrite_Input.CheckedChanged += new System.EventHandler(this.Context_Main_Overwrite_Input_CheckedChanged);
            // 
            // toolStripContainer_MainWindow
            // 
            // 
            // toolStripContainer_MainWindow.BottomToolStripPanel
            // 
            this.toolStripContainer_MainWindow.BottomToolStripPanel.Controls.Add(this.Barra_Estados);
            this.toolStripContainer_MainWindow.BottomToolStripPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.toolStripContainer_MainWindow_BottomToolStripPanel_Paint);
            // 
            // toolStripContainer_MainWindow.ContentPanel
            // 
            this.toolStripContainer_MainWindow.ContentPanel.BackColor = System.Drawing.Color.Transparent;
            this.toolStripContainer_MainWindow.ContentPanel.Controls.Add(this.splitContainer_MainWindow);
            this.toolStripContainer_MainWindow.ContentPanel.Size = new System.Drawing.Size(466, 224);
            this.toolStripContainer_MainWindow.ContentPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.toolStripContainer_MainWindow_ContentPanel_Paint);
            this.toolStripContainer_MainWindow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer_MainWindow.LeftToolStripPanelVisible = false;
            this.toolStripContainer_MainWindow.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer_MainWindow.Name = "toolStripContainer_MainWindow";
            this.toolStripContainer_MainWindow.RightToolStripPanelVisible = false;
            this.toolStripContainer_MainWindow.Size = new System.Drawing.Size(466, 274);
            this.toolStripContainer_MainWindow.TabIndex = 35;
            this.toolStripContainer_MainWindow.Text = "toolStripContainer1";
            // 
            // toolStripContainer_MainWindow.TopToolStripPanel
            // 
            this.toolStripContainer_MainWindow.TopToolStripPanel.Controls.Add(this.Menus);
            // 
            // Barra_Estados
            // 
            this.Barra_Estados.BackColor = System.Drawing.Color.Transparent;
            this.Barra_Estados.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Barra_Estados.CanOverflow = false;
            this.Barra_Estados.Dock = System.Windows.Forms.DockStyle.None;
            this.Barra_Estados.GripMargin = new System.Windows.Forms.Padding(0);
            this.Barra_Estados.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.Barra_Estados.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Separador2,
            this.Estado_Progreso,
            this.Separador3,
            this.toolStripLabel_StatusBar_Updating});
            this.Barra_Estados.Location = new System.Drawing.Point(0, 0);
            this.Barra_Estados.Name = "Barra_Estados";
            this.Barra_Estados.Size = new System.Drawing.Size(466, 25);
            this.Barra_Estados.Stretch = true;
            this.Barra_Estados.TabIndex = 34;
            this.Barra_Estados.Paint += new System.Windows.Forms.PaintEventHandler(this.Barra_Estados_Paint);
            // 
            // Separador2
            // 
            this.Separador2.Name = "Separador2";
            this.Separador2.Size = new System.Drawing.Size(6, 25);
            // 
            // Estado_Progreso
            // 
            this.Estado_Progreso.Image = global::LimpiaTranscript.Properties.Resources.INFO_16__PNG_;
            this.Estado_Progreso.Name = "Estado_Progreso";
            this.Estado_Progreso.Size = new System.Drawing.Size(142, 22);
            this.Estado_Progreso.Text = "Sin Archivo de Entrada";
            // 
            // Separador3
            // 
            this.Separador3.Name = "Separador3";
            this.Separador3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel_StatusBar_Updating
            // 
            this.toolStripLabel_StatusBar_Updating.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel_StatusBar_Updating.ForeColor = System.Drawing.SystemColors.ControlText;
            this.toolStripLabel_StatusBar_Updating.Image = global::LimpiaTranscript.Properties.Resources.ajax_loader_intro_screen;
            this.toolStripLabel_StatusBar_Updating.Name = "toolStripLabel_StatusBar_Updating";
            this.toolStripLabel_StatusBar_Updating.Size = new System.Drawing.Size(103, 22);
            this.toolStripLabel_StatusBar_Updating.Text = "Auto-Updating";
            this.toolStripLabel_StatusBar_Updating.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolStripLabel_StatusBar_Updating.Visible = false;
            // 
            // splitContainer_MainWindow
            // 
            this.splitContainer_MainWindow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_MainWindow.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_MainWindow.IsSplitterFixed = true;
            this.splitContainer_MainWindow.Location = new System.Drawing.Point(0, 0);
            this.splitContainer_MainWindow.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer_MainWindow.Name = "splitContainer_MainWindow";
            this.splitContainer_MainWindow.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer_MainWindow.Panel1
            // 
            this.splitContainer_MainWindow.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer_MainWindow.Panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.splitContainer_MainWindow.Panel1.Controls.Add(this.Origen);
            this.splitContainer_MainWindow.Panel1.Controls.Add(this.Destino);
            this.splitContainer_MainWindow.Panel1.Controls.Add(this.RutaOrigen);
            this.splitContainer_MainWindow.Panel1.Controls.Add(this.RutaDestino);
            this.splitContainer_MainWindow.Panel1.Controls.Add(this.BuscaDestino);
            this.splitContainer_MainWindow.Panel1.Controls.Add(this.BuscaOrigen);
            this.splitContainer_MainWindow.Panel1.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            // 
            // splitContainer_MainWindow.Panel2
            // 
            this.splitContainer_MainWindow.Panel2.Controls.Add(this.splitContainer_InsideMain_Lower);
            this.splitContainer_MainWindow.Size = new System.Drawing.Size(466, 224);
            this.splitContainer_MainWindow.SplitterDistance = 85;
            this.splitContainer_MainWindow.SplitterWidth = 2;
            this.splitContainer_MainWindow.TabIndex = 0;
            // 
            // splitContainer_InsideMain_Lower
            // 
            this.splitContainer_InsideMain_Lower.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer_InsideMain_Lower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_InsideMain_Lower.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer_InsideMain_Lower.IsSplitterFixed = true;
            this.splitContainer_InsideMain_Lower.Location = new System.Drawing.Point(0, 0);
            this.splitContainer_InsideMain_Lower.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer_InsideMain_Lower.Name = "splitContainer_InsideMain_Lower";
            // 
            // splitContainer_InsideMain_Lower.Panel1
            // 
            this.splitContainer_InsideMain_Lower.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer_InsideMain_Lower.Panel1.Controls.Add(this.tabControl_Lower_Main_Options);
            this.splitContainer_InsideMain_Lower.Panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer_InsideMain_Lower_Panel1_Paint);
            // 
            // splitContainer_InsideMain_Lower.Panel2
            // 
            this.splitContainer_InsideMain_Lower.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer_InsideMain_Lower.Panel2.Controls.Add(this.Procesado);
            this.splitContainer_InsideMain_Lower.Panel2.Controls.Add(this.Restore_Defaults);
            this.splitContainer_InsideMain_Lower.Panel2.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.splitContainer_InsideMain_Lower.Panel2.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.splitContainer_InsideMain_Lower.Size = new System.Drawing.Size(466, 137);
            this.splitContainer_InsideMain_Lower.SplitterDistance = 355;
            this.splitContainer_InsideMain_Lower.SplitterWidth = 2;
            this.splitContainer_InsideMain_Lower.TabIndex = 0;
            // 
            // tabControl_Lower_Main_Options
            // 
            this.tabControl_Lower_Main_Options.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.tabControl_Lower_Main_Options.Controls.Add(this.tabPage_Options1);
            this.tabControl_Lower_Main_Options.Controls.Add(this.tabPage_Options2);
            this.tabControl_Lower_Main_Options.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_Lower_Main_Options.HotTrack = true;
            this.tabControl_Lower_Main_Options.ImageList = this.imageList1;
            this.tabControl_Lower_Main_Options.ItemSize = new System.Drawing.Size(60, 20);
            this.tabControl_Lower_Main_Options.Location = new System.Drawing.Point(0, 0);
            this.tabControl_Lower_Main_Options.Multiline = true;
            this.tabControl_Lower_Main_Options.Name = "tabControl_Lower_Main_Options";
            this.tabControl_Lower_Main_Options.Padding = new System.Drawing.Point(0, 5);
            this.tabControl_Lower_Main_Options.SelectedIndex = 0;
            this.tabControl_Lower_Main_Options.Size = new System.Drawing.Size(355, 137);
            this.tabControl_Lower_Main_Options.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl_Lower_Main_Options.TabIndex = 0;
            // 
            // tabPage_Options1
            // 
            this.tabPage_Options1.AutoScroll = true;
            this.tabPage_Options1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tabPage_Options1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage_Options1.Controls.Add(this.EraseNames);
            this.tabPage_Options1.Controls.Add(this.EraseAnnotations);
            this.tabPage_Options1.Controls.Add(this.EraseSongs);
            this.tabPage_Options1.Controls.Add(this.Delimitadores_Canciones);
            this.tabPage_Options1.Controls.Add(this.SmartText);
            this.tabPage_Options1.Controls.Add(this.Delimitadores_Anotaciones);
            this.tabPage_Options1.Controls.Add(this.EndLabel_SmartText);
            this.tabPage_Options1.Controls.Add(this.MaxChars_per_line);
            this.tabPage_Options1.ImageIndex = 0;
            this.tabPage_Options1.Location = new System.Drawing.Point(24, 4);
            this.tabPage_Options1.Name = "tabPage_Options1";
            this.tabPage_Options1.Padding = new System.Windows.Forms.Padding(6);
            this.tabPage_Options1.Size = new System.Drawing.Size(327, 129);
            this.tabPage_Options1.TabIndex = 0;
            this.tabPage_Options1.UseVisualStyleBackColor = true;
            this.tabPage_Options1.Paint += new System.Windows.Forms.PaintEventHandler(this.tabPage_Options1_Paint);
            // 
            // tabPage_Options2
            // 
            this.tabPage_Options2.AutoScroll = true;
            this.tabPage_Options2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tabPage_Options2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage_Options2.Controls.Add(this.checkBox_EraseRepeatedTextAcrossLines);
            this.tabPage_Options2.Controls.Add(this.Add_Puntos);
            this.tabPage_Options2.Controls.Add(this.EraseMarks);
            this.tabPage_Options2.Controls.Add(this.Erase2lin);
            this.tabPage_Options2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPage_Options2.ImageIndex = 1;
            this.tabPage_Options2.Location = new System.Drawing.Point(24, 4);
            this.tabPage_Options2.Name = "tabPage_Options2";
            this.tabPage_Options2.Padding = new System.Windows.Forms.Padding(6);
            this.tabPage_Options2.Size = new System.Drawing.Size(325, 129);
            this.tabPage_Options2.TabIndex = 1;
            this.tabPage_Options2.UseVisualStyleBackColor = true;
            this.tabPage_Options2.Paint += new System.Windows.Forms.PaintEventHandler(this.tabPage_Options2_Paint);
            // 
            // checkBox_EraseRepeatedTextAcrossLines
            // 
            this.checkBox_EraseRepeatedTextAcrossLines.AutoSize = true;
            this.checkBox_EraseRepeatedTextAcrossLines.Location = new System.Drawing.Point(9, 96);
            this.checkBox_EraseRepeatedTextAcrossLines.Name = "checkBox_EraseRepeatedTextAcrossLines";
            this.checkBox_EraseRepeatedTextAcrossLines.Size = new System.Drawing.Size(179, 17);
            this.checkBox_EraseRepeatedTextAcrossLines.TabIndex = 17;
            this.checkBox_EraseRepeatedTextAcrossLines.Text = "Erase repeated text across lines.";
            this.checkBox_EraseRepeatedTextAcrossLines.UseVisualStyleBackColor = true;
            this.checkBox_EraseRepeatedTextAcrossLines.CheckedChanged += new System.EventHandler(this.checkBox_EraseRepeatedTextAcrossLines_CheckedChanged);
            // 
            // Menus
            // 
            this.Menus.BackColor = System.Drawing.Color.Transparent;
            this.Menus.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Menus.BackgroundImage")));
            this.Menus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Menus.Dock = System.Windows.Forms.DockStyle.None;
            this.Menus.GripMargin = new System.Windows.Forms.Padding(0);
            this.Menus.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.Menus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Archivo,
            this.Menu_Opciones,
            this.Menu_About,
            this.Menu_Donate});
            this.Menus.Location = new System.Drawing.Point(0, 0);
            this.Menus.Name = "Menus";
            this.Menus.Padding = new System.Windows.Forms.Padding(0);
            this.Menus.Size = new System.Drawing.Size(466, 25);
            this.Menus.Stretch = true;
            this.Menus.TabIndex = 33;
            this.Menus.Text = "Main Toolbar";
            // 
            // Menu_Archivo
            // 
            this.Menu_Archivo.AutoToolTip = false;
            this.Menu_Archivo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nuevoToolStripMenuItem,
            this.Archivo_Entrada,
            this.Archivo_Salida,
            this.Separador1,
            this.recientesToolStripMenuItem,
            this.toolStripSeparator11,
            this.Archivo_Exit});
            this.Menu_Archivo.Image = global::LimpiaTranscript.Properties.Resources._1downarrow1_16x16__PNG_;
            this.Menu_Archivo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Menu_Archivo.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.Menu_Archivo.Name = "Menu_Archivo";
            this.Menu_Archivo.ShowDropDownArrow = false;
            this.Menu_Archivo.Size = new System.Drawing.Size(68, 22);
            this.Menu_Archivo.Text = "Archivo";
            // 
            // nuevoToolStripMenuItem
            // 
            this.nuevoToolStripMenuItem.Image = global::LimpiaTranscript.Properties.Resources.new_page_16__png_;
            this.nuevoToolStripMenuItem.Name = "nuevoToolStripMenuItem";
            this.nuevoToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.nuevoToolStripMenuItem.Text = "Nuevo";
            this.nuevoToolStripMenuItem.Click += new System.EventHandler(this.nuevoToolStripMenuItem_Click);
            // 
            // Archivo_Entrada
            // 
            this.Archivo_Entrada.Image = global::LimpiaTranscript.Properties.Resources.fileopen_2_;
            this.Archivo_Entrada.Name = "Archivo_Entrada";
            this.Archivo_Entrada.Size = new System.Drawing.Size(124, 22);
            this.Archivo_Entrada.Text = "Entrada...";
            this.Archivo_Entrada.Click += new System.EventHandler(this.Archivo_Entrada_Click);
            // 
            // Archivo_Salida
            // 
            this.Archivo_Salida.Image = global::LimpiaTranscript.Properties.Resources.fileopen_16__PNG_;
            this.Archivo_Salida.Name = "Archivo_Salida";
            this.Archivo_Salida.Size = new System.Drawing.Size(124, 22);
            this.Archivo_Salida.Text = "Salida...";
            this.Archivo_Salida.Click += new System.EventHandler(this.Archivo_Salida_Click);
            // 
            // Separador1
            // 
            this.Separador1.Name = "Separador1";
            this.Separador1.Size = new System.Drawing.Size(121, 6);
            // 
            // recientesToolStripMenuItem
            // 
            this.recientesToolStripMenuItem.Image = global::LimpiaTranscript.Properties.Resources.bookmark_16;
            this.recientesToolStripMenuItem.Name = "recientesToolStripMenuItem";
            this.recientesToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.recientesToolStripMenuItem.Text = "Recientes";
            this.recientesToolStripMenuItem.Visible = false;
            this.recientesToolStripMenuItem.DropDownOpening += new System.EventHandler(this.recientesToolStripMenuItem_DropDownOpening);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(121, 6);
            this.toolStripSeparator11.Visible = false;
            // 
            // Archivo_Exit
            // 
            this.Archivo_Exit.Image = global::LimpiaTranscript.Properties.Resources.Salir32;
            this.Archivo_Exit.Name = "Archivo_Exit";
            this.Archivo_Exit.Size = new System.Drawing.Size(124, 22);
            this.Archivo_Exit.Text = "Salir";
            this.Archivo_Exit.Click += new System.EventHandler(this.Archivo_Exit_Click);
            // 
            // Menu_Opciones
            // 
            this.Menu_Opciones.AutoToolTip = false;
            this.Menu_Opciones.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Idioma,
            this.toolStripSeparator1,
            this.generarInformeDeEstadoDebugToolStripMenuItem,
            this.procesamientoPorLotesToolStripMenuItem,
            this.reemplazarToolStripMenuItem,
            this.toolStripSeparator2,
            this.opcionesBásicasToolStripMenuItem,
            this.opcionesAvanzadasToolStripMenuItem});
            this.Menu_Opciones.Image = global::LimpiaTranscript.Properties.Resources.Opciones_Generales__PNG__16;
            this.Menu_Opciones.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Menu_Opciones.Name = "Menu_Opciones";
            this.Menu_Opciones.ShowDropDownArrow = false;
            this.Menu_Opciones.Size = new System.Drawing.Size(77, 22);
            this.Menu_Opciones.Text = "Opciones";
            // 
            // Idioma
            // 
            this.Idioma.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Idioma_SP,
            this.Idioma_EN,
            this.idiomaDesconocidoToolStripMenuItem,
            this.toolStripSeparator6,
            this.SRTIdiomaActualToolStripMenuItem,
            this.sRTCargarIdiomaToolStripMenuItem});
            this.Idioma.Image = global::LimpiaTranscript.Properties.Resources.Cara_hablando;
            this.Idioma.Name = "Idioma";
            this.Idioma.Size = new System.Drawing.Size(260, 22);
            this.Idioma.Text = "Idioma";
            // 
            // Idioma_SP
            // 
            this.Idioma_SP.Image = global::LimpiaTranscript.Properties.Resources.Bandera_SP_16__PNG_;
            this.Idioma_SP.Name = "Idioma_SP";
            this.Idioma_SP.Size = new System.Drawing.Size(183, 22);
            this.Idioma_SP.Text = "Español";
            this.Idioma_SP.Click += new System.EventHandler(this.Idioma_SP_Click);
            // 
            // Idioma_EN
            // 
            this.Idioma_EN.Image = global::LimpiaTranscript.Properties.Resources.Bandera_EN_16__png_;
            this.Idioma_EN.Name = "Idioma_EN";
            this.Idioma_EN.Size = new System.Drawing.Size(183, 22);
            this.Idioma_EN.Text = "English";
            this.Idioma_EN.Click += new System.EventHandler(this.Idioma_EN_Click);
            // 
            // idiomaDesconocidoToolStripMenuItem
            // 
            this.idiomaDesconocidoToolStripMenuItem.Image = global::LimpiaTranscript.Properties.Resources._1284717630_Help;
            this.idiomaDesconocidoToolStripMenuItem.Name = "idiomaDesconocidoToolStripMenuItem";
            this.idiomaDesconocidoToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.idiomaDesconocidoToolStripMenuItem.Text = "Idioma Desconocido";
            this.idiomaDesconocidoToolStripMenuItem.Visible = false;
            this.idiomaDesconocidoToolStripMenuItem.Click += new System.EventHandler(this.idiomaDesconocidoToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(180, 6);
            // 
            // SRTIdiomaActualToolStripMenuItem
            // 
            this.SRTIdiomaActualToolStripMenuItem.Image = global::LimpiaTranscript.Properties.Resources.filesave;
            this.SRTIdiomaActualToolStripMenuItem.Name = "SRTIdiomaActualToolStripMenuItem";
            this.SRTIdiomaActualToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.SRTIdiomaActualToolStripMenuItem.Text = "SRT Idioma Actual";
            this.SRTIdiomaActualToolStripMenuItem.Click += new System.EventHandler(this.sRTIdiomaActualToolStripMenuItem_Click);
            // 
            // sRTCargarIdiomaToolStripMenuItem
            // 
            this.sRTCargarIdiomaToolStripMenuItem.Image = global::LimpiaTranscript.Properties.Resources.fileopen_2_;
            this.sRTCargarIdiomaToolStripMenuItem.Name = "sRTCargarIdiomaToolStripMenuItem";
            this.sRTCargarIdiomaToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.sRTCargarIdiomaToolStripMenuItem.Text = "SRT Cargar Idioma";
            this.sRTCargarIdiomaToolStripMenuItem.Click += new System.EventHandler(this.sRTCargarIdiomaToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(257, 6);
            // 
            // generarInformeDeEstadoDebugToolStripMenuItem
            // 
            this.generarInformeDeEstadoDebugToolStripMenuItem.Image = global::LimpiaTranscript.Properties.Resources.page_white_text_width;
            this.generarInformeDeEstadoDebugToolStripMenuItem.Name = "generarInformeDeEstadoDebugToolStripMenuItem";
            this.generarInformeDeEstadoDebugToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.generarInformeDeEstadoDebugToolStripMenuItem.Text = "Generar Informe de Estado (Debug)";
            this.generarInformeDeEstadoDebugToolStripMenuItem.Click += new System.EventHandler(this.generarInformeDeEstadoDebugToolStripMenuItem_Click);
            // 
            // procesamientoPorLotesToolStripMenuItem
            // 
            this.procesamientoPorLotesToolStripMenuItem.Image = global::LimpiaTranscript.Properties.Resources.Batch_16__png_;
            this.procesamientoPorLotesToolStripMenuItem.Name = "procesamientoPorLotesToolStripMenuItem";
            this.procesamientoPorLotesToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.procesamientoPorLotesToolStripMenuItem.Text = "Procesamiento por lotes";
            this.procesamientoPorLotesToolStripMenuItem.Click += new System.EventHandler(this.procesamientoPorLotesToolStripMenuItem_Click);
            // 
            // reemplazarToolStripMenuItem
            // 
            this.reemplazarToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Shorcut_reemplazoSimpleToolStripMenuItem,
            this.Shorcut_EscribirNombresToolStripMenuItem,
            this.Shorcut_CargaNombresToolStripMenuItem,
            this.Shorcut_erroresCC_ComunesToolStripMenuItem});
            this.reemplazarToolStripMenuItem.Image = global::LimpiaTranscript.Properties.Resources.arrow_refresh_small1;
            this.reemplazarToolStripMenuItem.Name = "reemplazarToolStripMenuItem";
            this.reemplazarToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.reemplazarToolStripMenuItem.Text = "Reemplazar++";
            this.reemplazarToolStripMenuItem.Click += new System.EventHandler(this.reemplazarToolStripMenuItem_Click);
            // 
            // Shorcut_reemplazoSimpleToolStripMenuItem
            // 
            this.Shorcut_reemplazoSimpleToolStripMenuItem.Image = global::LimpiaTranscript.Properties.Resources.arrow_refresh_small1;
            this.Shorcut_reemplazoSimpleToolStripMenuItem.Name = "Shorcut_reemplazoSimpleToolStripMenuItem";
            this.Shorcut_reemplazoSimpleToolStripMenuItem.Size = new System.Drawing.Size(364, 22);
            this.Shorcut_reemplazoSimpleToolStripMenuItem.Text = "Reemplazo Simple / Capitalizar Nombres Almacenados";
            this.Shorcut_reemplazoSimpleToolStripMenuItem.Click += new System.EventHandler(this.Shorcut_reemplazoSimpleToolStripMenuItem_Click);
            // 
            // Shorcut_EscribirNombresToolStripMenuItem
            // 
            this.Shorcut_EscribirNombresToolStripMenuItem.Image = global::LimpiaTranscript.Properties.Resources.page_edit;
            this.Shorcut_EscribirNombresToolStripMenuItem.Name = "Shorcut_EscribirNombresToolStripMenuItem";
            this.Shorcut_EscribirNombresToolStripMenuItem.Size = new System.Drawing.Size(364, 22);
            this.Shorcut_EscribirNombresToolStripMenuItem.Text = "Escribir Nombres a Capitalizar";
            this.Shorcut_EscribirNombresToolStripMenuItem.Click += new System.EventHandler(this.Shorcut_EscribirNombresToolStripMenuItem_Click);
            // 
            // Shorcut_CargaNombresToolStripMenuItem
            // 
            this.Shorcut_CargaNombresToolStripMenuItem.Image = global::LimpiaTranscript.Properties.Resources.folder_page_white;
            this.Shorcut_CargaNombresToolStripMenuItem.Name = "Shorcut_CargaNombresToolStripMenuItem";
            this.Shorcut_CargaNombresToolStripMenuItem.Size = new System.Drawing.Size(364, 22);
            this.Shorcut_CargaNombresToolStripMenuItem.Text = "Cargar Nombres a Capitalizar desde un fichero";
            this.Shorcut_CargaNombresToolStripMenuItem.Click += new System.EventHandler(this.Shorcut_CargaNombresToolStripMenuItem_Click);
            // 
            // Shorcut_erroresCC_ComunesToolStripMenuItem
            // 
            this.Shorcut_erroresCC_ComunesToolStripMenuItem.Image = global::LimpiaTranscript.Properties.Resources.CC_Letters_small;
            this.Shorcut_erroresCC_ComunesToolStripMenuItem.Name = "Shorcut_erroresCC_ComunesToolStripMenuItem";
            this.Shorcut_erroresCC_ComunesToolStripMenuItem.Size = new System.Drawing.Size(364, 22);
            this.Shorcut_erroresCC_ComunesToolStripMenuItem.Text = "Errores CC comunes";
            this.Shorcut_erroresCC_ComunesToolStripMenuItem.Click += new System.EventHandler(this.Shorcut_erroresCC_ComunesToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(257, 6);
            // 
            // opcionesBásicasToolStripMenuItem
            // 
            this.opcionesBásicasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Erase_only_NAMES_Uppercase,
            this.toolStripSeparator9,
            this.addToEmptyTextLinesToolStripMenuItem,
            this.toolStripSeparator10,
            this.eraseAtTheBeginingIfThereIsOnly1LineOfTextToolStripMenuItem,
            this.addAtTheBegginingIfThe2ndTextLineStartsInToolStripMenuItem,
            this.toolStripSeparator8,
            this.eraseCursiveToolStripMenuItem,
            this.eraseBoldToolStripMenuItem,
            this.eraseUnderlineToolStripMenuItem,
            this.toolStripSeparator13,
            this.splitLineIf80MaxCharslineToolStripMenuItem,
            this.toolStripSeparator7,
            this.sortLinesByStartingTimesToolStripMenuItem,
            this.toolStripSeparator12,
            this.erase2ndLineToolStripMenuItem});
            this.opcionesBásicasToolStripMenuItem.Image = global::LimpiaTranscript.Properties.Resources.esferaskn1;
            this.opcionesBásicasToolStripMenuItem.Name = "opcionesBásicasToolStripMenuItem";
            this.opcionesBásicasToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.opcionesBásicasToolStripMenuItem.Text = "Opciones Básicas";
            // 
            // Erase_only_NAMES_Uppercase
            // 
            this.Erase_only_NAMES_Uppercase.CheckOnClick = true;
            this.Erase_only_NAMES_Uppercase.Image = global::LimpiaTranscript.Properties.Resources.text_uppercase;
            this.Erase_only_NAMES_Uppercase.Name = "Erase_only_NAMES_Uppercase";
            this.Erase_only_NAMES_Uppercase.Size = new System.Drawing.Size(428, 22);
            this.Erase_only_NAMES_Uppercase.Text = "Erase text like \'NAME:\' (only if it\'s UPPERCASE)";
            this.Erase_only_NAMES_Uppercase.Click += new System.EventHandler(this.Erase_only_NAMES_Uppercase_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(425, 6);
            // 
            // addToEmptyTextLinesToolStripMenuItem
            // 
            this.addToEmptyTextLinesToolStripMenuItem.CheckOnClick = true;
            this.addToEmptyTextLinesToolStripMenuItem.Image = global::LimpiaTranscript.Properties.Resources.asterisk_yellow;
            this.addToEmptyTextLinesToolStripMenuItem.Name = "addToEmptyTextLinesToolStripMenuItem";
            this.addToEmptyTextLinesToolStripMenuItem.Size = new System.Drawing.Size(428, 22);
            this.addToEmptyTextLinesToolStripMenuItem.Text = "Add \"***\" to empty text lines";
            this.addToEmptyTextLinesToolStripMenuItem.Click += new System.EventHandler(this.addToEmptyTextLinesToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(425, 6);
            // 
            // eraseAtTheBeginingIfThereIsOnly1LineOfTextToolStripMenuItem
            // 
            this.eraseAtTheBeginingIfThereIsOnly1LineOfTextToolStripMenuItem.CheckOnClick = true;
            this.eraseAtTheBeginingIfThereIsOnly1LineOfTextToolStripMenuItem.Image = global::LimpiaTranscript.Properties.Resources.Deletered_48;
            this.eraseAtTheBeginingIfThereIsOnly1LineOfTextToolStripMenuItem.Name = "eraseAtTheBeginingIfThereIsOnly1LineOfTextToolStripMenuItem";
            this.eraseAtTheBeginingIfThereIsOnly1LineOfTextToolStripMenuItem.Size = new System.Drawing.Size(428, 22);
            this.eraseAtTheBeginingIfThereIsOnly1LineOfTextToolStripMenuItem.Text = "Erase \'- \' at the begining if there is only 1 line of text";
            this.eraseAtTheBeginingIfThereIsOnly1LineOfTextToolStripMenuItem.Click += new System.EventHandler(this.eraseAtTheBeginingIfThereIsOnly1LineOfTextToolStripMenuItem_Click);
            // 
            // addAtTheBegginingIfThe2ndTextLineStartsInToolStripMenuItem
            // 
            this.addAtTheBegginingIfThe2ndTextLineStartsInToolStripMenuItem.CheckOnClick = true;
            this.addAtTheBegginingIfThe2ndTextLineStartsInToolStripMenuItem.Image = global::LimpiaTranscript.Properties.Resources.Button_Add_16;
            this.addAtTheBegginingIfThe2ndTextLineStartsInToolStripMenuItem.Name = "addAtTheBegginingIfThe2ndTextLineStartsInToolStripMenuItem";
            this.addAtTheBegginingIfThe2ndTextLineStartsInToolStripMenuItem.Size = new System.Drawing.Size(428, 22);
            this.addAtTheBegginingIfThe2ndTextLineStartsInToolStripMenuItem.Text = "Add \'- \' at the beggining if the 2nd text line starts in \'-\'";
            this.addAtTheBegginingIfThe2ndTextLineStartsInToolStripMenuItem.Click += new System.EventHandler(this.addAtTheBegginingIfThe2ndTextLineStartsInToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(425, 6);
            // 
            // eraseCursiveToolStripMenuItem
            // 
            this.eraseCursiveToolStripMenuItem.CheckOnClick = true;
            this.eraseCursiveToolStripMenuItem.Image = global::LimpiaTranscript.Properties.Resources.Gnome_Format_Text_Italic_16;
            this.eraseCursiveToolStripMenuItem.Name = "eraseCursiveToolStripMenuItem";
            this.eraseCursiveToolStripMenuItem.Size = new System.Drawing.Size(428, 22);
            this.eraseCursiveToolStripMenuItem.Text = "Erase Cursive";
            this.eraseCursiveToolStripMenuItem.Click += new System.EventHandler(this.eraseCursiveToolStripMenuItem_Click);
            // 
            // eraseBoldToolStripMenuItem
            // 
            this.eraseBoldToolStripMenuItem.CheckOnClick = true;
            this.eraseBoldToolStripMenuItem.Image = global::LimpiaTranscript.Properties.Resources.Gnome_Format_Text_Bold_16;
            this.eraseBoldToolStripMenuItem.Name = "eraseBoldToolStripMenuItem";
            this.eraseBoldToolStripMenuItem.Size = new System.Drawing.Size(428, 22);
            this.eraseBoldToolStripMenuItem.Text = "Erase Bold";
            this.eraseBoldToolStripMenuItem.Click += new System.EventHandler(this.eraseBoldToolStripMenuItem_Click);
            // 
            // eraseUnderlineToolStripMenuItem
            // 
            this.eraseUnderlineToolStripMenuItem.CheckOnClick = true;
            this.eraseUnderlineToolStripMenuItem.Image = global::LimpiaTranscript.Properties.Resources.Gnome_Format_Text_Underline_16;
            this.eraseUnderlineToolStripMenuItem.Name = "eraseUnderlineToolStripMenuItem";
            this.eraseUnderlineToolStripMenuItem.Size = new System.Drawing.Size(428, 22);
            this.eraseUnderlineToolStripMenuItem.Text = "Erase Underline";
            this.eraseUnderlineToolStripMenuItem.Click += new System.EventHandler(this.eraseUnderlineToolStripMenuItem_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(425, 6);
            // 
            // splitLineIf80MaxCharslineToolStripMenuItem
            // 
            this.splitLineIf80MaxCharslineToolStripMenuItem.CheckOnClick = true;
            this.splitLineIf80MaxCharslineToolStripMenuItem.Image = global::LimpiaTranscript.Properties.Resources.Arrow_Split___16__PNG_;
            this.splitLineIf80MaxCharslineToolStripMenuItem.Name = "splitLineIf80MaxCharslineToolStripMenuItem";
            this.splitLineIf80MaxCharslineToolStripMenuItem.Size = new System.Drawing.Size(428, 22);
            this.splitLineIf80MaxCharslineToolStripMenuItem.Text = "Split the line if lenght > 80% Max Chars/line (Only if it can be done)";
            this.splitLineIf80MaxCharslineToolStripMenuItem.Click += new System.EventHandler(this.splitLineIf80MaxCharslineToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(425, 6);
            // 
            // sortLinesByStartingTimesToolStripMenuItem
            // 
            this.sortLinesByStartingTimesToolStripMenuItem.CheckOnClick = true;
            this.sortLinesByStartingTimesToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("sortLinesByStartingTimesToolStripMenuItem.Image")));
            this.sortLinesByStartingTimesToolStripMenuItem.Name = "sortLinesByStartingTimesToolStripMenuItem";
            this.sortLinesByStartingTimesToolStripMenuItem.Size = new System.Drawing.Size(428, 22);
            this.sortLinesByStartingTimesToolStripMenuItem.Text = "Sort lines by starting times.";
            this.sortLinesByStartingTimesToolStripMenuItem.Click += new System.EventHandler(this.sortLinesByStartingTimesToolStripMenuItem_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(425, 6);
            // 
            // erase2ndLineToolStripMenuItem
            // 
            this.erase2ndLineToolStripMenuItem.CheckOnClick = true;
            this.erase2ndLineToolStripMenuItem.Image = global::LimpiaTranscript.Properties.Resources.Number_2___16__PNG_;
            this.erase2ndLineToolStripMenuItem.Name = "erase2ndLineToolStripMenuItem";
            this.erase2ndLineToolStripMenuItem.Size = new System.Drawing.Size(428, 22);
            this.erase2ndLineToolStripMenuItem.Text = "Erase 2nd/last text line if exists, instead of the 1st";
            this.erase2ndLineToolStripMenuItem.Click += new System.EventHandler(this.erase2ndLineToolStripMenuItem_Click);
            // 
            // opcionesAvanzadasToolStripMenuItem
            // 
            this.opcionesAvanzadasToolStripMenuItem.Image = global::LimpiaTranscript.Properties.Resources.tools_16__png_;
            this.opcionesAvanzadasToolStripMenuItem.Name = "opcionesAvanzadasToolStripMenuItem";
            this.opcionesAvanzadasToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.opcionesAvanzadasToolStripMenuItem.Text = "Opciones Avanzadas";
            this.opcionesAvanzadasToolStripMenuItem.Click += new System.EventHandler(this.opcionesAvanzadasToolStripMenuItem_Click);
            // 
            // Menu_About
            // 
            this.Menu_About.AutoToolTip = false;
            this.Menu_About.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Menu_About.Image = ((System.Drawing.Image)(resources.GetObject("Menu_About.Image")));
            this.Menu_About.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Menu_About.Name = "Menu_About";
            this.Menu_About.ShowDropDownArrow = false;
            this.Menu_About.Size = new System.Drawing.Size(20, 22);
            this.Menu_About.Text = "Acerca de";
            this.Menu_About.Click += new System.EventHandler(this.Menu_About_Click);
            // 
            // Menu_Donate
            // 
            this.Menu_Donate.AutoSize = false;
            this.Menu_Donate.AutoToolTip = false;
            this.Menu_Donate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Menu_Donate.Image = global::LimpiaTranscript.Properties.Resources.Donate_EN;
            this.Menu_Donate.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Menu_Donate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Menu_Donate.Margin = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.Menu_Donate.Name = "Menu_Donate";
            this.Menu_Donate.Size = new System.Drawing.Size(60, 20);
            this.Menu_Donate.Text = "Donar";
            this.Menu_Donate.Click += new System.EventHandler(this.Menu_Donate_Click);
            // 
            // LimpiaTranscript
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(466, 274);
            this.ContextMenuStrip = this.contextMenu_MainForm;
            this.Controls.Add(this.toolStripContainer_MainWindow);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "LimpiaTranscript";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " (TAC) Transcript Annotations Cleaner  by  Lanletec";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LimpiaTranscript_FormClosing);
            this.Load += new System.EventHandler(this.LimpiaTranscript_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.LimpiaTranscript_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.MaxChars_per_line)).EndInit();
            this.contextMenu_MainForm.ResumeLayout(false);
            this.toolStripContainer_MainWindow.BottomToolStripPanel.ResumeLayout(false);
            this.toolStripContainer_MainWindow.BottomToolStripPanel.PerformLayout();
            this.toolStripContainer_MainWindow.ContentPanel.ResumeLayout(false);
            this.toolStripContainer_MainWindow.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer_MainWindow.TopToolStripPanel.PerformLayout();
            this.toolStripContainer_MainWindow.ResumeLayout(false);
            this.toolStripContainer_MainWindow.PerformLayout();
            this.Barra_Estados.ResumeLayout(false);
            this.Barra_Estados.PerformLayout();
            this.splitContainer_MainWindow.Panel1.ResumeLayout(false);
            this.splitContainer_MainWindow.Panel1.PerformLayout();
            this.splitContainer_MainWindow.Panel2.ResumeLayout(false);
            this.splitContainer_MainWindow.ResumeLayout(false);
            this.splitContainer_InsideMain_Lower.Panel1.ResumeLayout(false);
            this.splitContainer_InsideMain_Lower.Panel2.ResumeLayout(false);
            this.splitContainer_InsideMain_Lower.ResumeLayout(false);
            this.tabControl_Lower_Main_Options.ResumeLayout(false);
            this.tabPage_Options1.ResumeLayout(false);
            this.tabPage_Options1.PerformLayout();
            this.tabPage_Options2.ResumeLayout(false);
            this.tabPage_Options2.PerformLayout();
            this.Menus.ResumeLayout(false);
            this.Menus.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Can be called from any thread. BeginInvoke posts the visibility change to the form's UI
        /// thread and returns at once, without waiting for the label to update.
        /// </summary>
        public void Update_Started()
        {
            // The form's handle must already exist for BeginInvoke to succeed, so this is only
            // usable after the window has been created.
            this.BeginInvoke((MethodInvoker)(() =>
            {
                toolStripLabel_StatusBar_Updating.Visible = true;
            }));
        }

        /// <summary>
        /// Counterpart of Update_Started; it hides the updating label by the same non-blocking post
        /// to the UI thread.
        /// </summary>
        public void Update_Finished()
        {
            this.BeginInvoke((MethodInvoker)(() =>
            {
                toolStripLabel_StatusBar_Updating.Visible = false;
            }));
        }

        /// <summary>
        /// The order is significant. Settings paths and the settings folder are fixed first, then
        /// the global parameters are loaded, then the UI culture is chosen, and only then are the
        /// controls created, so resource lookups inside InitializeComponent already use the chosen
        /// culture.
        /// </summary>
        public LimpiaTranscript()
        {
            // Runs before TAC_Folder_Management. On a first run it may import TAC_Settings.xml,
            // but only if the settings folder already exists from an earlier installation.
            Checks_if_is_TAC_First_RUN();

            TAC_Folder_Management();

            // CargaParams fills the new parameter object before the language logic below writes
            // Current_Language into it.
            Parametros_Globales = new GlobalParamTAC();
            Parametros_Globales.CargaParams();

            System.Globalization.CultureInfo actual = System.Globalization.CultureInfo.InstalledUICulture;

            // An empty stored language is resolved once from the installed UI culture: "es" when
            // the system language is Spanish, otherwise "en". The result is stored in settings for
            // later runs.
            if (Properties.Settings.Default.Idioma_actual == "" && actual.TwoLetterISOLanguageName == "es")
            {
                Properties.Settings.Default.Idioma_actual = "es";
            }
            else if (Properties.Settings.Default.Idioma_actual == "")
            {
                Properties.Settings.Default.Idioma_actual = "en";
            }

            // Maps the stored language to the parameter object and the thread culture. "Custom"
            // keeps whatever culture the thread already has, and any value other than "es" or
            // "Custom" is treated as English.
            if (Properties.Settings.Default.Idioma_actual == "es")
            {
                Parametros_Globales.Current_Language = "es";
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("es");
            }
            else if (Properties.Settings.Default.Idioma_actual == "Custom")
            {
                Parametros_Globales.Current_Language = "Custom";
            }
            else
            {
                Parametros_Globales.Current_Language = "en";
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
            }

            InitializeComponent();

            // Mono.Runtime exists only on the Mono runtime, so this check switches on the
            // tab-label workaround only there.
            if (Type.GetType("Mono.Runtime") != null)
            {
                Cambios_para_MONO();
            }
        }


        /// <summary>
        /// On the first run the flag is cleared at once, so this block runs a single time per
        /// settings store. The main path is defaulted to a folder under the user's Documents folder
        /// only when it is still empty.
        /// </summary>
        private void Checks_if_is_TAC_First_RUN()
        {
            if (Properties.Settings.Default.App_First_Run)
            {
                Properties.Settings.Default.App_First_Run = false;

                if (string.IsNullOrEmpty(Properties.Settings.Default.Path_Main))
                {
                    string myDocs = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

                    Properties.Settings.Default.Path_Main = myDocs + Path.DirectorySeparatorChar +  "Transcript Annotations Cleaner";

                    // Import only happens if the folder and the XML file already exist; on a truly
                    // fresh machine nothing is imported, because TAC_Folder_Management has not
                    // created the folder yet.
                    Load_Settings_From_File();
                }
            }
        }

        /// <summary>
        /// Guarantees that Path_Main is set and that the folder exists, which Save_Settings_ToFile
        /// and Load_Settings_From_File both require. Directory.CreateDirectory also creates any
        /// missing parent folders.
        /// </summary>
        private void TAC_Folder_Management()
        {
            if (string.IsNullOrEmpty(Properties.Settings.Default.Path_Main))
            {
                string myDocs = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

                Properties.Settings.Default.Path_Main = myDocs + Path.DirectorySeparatorChar + "Transcript Annotations Cleaner";
            }

            if (!Directory.Exists(Properties.Settings.Default.Path_Main))
            {
                Directory.CreateDirectory(Properties.Settings.Default.Path_Main);
            }
        }

        /// <summary>
        /// Load-time ordering: settings are copied into controls first, then positions are adjusted
        /// for the language, then the localized arrays are fetched and applied.
        /// Actualiza_Texto_Mensajes must run before anything reads C, M, E or T at their real
        /// indices.
        /// </summary>
        private void LimpiaTranscript_Load(object sender, EventArgs e)
        {
            ActualizaControls();
            Pos_Controles(Parametros_Globales.Current_Language, true);
            Actualiza_Texto_Mensajes();
            Actualiza_Texto_Controles();
            Actualiza_Etiqueta_Progreso();
            Actualiza_ToolTips();

            // Al cargar el Form ejecutamos la funcion.
            Archivos_Recientes_Load();

            // An empty last-input folder falls back to the executable's folder, so the open dialog
            // always has a starting directory.
            if (Properties.Settings.Default.Ruta_Input == string.Empty)
            {
                Properties.Settings.Default.Ruta_Input = Application.StartupPath;
            }

            // A non-empty value here means the program was started with a file to open. The value
            // is cleared again in FormClosing, so it is never reused on the next launch.
            if (Properties.Settings.Default.Path_Entrada_Arrastrando != string.Empty)
            {
                Archivo_Arrastrado(Properties.Settings.Default.Path_Entrada_Arrastrando);
            }

            // If any of the three charset names is missing, all of them are reset to their
            // defaults.
            if (string.IsNullOrEmpty(Parametros_Globales.Charset_INPUT) ||
                string.IsNullOrEmpty(Parametros_Globales.Charset_OUTPUT) ||
                string.IsNullOrEmpty(Parametros_Globales.Charset_NAMES))
            {
                Parametros_Globales.Defaults_Charsets();
            }

            // Started last, once the window is fully set up. AutoUpdate receives this form so it
            // can call back into Update_Started and Update_Finished.
            AutoUpdate AU = new AutoUpdate(this);
            AU.AutoUpdate_Check_Launch();
        }

        /// <summary>
        /// Persists state in three places, in this order: the parameter object, the user settings,
        /// then the XML copy in Path_Main. The dropped-file path is cleared first so a later normal
        /// start does not reopen it.
        /// </summary>
        private void LimpiaTranscript_FormClosing(object sender, FormClosingEventArgs e)
        {
            Properties.Settings.Default.Path_Entrada_Arrastrando = string.Empty;
            Parametros_Globales.GuardaParams(Parametros_Globales);
            Properties.Settings.Default.Save();
            Save_Settings_ToFile();
        }

        /// <summary>
        /// A throwaway TopMost form is used as the owner so the message box appears above other
        /// windows, even when this method is called while the main form is disabled or behind
        /// another window. The owner form is disposed after the box closes.
        /// </summary>
        public void Show_MainWindow_MessageBox(string Texto_Mensaje, MessageBoxButtons Botones, MessageBoxIcon Icono)
        {
            Form Owner = new Form() { TopMost = true };

            MessageBox.Show(Owner, Texto_Mensaje, "TAC:", Botones, Icono);
            Owner.Dispose();
        }

        /// <summary>
        /// Opens a single-file picker that starts in the last input folder, with the executable's
        /// folder as fallback. On OK it sets the input path, rebuilds the output path from it, and
        /// remembers the folder for next time.
        /// </summary>
        private void BuscaOrigen_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Title = M[0];
            // Four filter entries; FilterIndex 1 selects the first one, SubRip, by default.
            openFileDialog1.Filter = "Subrip (*.srt)|*.srt|Advanced SubStation Alpha (*.ass)|*.ass|Text Files (*.txt)|*.txt|Extensible Markup Language (*.xml)|*.xml";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = false;
            openFileDialog1.Multiselect = false;
            if (!string.IsNullOrEmpty(Properties.Settings.Default.Ruta_Input))
            {
                openFileDialog1.InitialDirectory = Properties.Settings.Default.Ruta_Input;
            }
            else
            {
                openFileDialog1.InitialDirectory = Application.StartupPath;
            }

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                RutaOrigen.Text = openFileDialog1.FileName;
                Actualiza_Textbox_Destino(openFileDialog1.FileName);
                Properties.Settings.Default.Ruta_Input = Path.GetDirectoryName(RutaOrigen.Text);
            }
        }

        /// <summary>
        /// Lets the user pick an output folder. The dialog's SelectedPath is the only place the
        /// folder is kept, and Actualiza_Textbox_Destino reads it back to rebuild the output path
        /// from the current input text.
        /// </summary>
        private void BuscaDestino_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.RootFolder = Environment.SpecialFolder.Desktop;
            folderBrowserDialog1.Description = M[1];
            if (Properties.Settings.Default.Ruta_Output != string.Empty)
            {
                folderBrowserDialog1.SelectedPath = Properties.Settings.Default.Ruta_Output;
            }
            else
            {
                folderBrowserDialog1.SelectedPath = Application.StartupPath;
            }

            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                Actualiza_Textbox_Destino(RutaOrigen.Text);
            }
        }

        /// <summary>
        /// Accepts a drop only when exactly one existing file with one of the four supported
        /// extensions was dropped. It then behaves like choosing that file through the Browse
        /// button.
        /// </summary>
        private void RutaOrigen_DragDrop(object sender, DragEventArgs e)
        {
            string file = IsSingleFile(e);
            // Path.GetExtension returns null for a null path, so the null-conditional keeps ext
            // null when IsSingleFile rejected the drop, and the check below fails cleanly.
            string ext = Path.GetExtension(file)?.ToLowerInvariant();

            if (file != null && (ext == ".ass" || ext == ".srt" || ext == ".txt" || ext == ".xml"))
            {
                RutaOrigen.Text = file;
                Actualiza_Textbox_Destino(file);

                Properties.Settings.Default.Ruta_Input = Path.GetDirectoryName(RutaOrigen.Text);
            }
        }

        /// <summary>
        /// The effect chosen here controls the cursor and whether DragDrop fires at all. Link is
        /// shown only for a single supported file, and None blocks everything else, including
        /// multi-file drops.
        /// </summary>
        private void RutaOrigen_DragEnter(object sender, DragEventArgs e)
        {
            string file = IsSingleFile(e);
            string ext = Path.GetExtension(file)?.ToLowerInvariant();

            if (file != null && (ext == ".ass" || ext == ".srt" || ext == ".txt" || ext == ".xml"))
                e.Effect = DragDropEffects.Link; // change to Link in stead of Copy or Move
            else
                e.Effect = DragDropEffects.None; // block all other formats
        }

        /// <summary>
        /// Returns the path only when the drag carries the file-drop format with exactly one entry
        /// and that file exists. Returns null for several files, for folders, and for non-file
        /// data.
        /// </summary>
        private string IsSingleFile(DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop, true))
            {
                string[] files = e.Data.GetData(DataFormats.FileDrop, true) as string[];
                if (files.Length == 1 && File.Exists(files[0]))
                    return files[0];
            }
            return null;
        }

        /// <summary>
        /// Used when a file path arrives from settings at startup instead of from a dialog or a
        /// drop. It builds the output path with the same naming rules as Actualiza_Textbox_Destino,
        /// but always starts from the folder dialog's SelectedPath.
        /// </summary>
        private void Archivo_Arrastrado(string Ruta_Archivo_Arrastrado)
        {

            RutaOrigen.Text = Ruta_Archivo_Arrastrado;

            // Esta funcion la utilizo cuando la aplicacion carga un fichero por paso de parametro (porque fue lanzada usando cambiar con, o arrastrando y soltando, pero NO ejecutando desde el .exe
            if (RutaDestino.Text != "")
            {
                // Example: for the input "ep1.ass" with overwrite off, the output name becomes
                // "ep1" plus the configured TAC suffix plus ".srt", so the extension always
                // becomes .srt.
                string NombreFichero_OUT = Path.GetFileName(Ruta_Archivo_Arrastrado);
                if (RutaOrigen.Text != "" && !Properties.Settings.Default.Sobreescribir_Entrada)
                {
                    NombreFichero_OUT = Path.GetFileNameWithoutExtension(NombreFichero_OUT) + Properties.Settings.Default.Output_FileName_Extension_TAC + ".srt";
                }
                // A length of 3 or less covers an empty path and a drive root such as "C:\", which
                // already ends in a separator; a separator is only inserted for longer folder
                // paths.
                int Tamaño = folderBrowserDialog1.SelectedPath.Length;
                if (Tamaño > 3)
                {
                    RutaDestino.Text = folderBrowserDialog1.SelectedPath + Path.DirectorySeparatorChar + NombreFichero_OUT;
                }
                else
                {
                    RutaDestino.Text = folderBrowserDialog1.SelectedPath + NombreFichero_OUT;
                }
            }
            else
            {
                string NombreFichero_OUT = Path.GetFileName(RutaOrigen.Text);
                if (!Properties.Settings.Default.Sobreescribir_Entrada)
                {
                    NombreFichero_OUT = Path.GetFileNameWithoutExtension(NombreFichero_OUT) + Properties.Settings.Default.Output_FileName_Extension_TAC + ".srt";
                }
                int Tamaño = folderBrowserDialog1.SelectedPath.Length;
                if (Tamaño > 3)
                {
                    RutaDestino.Text = folderBrowserDialog1.SelectedPath + Path.DirectorySeparatorChar + NombreFichero_OUT;
                }
                else
                {
                    RutaDestino.Text = folderBrowserDialog1.SelectedPath + NombreFichero_OUT;
                }
            }

            Properties.Settings.Default.Ruta_Input = Path.GetDirectoryName(RutaOrigen.Text);
        }

        /// <summary>
        /// Hands everything the processor needs to a new Procesado_TAC: the batch lists, both
        /// paths, both delimiter strings, the message array M and the parameters. The work itself
        /// starts in Launch_Process_Worker, which reports back through the public invoker methods.
        /// </summary>
        private void Procesado_Click(object sender, EventArgs e)
        {
            Procesado_TAC ProTac = new Procesado_TAC(this, Archivos_Entrada_BATCH, Archivos_Salida_BATCH, RutaOrigen.Text, RutaDestino.Text, Delimitadores_Anotaciones.Text, Delimitadores_Canciones.Text, M, Parametros_Globales);
            ProTac.Launch_Process_Worker();
        }

        /// <summary>
        /// Thread-safe entry point for adding a path to the recent-files list. It posts the update
        /// to the UI thread because the method it calls also rebuilds menu items.
        /// </summary>
        public void Add_To_Recientes_Invoker(string RutaInput_Batch)
        {
            this.BeginInvoke((MethodInvoker)(() =>
            {
                Add_Archivos_Recientes(RutaInput_Batch);                
            }));
        }

        /// <summary>
        /// Thread-safe toggle for the busy state. Turning it on shows the loading circle and
        /// disables the main controls; turning it off reverses both, always on the UI thread.
        /// </summary>
        public void Process_LoadingCircleStatus(bool Activado)
        {
            this.BeginInvoke((MethodInvoker)(() =>
            {
                if (Activado)
                {
                    Config_Loading_Circle(true);
                    Procesado_Habilitar_Controles(false);
                }
                else
                {
                    Config_Loading_Circle(false);
                    Procesado_Habilitar_Controles(true);
                }
            }));
        }

        /// <summary>
        /// Sets up the shared LoadingCircle instance to fill the content panel, then adds it to
        /// that panel. It is called on every activation, and Config_Loading_Circle removes the
        /// control again on deactivation, so it is not left in the panel between runs.
        /// </summary>
        private void Initialize_Loading_Circle()
        {
            LC.BackgroundImage = global::LimpiaTranscript.Properties.Resources.TAC_Imagen_InProgress;
            LC.BackgroundImageLayout = ImageLayout.Stretch;
            LC.BackColor = Color.Transparent;
            LC.ForeColor = Color.Transparent;
            LC.TabStop = false;
            LC.Dock = DockStyle.Fill;

            LC.Color = Color.DarkGray;
            LC.BackColor = Color.Red;

            toolStripContainer_MainWindow.ContentPanel.Controls.Add(LC);
        }

        /// <summary>
        /// On activation the circle is sized and spun and brought in front of the options panel. On
        /// deactivation it is stopped, its geometry is zeroed and it is removed from the panel, so
        /// the same instance can be set up again on the next run.
        /// </summary>
        private void Config_Loading_Circle(bool Active)
        {
            if (Active)
            {
                Initialize_Loading_Circle();

                LC.InnerCircleRadius = 90;
                LC.OuterCircleRadius = 91;
                LC.NumberSpoke = 10;
                LC.SpokeThickness = 28;
                LC.RotationSpeed = 130;

                LC.Active = true;
                LC.BringToFront();
            }
            else
            {
                LC.Active = false;

                LC.InnerCircleRadius = 0;
                LC.OuterCircleRadius = 0;
                LC.NumberSpoke = 0;
                LC.SpokeThickness = 0;
                LC.RotationSpeed = 500;

                toolStripContainer_MainWindow.ContentPanel.Controls.Remove(LC);
            }
        }

        /// <summary>
        /// Adjusts label positions, window width and splitter for the label lengths of each
        /// language. The delimiter boxes are right-aligned to the left panel's width. Example for
        /// "es": with a panel width of 340, the annotations box (127 wide) goes to x = 340 - 127 -
        /// 50 = 163.
        /// </summary>
        private void Pos_Controles(string Idioma, bool App_Start)
        {
            if (Idioma == "es")
            {
                Origen.Location = new Point(6, 14);
                Destino.Location = new Point(11, 50);
                Size = new Size(485, 302);
                splitContainer_InsideMain_Lower.SplitterDistance = 340;
                int Base = splitContainer_InsideMain_Lower.Panel1.Width;
                int MargenDer = 50;
                Delimitadores_Anotaciones.Location = new Point(Base - Delimitadores_Anotaciones.Size.Width - MargenDer, 37);
                Delimitadores_Canciones.Location = new Point(Base - Delimitadores_Canciones.Size.Width - MargenDer, 66);
                Menu_Donate.Image = global::LimpiaTranscript.Properties.Resources.Donate_ES;
            }
            else if (Idioma == "en")
            {
                Origen.Location = new Point(18, 14);
                Destino.Location = new Point(7, 50);
                Size = new Size(470, 302);
                splitContainer_InsideMain_Lower.SplitterDistance = 315;
                int Base = splitContainer_InsideMain_Lower.Panel1.Width;
                // English uses a smaller right margin after startup than at startup (18 against
                // 45). Example: with a 315-wide panel, the annotations box lands at x = 315 - 127
                // - 45 = 143 at startup, and at x = 170 after a later switch to English.
                int MargenDer = 18;
                if (App_Start == true)
                {
                    MargenDer = 45;
                }
                Delimitadores_Anotaciones.Location = new Point(Base - Delimitadores_Anotaciones.Size.Width - MargenDer, 37);
                Delimitadores_Canciones.Location = new Point(Base - Delimitadores_Canciones.Size.Width - MargenDer, 66);
                Menu_Donate.Image = global::LimpiaTranscript.Properties.Resources.Donate_EN;
            }
            else // Custom language:
            {
                Origen.Location = new Point(6, 14);
                Destino.Location = new Point(6, 50);
                Size = new Size(495, 302);
                splitContainer_InsideMain_Lower.SplitterDistance = 350;
                Delimitadores_Anotaciones.Location = new Point(158, 37);
                Delimitadores_Canciones.Location = new Point(198, 66);
                Menu_Donate.Image = global::LimpiaTranscript.Properties.Resources.Donate_EN;
            }
            splitContainer_InsideMain_Lower.Refresh();
        }

        /// <summary>
        /// Rebuilds the output path from an input file name, the folder chosen in
        /// folderBrowserDialog1, and the overwrite setting. The first branch runs when an output
        /// path is already shown; the second builds one from nothing and yields only the folder
        /// when the input is empty or still shows the placeholder C[3].
        /// </summary>
        private void Actualiza_Textbox_Destino(string PathFileName)
        {
            string DirSelec = folderBrowserDialog1.SelectedPath;

            int Tamaño = DirSelec.Length;

            if (RutaDestino.Text != "")
            {
                string NombreFichero_OUT = Path.GetFileName(PathFileName);
                // When not overwriting, the input's extension is replaced by the TAC suffix plus
                // ".srt". Example: "D:\subs\ep1.srt" becomes "ep1" + suffix + ".srt". When
                // overwriting, the original file name is kept.
                if (RutaOrigen.Text != "" && !Properties.Settings.Default.Sobreescribir_Entrada)
                {
                    NombreFichero_OUT = Path.GetFileNameWithoutExtension(NombreFichero_OUT) + Properties.Settings.Default.Output_FileName_Extension_TAC + ".srt";
                }
                // For an empty or root-length folder, this branch yields only the bare file name,
                // with no folder. Actualiza_Etiqueta_Progreso accepts such a relative .srt name as
                // ready.
                if (Tamaño > 3)
                {
                    RutaDestino.Text = DirSelec + Path.DirectorySeparatorChar + NombreFichero_OUT;
                }
                else
                {
                    RutaDestino.Text = NombreFichero_OUT;
                }
            }
            else
            {
                string NombreFichero_OUT = Path.GetFileName(PathFileName);
                // The placeholder text C[3] counts as "no input", so it never turns into an output
                // file name.
                if (RutaOrigen.Text != "" && RutaOrigen.Text != C[3])
                {
                    if (!Properties.Settings.Default.Sobreescribir_Entrada)
                    {
                        NombreFichero_OUT = Path.GetFileNameWithoutExtension(NombreFichero_OUT) + Properties.Settings.Default.Output_FileName_Extension_TAC + ".srt";
                    }
                }
                else
                {
                    NombreFichero_OUT = string.Empty;
                }
                if (Tamaño > 3)
                {
                    RutaDestino.Text = DirSelec + Path.DirectorySeparatorChar + NombreFichero_OUT;
                }
                else
                {
                    RutaDestino.Text = DirSelec + NombreFichero_OUT;
                }
            }
        }

        // Finciones que establecen las etiquetar cargados en el lenguaje elegido.
        private void Actualiza_Idioma_Form()
        {
            if (Parametros_Globales.Current_Language == "es")
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("es");
            }
            else if (Parametros_Globales.Current_Language != "Custom")
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
            }

            ActualizaControls();
            Actualiza_Texto_Mensajes();
            Actualiza_Texto_Controles();
            Actualiza_Etiqueta_Progreso();
            Actualiza_ToolTips();
        }

        /// <summary>
        /// Fetches the four localized string arrays for the main form in one call, replacing C, M,
        /// E and T through out parameters. It passes the current delimiters and the max chars value
        /// as strings, then refreshes every text that reads those arrays.
        /// </summary>
        private void Actualiza_Texto_Mensajes()
        {
            Parametros_Globales.IDIOMA.Localizacion(Parametros_Globales.Current_Language, "MainForm",
                Delimitadores_Anotaciones.Text, Delimitadores_Canciones.Text, MaxChars_per_line.Value.ToString(),
                out M, out C, out E, out T);
            Actualiza_Texto_Controles();
            Actualiza_Etiqueta_Progreso();
            Actualiza_ToolTips();
        }

        /// <summary>
        /// Copies each stored option into its control. Setting Checked, Value or Text raises the
        /// matching change handlers, which write the same values back to settings, and the
        /// delimiter change also refreshes the status label.
        /// </summary>
        private void ActualizaControls()
        {
            // The minimum is set before the stored value is assigned, so the value is checked
            // against the raised lower bound.
            MaxChars_per_line.Minimum = Parametros_Globales.PosMinVentana + 1;

            if (Properties.Settings.Default.Erase_Annotations == true) { EraseAnnotations.Checked = true; } else EraseAnnotations.Checked = false;
            if (Properties.Settings.Default.Erase_NAMES == true) { EraseNames.Checked = true; } else EraseNames.Checked = false;
            if (Properties.Settings.Default.Erase_Marks == true) { EraseMarks.Checked = true; } else EraseMarks.Checked = false;
            if (Properties.Settings.Default.Erase_Songs == true) { EraseSongs.Checked = true; } else EraseSongs.Checked = false;
            if (Properties.Settings.Default.Erase_2ndLine == true) { Erase2lin.Checked = true; } else Erase2lin.Checked = false;
            if (Properties.Settings.Default.Format_Text == true) { SmartText.Checked = true; } else SmartText.Checked = false;
            if (Properties.Settings.Default.Add_Puntos_Susp == true) { Add_Puntos.Checked = true; } else Add_Puntos.Checked = false;

            if (Properties.Settings.Default.Borrar_si_Mayusculas == true) { Erase_only_NAMES_Uppercase.Checked = true; } else Erase_only_NAMES_Uppercase.Checked = false;
            if (Properties.Settings.Default.Eliminar_guion_1linea == true) { eraseAtTheBeginingIfThereIsOnly1LineOfTextToolStripMenuItem.Checked = true; } else eraseAtTheBeginingIfThereIsOnly1LineOfTextToolStripMenuItem.Checked = false;
            if (Properties.Settings.Default.Eliminar_la_2_linea == true) { erase2ndLineToolStripMenuItem.Checked = true; } else erase2ndLineToolStripMenuItem.Checked = false;
            if (Properties.Settings.Default.Add_asteriscos_si_lin_vacia == true) { addToEmptyTextLinesToolStripMenuItem.Checked = true; } else addToEmptyTextLinesToolStripMenuItem.Checked = false;
            if (Properties.Settings.Default.Borra_Cursiva == true) { eraseCursiveToolStripMenuItem.Checked = true; } else eraseCursiveToolStripMenuItem.Checked = false;
            if (Properties.Settings.Default.Borra_Negrita == true) { eraseBoldToolStripMenuItem.Checked = true; } else eraseBoldToolStripMenuItem.Checked = false;
            if (Properties.Settings.Default.Borra_Subrayado == true) { eraseUnderlineToolStripMenuItem.Checked = true; } else eraseUnderlineToolStripMenuItem.Checked = false;
            if (Properties.Settings.Default.Añade_Guion_1er_renglon == true) { addAtTheBegginingIfThe2ndTextLineStartsInToolStripMenuItem.Checked = true; } else addAtTheBegginingIfThe2ndTextLineStartsInToolStripMenuItem.Checked = false;
            if (Properties.Settings.Default.Reordena_lineas_por_T_iniciales == true) { sortLinesByStartingTimesToolStripMenuItem.Checked = true; } else sortLinesByStartingTimesToolStripMenuItem.Checked = false;
            if (Properties.Settings.Default.Parte_tb_si_mayor_de_Xp == true) { splitLineIf80MaxCharslineToolStripMenuItem.Checked = true; } else splitLineIf80MaxCharslineToolStripMenuItem.Checked = false;

            if (Properties.Settings.Default.Erase_RepeatedText_AcrossLines == true) { checkBox_EraseRepeatedTextAcrossLines.Checked = true; }

            MaxChars_per_line.Value = Properties.Settings.Default.Chars_per_Line;
            Delimitadores_Anotaciones.Text = Properties.Settings.Default.Delim_Anotaciones;
            Delimitadores_Canciones.Text = Properties.Settings.Default.Delim_Canciones;

            Context_Main_Overwrite_Input.Checked = Properties.Settings.Default.Sobreescribir_Entrada;

            // Charset combos and language check marks are refreshed last, because they depend on
            // Parametros_Globales rather than on the check-box settings above.
            MenuContex_Set_Encoding();

            Selecciona_Check_Idiomas();
        }

        /// <summary>
        /// Applies localized text from C to every visible control by fixed index, so each index
        /// must stay matched to its control in the localization data. Indices 14 and the ones above
        /// 52 are not used here.
        /// </summary>
        private void Actualiza_Texto_Controles()
        {
            Origen.Text = C[1];
            Destino.Text = C[2];
            // This is where the placeholder C[3] is written. Any input text that is not an
            // existing file, including the batch marker, is replaced by it on every refresh.
            if (!File.Exists(RutaOrigen.Text)) { RutaOrigen.Text = C[3]; }
            BuscaOrigen.Text = C[4];
            BuscaDestino.Text = C[4];
            EraseAnnotations.Text = C[5];
            EraseNames.Text = C[6];
            EraseMarks.Text = C[7];
            EraseSongs.Text = C[8];
            Procesado.Text = C[9];
            Erase2lin.Text = C[10];
            SmartText.Text = C[11];
            EndLabel_SmartText.Text = C[12];
            Add_Puntos.Text = C[13];
            Restore_Defaults.Text = C[15];
            Menu_Archivo.Text = C[16];
            Archivo_Entrada.Text = C[17];
            Archivo_Salida.Text = C[18];
            Archivo_Exit.Text = C[19];
            Menu_Opciones.Text = C[20];
            Idioma.Text = C[21];
            opcionesBásicasToolStripMenuItem.Text = C[22];
            opcionesAvanzadasToolStripMenuItem.Text = C[23];
            Erase_only_NAMES_Uppercase.Text = C[24];
            procesamientoPorLotesToolStripMenuItem.Text = C[25];
            eraseAtTheBeginingIfThereIsOnly1LineOfTextToolStripMenuItem.Text = C[26];
            erase2ndLineToolStripMenuItem.Text = C[27];
            addToEmptyTextLinesToolStripMenuItem.Text = C[28];
            eraseCursiveToolStripMenuItem.Text = C[29];
            eraseBoldToolStripMenuItem.Text = C[30];
            eraseUnderlineToolStripMenuItem.Text = C[31];
            generarInformeDeEstadoDebugToolStripMenuItem.Text = C[32];
            reemplazarToolStripMenuItem.Text = C[33];
            Shorcut_reemplazoSimpleToolStripMenuItem.Text = C[34];
            Shorcut_EscribirNombresToolStripMenuItem.Text = C[35];
            Shorcut_CargaNombresToolStripMenuItem.Text = C[36];
            Shorcut_erroresCC_ComunesToolStripMenuItem.Text = C[37];
            Contex_Main_Label_Charset_Input.Text = C[38];
            Contex_Main_Label_Charset_Output.Text = C[39];
            toolStripMenuItem_LoadNamesFile.Text = C[40];
            toolStripMenuItem_Simple_replace.Text = C[41];
            SRTIdiomaActualToolStripMenuItem.Text = C[42];
            sRTCargarIdiomaToolStripMenuItem.Text = C[43];
            idiomaDesconocidoToolStripMenuItem.Text = C[44];
            nuevoToolStripMenuItem.Text = C[45];
            recientesToolStripMenuItem.Text = C[46];
            addAtTheBegginingIfThe2ndTextLineStartsInToolStripMenuItem.Text = C[47];
            sortLinesByStartingTimesToolStripMenuItem.Text = C[48];
            splitLineIf80MaxCharslineToolStripMenuItem.Text = C[49];
            toolStripLabel_StatusBar_Updating.Text = C[50];
            checkBox_EraseRepeatedTextAcrossLines.Text = C[51];
            Context_Main_Overwrite_Input.Text = C[52];
        }

        /// <summary>
        /// Chooses the status message from the first matching case: no input (E[0]), a pending
        /// batch (E[6]), no output (E[1]), a rooted .srt output in an existing folder or a relative
        /// .srt name (E[4]), a rooted output in a missing folder (E[2]), and anything else (E[3]).
        /// </summary>
        private void Actualiza_Etiqueta_Progreso()
        {
            string VacioInput = C[3];

            if (RutaOrigen.Text == VacioInput)
            {
                Estado_Progreso.Text = E[0];
            }
            else if (Archivos_Entrada_BATCH.Count == Archivos_Salida_BATCH.Count && Archivos_Entrada_BATCH.Count > 0 && Archivos_Salida_BATCH.Count > 0)
            {
                Estado_Progreso.Text = E[6];
            }
            else if (RutaDestino.Text == string.Empty)
            {
                Estado_Progreso.Text = E[1];
            }
            else if (Path.IsPathRooted(RutaDestino.Text) && Directory.Exists(Path.GetDirectoryName(RutaDestino.Text)) && File.Exists(RutaOrigen.Text) && Path.GetExtension(RutaDestino.Text) == ".srt")
            {
                Estado_Progreso.Text = E[4];
            }
            else if (File.Exists(RutaOrigen.Text) && !Path.IsPathRooted(RutaDestino.Text) && Path.GetExtension(RutaDestino.Text) == ".srt")
            {
                Estado_Progreso.Text = E[4];
            }
            else if (Path.IsPathRooted(RutaDestino.Text) && !Directory.Exists(Path.GetDirectoryName(RutaDestino.Text)))
            {
                Estado_Progreso.Text = E[2];
            }
            else
            {
                Estado_Progreso.Text = E[3];
            }

            // The parsed delimiters are discarded; only the boolean result decides whether E[5] is
            // appended after a separator.
            StringCollection Delim = new StringCollection();

            if (Procesado_TAC.RellenaDelim_Anotaciones(Delimitadores_Anotaciones.Text, out Delim))
            {
                Estado_Progreso.Text = Estado_Progreso.Text + "  |  " + E[5];
            }
        }

        /// <summary>
        /// Binds localized tooltip text from T. Check boxes, buttons and text boxes use the shared
        /// ToolTip component, while menu items carry their own ToolTipText. Index 12 goes to the
        /// restore button, and 10 and 11 are used by menu items.
        /// </summary>
        private void Actualiza_ToolTips()
        {
            toolTip1.SetToolTip(EraseAnnotations, T[0]);
            toolTip1.SetToolTip(EraseNames, T[1]);
            toolTip1.SetToolTip(EraseMarks, T[2]);
            toolTip1.SetToolTip(EraseSongs, T[3]);
            toolTip1.SetToolTip(BuscaDestino, T[4]);
            toolTip1.SetToolTip(Erase2lin, T[5]);
            toolTip1.SetToolTip(SmartText, T[6]);
            toolTip1.SetToolTip(Add_Puntos, T[7]);
            toolTip1.SetToolTip(Delimitadores_Anotaciones, T[8]);
            toolTip1.SetToolTip(Delimitadores_Canciones, T[9]);
            toolTip1.SetToolTip(Restore_Defaults, T[12]);
            toolTip1.SetToolTip(checkBox_EraseRepeatedTextAcrossLines, T[22]);

            procesamientoPorLotesToolStripMenuItem.ToolTipText = T[10];
            Menu_About.ToolTipText = T[11];
            erase2ndLineToolStripMenuItem.ToolTipText = T[13];
            addToEmptyTextLinesToolStripMenuItem.ToolTipText = T[14];
            Shorcut_reemplazoSimpleToolStripMenuItem.ToolTipText = T[15];
            Shorcut_EscribirNombresToolStripMenuItem.ToolTipText = T[16];
            Shorcut_CargaNombresToolStripMenuItem.ToolTipText = T[17];
            Shorcut_erroresCC_ComunesToolStripMenuItem.ToolTipText = T[18];
            eraseAtTheBeginingIfThereIsOnly1LineOfTextToolStripMenuItem.ToolTipText = T[19];
            addAtTheBegginingIfThe2ndTextLineStartsInToolStripMenuItem.ToolTipText = T[20];
            splitLineIf80MaxCharslineToolStripMenuItem.ToolTipText = T[21];
            Context_Main_Overwrite_Input.ToolTipText = T[23];
        }

        /// <summary>
        /// Enables or disables every input the user could change while processing runs. The charset
        /// context menu is not included.
        /// </summary>
        private void Procesado_Habilitar_Controles(bool Controles_Habilitados)
        {
            RutaOrigen.Enabled = Controles_Habilitados;
            RutaDestino.Enabled = Controles_Habilitados;
            BuscaOrigen.Enabled = Controles_Habilitados;
            BuscaDestino.Enabled = Controles_Habilitados;
            Restore_Defaults.Enabled = Controles_Habilitados;
            Procesado.Enabled = Controles_Habilitados;
            tabControl_Lower_Main_Options.Enabled = Controles_Habilitados;
            Menu_Archivo.Enabled = Controles_Habilitados;
            Menu_Opciones.Enabled = Controles_Habilitados;
        }

        private void RutaOrigen_TextChanged(object sender, EventArgs e)
        {
            Actualiza_Etiqueta_Progreso();
        }

        private void RutaDestino_TextChanged(object sender, EventArgs e)
        {
            Actualiza_Etiqueta_Progreso();
        }

        private void EraseAnnotations_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.Erase_Annotations = EraseAnnotations.Checked;
        }

        private void EraseNames_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.Erase_NAMES = EraseNames.Checked;
        }

        private void EraseMarks_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.Erase_Marks = EraseMarks.Checked;
        }

        private void EraseSongs_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.Erase_Songs = EraseSongs.Checked;
        }

        private void Erase2lin_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.Erase_2ndLine = Erase2lin.Checked;
        }

        private void SmartText_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.Format_Text = SmartText.Checked;
        }

        /// <summary>
        /// Convert.ToInt16 is enough here because the control's range stays within 80.
        /// </summary>
        private void MaxChars_per_line_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.Chars_per_Line = Convert.ToInt16(MaxChars_per_line.Value);
        }

        private void Add_Puntos_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.Add_Puntos_Susp = Add_Puntos.Checked;
        }

        private void checkBox_EraseRepeatedTextAcrossLines_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.Erase_RepeatedText_AcrossLines = checkBox_EraseRepeatedTextAcrossLines.Checked;
        }

        /// <summary>
        /// Unlike the song delimiters, a change here also refreshes the status label, because that
        /// label depends on whether these delimiters parse.
        /// </summary>
        private void Delimitadores_Anotaciones_TextChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.Delim_Anotaciones = Delimitadores_Anotaciones.Text;
            Actualiza_Etiqueta_Progreso();
        }

        private void Delimitadores_Canciones_TextChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.Delim_Canciones = Delimitadores_Canciones.Text;
        }

        /// <summary>
        /// Resets the chars-per-line value and both delimiter strings to fixed defaults, then calls
        /// their handlers directly so settings match even when a value was unchanged. It also
        /// clears any pending batch, re-enables the path boxes, and lets Actualiza_Texto_Controles
        /// put the placeholder back into the emptied input box.
        /// </summary>
        private void Restore_Defaults_Click(object sender, EventArgs e)
        {
            MaxChars_per_line.Value = 44;
            Delimitadores_Anotaciones.Text = "(,);[,];{,}";
            Delimitadores_Canciones.Text = "¶ *";
            MaxChars_per_line_ValueChanged(sender, e);
            Delimitadores_Anotaciones_TextChanged(sender, e);
            Delimitadores_Canciones_TextChanged(sender, e);
            // New empty collections replace the batch lists. This is the only place in this form
            // where a batch set up from the batch menu is discarded.
            Archivos_Entrada_BATCH = new StringCollection();
            Archivos_Salida_BATCH = new StringCollection();
            RutaOrigen.Enabled = true;
            RutaDestino.Enabled = true;
            RutaOrigen.Text = string.Empty;
            RutaDestino.Text = string.Empty;
            Actualiza_Texto_Controles();
            Actualiza_Etiqueta_Progreso();
        }

        private void nuevoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Application.Restart ends this instance, which runs FormClosing and saves settings,
            // then starts a new process.
            Application.Restart(); //for reboot the app from anywhere.
        }

        private void Archivo_Entrada_Click(object sender, EventArgs e)
        {
            BuscaOrigen_Click(sender, e);
        }

        private void Archivo_Salida_Click(object sender, EventArgs e)
        {
            BuscaDestino_Click(sender, e);
        }

        private void Archivo_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Builds a donation URL for a web payment service from a recipient id, a fixed locale
        /// code, an item name that depends on the stored language, and a fixed currency. It then
        /// opens it with Process.Start, which hands a URL to the system's default handler.
        /// </summary>
        private void Menu_Donate_Click(object sender, EventArgs e)
        {
            string PayPal_ID = "donations@payee.example";
            string LIDIOMA = "ES";

            string ProductID = "Donation";
            if (Properties.Settings.Default.Idioma_actual == "es")
            {
                ProductID = "Donar";
            }

            string MONEDA = "EUR";

            string Enlace = "https://www.paypal.com/cgi-bin/webscr?cmd=_donations&business=" + PayPal_ID + "&lc=" + LIDIOMA + "&item_name=" + ProductID + "&currency_code=" + MONEDA + "&bn=PP%2dDonationsBF";

            Process.Start(Enlace);
        }

        // Metodo encargado de comprobar los elementos almacenados en nuestro SETTINGS, que es el campo que se ha preparado para almacenar el listado.
        private void Archivos_Recientes_Load()
        {
            StringCollection Archivos_Recientes = Properties.Settings.Default.Archivos_Recientes;

            if (Archivos_Recientes != null && Archivos_Recientes.Count > 0)
            {
                // The loop runs backwards so that removing an entry does not shift the indices
                // still to be visited. Remove deletes the first entry equal to that path.
                for (int i = Archivos_Recientes.Count - 1; i >= 0; i--)
                {
                    if (!File.Exists(Archivos_Recientes[i]))
                    {
                        Archivos_Recientes.Remove(Archivos_Recientes[i]);
                    }
                }

                Properties.Settings.Default.Archivos_Recientes = Archivos_Recientes;

                RellenaListaRecientesMenu(Archivos_Recientes);
            }
            else
            {
                recientesToolStripMenuItem.Visible = false;
            }
        }

        // Metodo que termina de trabajar sobre la StringCollection Archivos_Recientes de nuestro SETTINGS. 
        private void Add_Archivos_Recientes(string Path_Archivo_Reciente)
        {
            StringCollection Archivos_Recientes = Properties.Settings.Default.Archivos_Recientes;

            if (Archivos_Recientes != null && Archivos_Recientes.Count > 0)
            {
                if (!Archivos_Recientes.Contains(Path_Archivo_Reciente))
                {
                    if (Archivos_Recientes.Count >= 15)
                    {
                        Archivos_Recientes.RemoveAt(Archivos_Recientes.Count - 1);
                    }
                    Archivos_Recientes.Insert(0, Path_Archivo_Reciente);
                }
                else
                {
                    Archivos_Recientes.Remove(Path_Archivo_Reciente);
                    Archivos_Recientes.Insert(0, Path_Archivo_Reciente);
                }
            }
            else
            {
                // A missing or empty stored list is replaced by a new collection that holds only
                // this path.
                Archivos_Recientes = new StringCollection();
                Archivos_Recientes.Add(Path_Archivo_Reciente);
            }

            Properties.Settings.Default.Archivos_Recientes = Archivos_Recientes;

            Archivos_Recientes_Load();
        }

        // Este metodo se encarga de construir nuestro listado de archivos recientes en el menu.
        private void RellenaListaRecientesMenu(StringCollection Recent)
        {
            recientesToolStripMenuItem.DropDownItems.Clear();
            if (Recent != null && Recent.Count > 0)
            {
                for (int i = 0; (i < Recent.Count && i < 5); i++)
                {
                    ToolStripMenuItem Reciente_ToolStripItem = Crea1Reciente_en_Menu(Recent[i]);
                    bool NoDuplicado = true;
                    foreach (ToolStripMenuItem M in recientesToolStripMenuItem.DropDownItems)
                    {
                        if (M.ToolTipText == Reciente_ToolStripItem.ToolTipText)
                        {
                            NoDuplicado = false;
                        }
                    }
                    if (NoDuplicado)
                    {
                        recientesToolStripMenuItem.DropDownItems.Add(Reciente_ToolStripItem);
                    }
                }
                // The submenu is shown only when at least one item was added. If the list has
                // entries but none were added, the visibility is left as it was.
                if (recientesToolStripMenuItem.DropDownItems.Count > 0)
                {
                    recientesToolStripMenuItem.Visible = true;
                }
            }
            else
            {
                recientesToolStripMenuItem.Visible = false;
            }
        }

        // Este metodo se encarga de crear un componente ToolStripMenuItem que almacenara un archivo reciente
        private ToolStripMenuItem Crea1Reciente_en_Menu(string Ruta_Reciente)
        {
            ToolStripMenuItem Reciente = new ToolStripMenuItem();
            if (!string.IsNullOrEmpty(Ruta_Reciente) && File.Exists(Ruta_Reciente))
            {
                string Nombre = Path.GetFileName(Ruta_Reciente);

                Reciente = new ToolStripMenuItem(Nombre);
                // Definimos el manejador de evento
                Reciente.Click += new EventHandler(Reciente_Menu_Click);
                Reciente.ToolTipText = Ruta_Reciente;
            }
            return Reciente;
        }

        // Este metodo se encarga de cargar un archivo reciente cuando el usuario clica en su opcion correspondiente.
        private void Reciente_Menu_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem RecientePulsado = (ToolStripMenuItem)sender;

            if (RecientePulsado != null && !string.IsNullOrEmpty(RecientePulsado.ToolTipText) && File.Exists(RecientePulsado.ToolTipText))
            {
                string RutaInputReciente = RecientePulsado.ToolTipText;

                RutaOrigen.Text = RutaInputReciente;
                Actualiza_Textbox_Destino(RutaInputReciente);
            }
        }

        /// <summary>
        /// Reloading just before the submenu opens drops files deleted since the last refresh.
        /// </summary>
        private void recientesToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            Archivos_Recientes_Load();
        }

        /// <summary>
        /// Each language handler acts only on an actual change. It stores the language in both the
        /// parameter object and settings, repositions controls, then reloads the texts.
        /// </summary>
        private void Idioma_SP_Click(object sender, EventArgs e)
        {
            if (Parametros_Globales.Current_Language != "es")
            {
                Parametros_Globales.Current_Language = "es";
                Properties.Settings.Default.Idioma_actual = "es";
                Pos_Controles(Parametros_Globales.Current_Language, false);
                Actualiza_Idioma_Form();
            }
        }

        private void Idioma_EN_Click(object sender, EventArgs e)
        {
            if (Parametros_Globales.Current_Language != "en")
            {
                Parametros_Globales.Current_Language = "en";
                Properties.Settings.Default.Idioma_actual = "en";
                Pos_Controles(Parametros_Globales.Current_Language, false);
                Actualiza_Idioma_Form();
            }
        }

        private void idiomaDesconocidoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Parametros_Globales.Current_Language != "Custom")
            {
                Parametros_Globales.Current_Language = "Custom";
                Properties.Settings.Default.Idioma_actual = "Custom";
                Pos_Controles(Parametros_Globales.Current_Language, false);
                Actualiza_Idioma_Form();
            }
        }

        /// <summary>
        /// Checks exactly one of the three language items. The custom item stays visible whenever a
        /// stored custom language exists, whichever language is active.
        /// </summary>
        private void Selecciona_Check_Idiomas()
        {
            if (Parametros_Globales.Current_Language == "es")
            {
                Idioma_SP.Checked = true;
                Idioma_EN.Checked = false;
                idiomaDesconocidoToolStripMenuItem.Checked = false;
                if (Properties.Settings.Default.Idioma_Custom_Almacen != null && Properties.Settings.Default.Idioma_Custom_Almacen.Count > 0)
                {
                    idiomaDesconocidoToolStripMenuItem.Visible = true;
                }
                else
                {
                    idiomaDesconocidoToolStripMenuItem.Visible = false;
                }
            }
            else if (Parametros_Globales.Current_Language == "en")
            {
                Idioma_SP.Checked = false;
                Idioma_EN.Checked = true;
                idiomaDesconocidoToolStripMenuItem.Checked = false;
                if (Properties.Settings.Default.Idioma_Custom_Almacen != null && Properties.Settings.Default.Idioma_Custom_Almacen.Count > 0)
                {
                    idiomaDesconocidoToolStripMenuItem.Visible = true;
                }
                else
                {
                    idiomaDesconocidoToolStripMenuItem.Visible = false;
                }
            }
            else if (Parametros_Globales.Current_Language == "Custom")
            {
                Idioma_SP.Checked = false;
                Idioma_EN.Checked = false;
                idiomaDesconocidoToolStripMenuItem.Checked = true;
                if (Properties.Settings.Default.Idioma_Custom_Almacen != null && Properties.Settings.Default.Idioma_Custom_Almacen.Count > 0)
                {
                    idiomaDesconocidoToolStripMenuItem.Visible = true;
                }
                else
                {
                    idiomaDesconocidoToolStripMenuItem.Visible = false;
                }
            }
        }

        /// <summary>
        /// Picks a folder for the debug report in priority order: the input's folder, then the
        /// output's folder when the input's is missing, then the first batch input's folder, and
        /// otherwise the executable's folder. The base name is always "Status_Report_NO".
        /// </summary>
        private void generarInformeDeEstadoDebugToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string Ruta_reporte = string.Empty;
            if (RutaDestino.Text == string.Empty && !Directory.Exists(Path.GetDirectoryName(RutaOrigen.Text)))
            {
                Ruta_reporte = Application.StartupPath + Path.DirectorySeparatorChar + "Status_Report_NO";
            }
            else if (Directory.Exists(Path.GetDirectoryName(RutaDestino.Text)) && !Directory.Exists(Path.GetDirectoryName(RutaOrigen.Text)))
            {
                Ruta_reporte = Path.GetDirectoryName(RutaDestino.Text) + Path.DirectorySeparatorChar + "Status_Report_NO";
            }
            else if (Directory.Exists(Path.GetDirectoryName(RutaOrigen.Text)))
            {
                Ruta_reporte = Path.GetDirectoryName(RutaOrigen.Text) + Path.DirectorySeparatorChar + "Status_Report_NO";
            }
            else if (Archivos_Entrada_BATCH.Count > 0)
            {
                Ruta_reporte = Path.GetDirectoryName(Archivos_Entrada_BATCH[0]) + Path.DirectorySeparatorChar + "Status_Report_NO";
            }
            else
            {
                Ruta_reporte = Application.StartupPath + Path.DirectorySeparatorChar + "Status_Report_NO";
            }

            if (Ruta_reporte != string.Empty)
            {
                Procesado_TAC.Genera_Informe_Error(M[13], Ruta_reporte);
            }
        }

        private void Erase_only_NAMES_Uppercase_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.Borrar_si_Mayusculas = Erase_only_NAMES_Uppercase.Checked;
        }

        private void eraseAtTheBeginingIfThereIsOnly1LineOfTextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.Eliminar_guion_1linea = eraseAtTheBeginingIfThereIsOnly1LineOfTextToolStripMenuItem.Checked;
        }

        private void addAtTheBegginingIfThe2ndTextLineStartsInToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.Añade_Guion_1er_renglon = addAtTheBegginingIfThe2ndTextLineStartsInToolStripMenuItem.Checked;
        }

        private void sortLinesByStartingTimesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.Reordena_lineas_por_T_iniciales = sortLinesByStartingTimesToolStripMenuItem.Checked;
        }

        private void erase2ndLineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.Eliminar_la_2_linea = erase2ndLineToolStripMenuItem.Checked;
        }

        private void addToEmptyTextLinesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.Add_asteriscos_si_lin_vacia = addToEmptyTextLinesToolStripMenuItem.Checked;
        }

        private void eraseCursiveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.Borra_Cursiva = eraseCursiveToolStripMenuItem.Checked;
        }

        private void eraseBoldToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.Borra_Negrita = eraseBoldToolStripMenuItem.Checked;
        }

        private void eraseUnderlineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.Borra_Subrayado = eraseUnderlineToolStripMenuItem.Checked;
        }

        private void splitLineIf80MaxCharslineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.Parte_tb_si_mayor_de_Xp = splitLineIf80MaxCharslineToolStripMenuItem.Checked;
        }

        /// <summary>
        /// Opens advanced options as a modal dialog while the main form is disabled. On OK it
        /// adopts the returned parameters, refreshes the charset combos and raises the
        /// chars-per-line minimum. Example: PosMinVentana 20 makes the minimum 21, and a current
        /// value below that is raised to 21.
        /// </summary>
        private void opcionesAvanzadasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Enabled = false;
            Advanced_Options Subwindow = new Advanced_Options(Parametros_Globales);
            Subwindow.StartPosition = FormStartPosition.CenterScreen;
            if (Subwindow.ShowDialog(this) == DialogResult.OK)
            {
                Parametros_Globales = Subwindow.GP;

                MenuContex_Set_Encoding();

                MaxChars_per_line.Minimum = Parametros_Globales.PosMinVentana + 1;
                if (MaxChars_per_line.Value < MaxChars_per_line.Minimum)
                {
                    MaxChars_per_line.Value = MaxChars_per_line.Minimum;
                }
                this.Enabled = true;
            }
            else
            {
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Lets the user pick several files to process in one run. Each selection is added to the
        /// input list, and its output file name, without a folder, goes to the output list at the
        /// same index. Both path boxes then show the batch marker M[11] and are locked.
        /// </summary>
        private void procesamientoPorLotesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Title = M[0];
            openFileDialog1.InitialDirectory = Properties.Settings.Default.Ruta_Input;
            openFileDialog1.Filter = "Subrip (*.srt)|*.srt|Advanced SubStation Alpha (*.ass)|*.ass|Text Files (*.txt)|*.txt";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = false;
            openFileDialog1.Multiselect = true;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string RutaOutput_Batch = string.Empty;

                // The loop bound uses SafeFileNames while FileNames is indexed, which relies on
                // the two arrays having the same length and order.
                for (int i = 0; i < openFileDialog1.SafeFileNames.Length; i++)
                {
                    string RutaInput_Batch = openFileDialog1.FileNames[i];

                    string NombreFichero_OUT = Path.GetFileName(RutaInput_Batch);
                    if (!Properties.Settings.Default.Sobreescribir_Entrada)
                    {
                        NombreFichero_OUT = Path.GetFileNameWithoutExtension(NombreFichero_OUT) + Properties.Settings.Default.Output_FileName_Extension_TAC + ".srt";
                    }

                    RutaOutput_Batch = NombreFichero_OUT;

                    // Entries are appended to the existing lists, so picking a second batch adds
                    // to the first; Restore_Defaults replaces both lists with empty ones.
                    Archivos_Entrada_BATCH.Add(RutaInput_Batch);
                    Archivos_Salida_BATCH.Add(RutaOutput_Batch);
                    RutaOrigen.Text = M[11];
                    RutaDestino.Text = M[11];
                    RutaOrigen.Enabled = false;
                    RutaDestino.Enabled = false;
                }
            }
        }

        private void reemplazarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Muestra_Ventana_Reemplazo(0);
        }

        private void Shorcut_reemplazoSimpleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Muestra_Ventana_Reemplazo(1);
        }

        private void Shorcut_EscribirNombresToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Muestra_Ventana_Reemplazo(2);
        }

        private void Shorcut_CargaNombresToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Muestra_Ventana_Reemplazo(3);
        }

        private void Shorcut_erroresCC_ComunesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Muestra_Ventana_Reemplazo(4);
        }

        /// <summary>
        /// Opens the replace dialog on the requested tab: 0 from the main menu entry, 1 to 4 from
        /// the shortcut items. On OK the dialog's parameters replace the shared ones. The main form
        /// is re-enabled whichever way the dialog closes, and the dialog is disposed afterwards.
        /// </summary>
        private void Muestra_Ventana_Reemplazo(int Pestaña_a_abrir)
        {
            this.Enabled = false;

            Replace_Form Subwindow = new Replace_Form(Parametros_Globales, Pestaña_a_abrir);
            Subwindow.StartPosition = FormStartPosition.CenterScreen;
            if (Subwindow.ShowDialog(this) == DialogResult.OK)
            {
                Parametros_Globales = Subwindow.GP;
                this.Enabled = true;
            }
            else
            {
                this.Enabled = true;
            }
            Subwindow.Dispose();
        }

        /// <summary>
        /// Shows the about box modally with the main form disabled. Both outcomes re-enable it.
        /// </summary>
        private void Menu_About_Click(object sender, EventArgs e)
        {
            this.Enabled = false;
            AboutBOX Subwindow = new AboutBOX();
            Subwindow.StartPosition = FormStartPosition.CenterScreen;

            if (Subwindow.ShowDialog(this) == DialogResult.OK)
            {
                this.Enabled = true;
            }
            else
            {
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Writes the texts of the current language to a .srt file named after the language code,
        /// starting in the last names-file folder. M[17] reports success and M[16] reports failure.
        /// </summary>
        private void sRTIdiomaActualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveFileDialog1.Title = M[15];
            saveFileDialog1.AddExtension = true;
            saveFileDialog1.DefaultExt = "srt";
            saveFileDialog1.Filter = "srt (*.srt)|*.srt";
            saveFileDialog1.FilterIndex = 1;
            saveFileDialog1.RestoreDirectory = false;
            saveFileDialog1.FileName = "TAC_" + Parametros_Globales.Current_Language;
            if (Properties.Settings.Default.Ruta_Fichero_Nombres != string.Empty)
            {
                saveFileDialog1.InitialDirectory = Properties.Settings.Default.Ruta_Fichero_Nombres;
            }
            else
            {
                saveFileDialog1.InitialDirectory = Application.StartupPath;
            }

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Localization IDIOMA = new Localization();
                if (IDIOMA.GuardarIdioma_en_SRT(Parametros_Globales.Current_Language, saveFileDialog1.FileName))
                {
                    MessageBox.Show(M[17], "TAC:", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show(M[16], "Error:", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Loads a custom language from a UTF-8 .srt file. On success the previous language is
        /// remembered, the custom language becomes current, the loaded data is attached to the
        /// localization object, and the raw strings are stored in settings. The texts are reloaded
        /// whether or not loading succeeded.
        /// </summary>
        private void sRTCargarIdiomaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openFileDialog1.Title = M[15];
            openFileDialog1.AddExtension = true;
            openFileDialog1.DefaultExt = "srt";
            openFileDialog1.Filter = "srt (*.srt)|*.srt";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = false;
            openFileDialog1.FileName = string.Empty;
            if (Properties.Settings.Default.Ruta_Input != string.Empty)
            {
                openFileDialog1.InitialDirectory = Properties.Settings.Default.Ruta_Input;
            }
            else
            {
                openFileDialog1.InitialDirectory = Application.StartupPath;
            }

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Idioma_Custom IDIOMA = new Idioma_Custom();
                StringCollection Almacen_Idioma_Custom;
                if (IDIOMA.CargarIdioma_desde_SRT(openFileDialog1.FileName, System.Text.Encoding.UTF8, out Almacen_Idioma_Custom))
                {
                    Properties.Settings.Default.Idioma_Anterior_a_Custom = Parametros_Globales.Current_Language;
                    Parametros_Globales.Current_Language = "Custom";
                    Parametros_Globales.IDIOMA.Idioma_Loaded_SRT = IDIOMA;
                    Properties.Settings.Default.Idioma_Custom_Almacen = Almacen_Idioma_Custom;

                    Selecciona_Check_Idiomas();

                    MessageBox.Show(M[18], "TAC:", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show(M[19], "Error:", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                Actualiza_Texto_Mensajes();
            }
        }

        private void toolStripMenuItem_LoadNamesFile_Click(object sender, EventArgs e)
        {
            Shorcut_CargaNombresToolStripMenuItem_Click(sender, e);
        }

        private void MainFormContex_Charset_Output_SelectedIndexChanged(object sender, EventArgs e)
        {
            MenuContex_Get_Encoding();
        }

        private void MainFormContex_Charset_Input_SelectedIndexChanged(object sender, EventArgs e)
        {
            MenuContex_Get_Encoding();
        }

        /// <summary>
        /// Keeps the overwrite setting and the item's icon in step with the check state. This
        /// affects later output names but does not rebuild the path already shown.
        /// </summary>
        private void Context_Main_Overwrite_Input_CheckedChanged(object sender, EventArgs e)
        {
            if (Context_Main_Overwrite_Input.Checked == false)
            {
                Context_Main_Overwrite_Input.Image = Properties.Resources.x;
                Properties.Settings.Default.Sobreescribir_Entrada = false;
            }
            else
            {
                Context_Main_Overwrite_Input.Image = Properties.Resources.apply__PNG_;
                Properties.Settings.Default.Sobreescribir_Entrada = true;
            }
        }

        /// <summary>
        /// Called when either combo changes. It copies both combo texts into settings and into the
        /// parameters, so one change rewrites both charsets.
        /// </summary>
        private void MenuContex_Get_Encoding()
        {
            Properties.Settings.Default.Encoding_INPUT = MainFormContex_Charset_Input.Text;
            Parametros_Globales.Charset_INPUT = MainFormContex_Charset_Input.Text;

            Properties.Settings.Default.Encoding_OUTPUT = MainFormContex_Charset_Output.Text;
            Parametros_Globales.Charset_OUTPUT = MainFormContex_Charset_Output.Text;
        }

        /// <summary>
        /// Pushes the stored charsets into the two combos. Setting each combo's text raises its
        /// change handler, which copies both combo texts back; the values are therefore saved to
        /// locals first and restored at the end, so the output combo's old text cannot overwrite
        /// the output charset.
        /// </summary>
        private void MenuContex_Set_Encoding()
        {
            if (Parametros_Globales.Charset_INPUT == string.Empty || Parametros_Globales.Charset_OUTPUT == string.Empty)
            {
                Parametros_Globales.Defaults_Charsets();
            }

            string Temp_Charset_Input = Parametros_Globales.Charset_INPUT;
            string Temp_Charset_Output = Parametros_Globales.Charset_OUTPUT;

            MainFormContex_Charset_Input.Text = Temp_Charset_Input;
            MainFormContex_Charset_Output.Text = Temp_Charset_Output;

            Parametros_Globales.Charset_INPUT = Temp_Charset_Input;
            Parametros_Globales.Charset_OUTPUT = Temp_Charset_Output;
        }

        private void toolStripMenuItem_Simple_replace_Click(object sender, EventArgs e)
        {
            Shorcut_reemplazoSimpleToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Exports all settings to TAC_Settings.xml in Path_Main. Nothing is written when the path
        /// is empty or the folder does not exist.
        /// </summary>
        public static void Save_Settings_ToFile()
        {
            if (!string.IsNullOrEmpty(Properties.Settings.Default.Path_Main) && Directory.Exists(Properties.Settings.Default.Path_Main))
            {
                string NombreFichero = "TAC_Settings.xml";

                string RutaCompleta = Path.Combine(Properties.Settings.Default.Path_Main, NombreFichero);

                SettingsIO.Export(RutaCompleta);
            }
        }

        /// <summary>
        /// Imports TAC_Settings.xml from Path_Main when both the folder and the file exist, and is
        /// silently skipped otherwise.
        /// </summary>
        public static void Load_Settings_From_File()
        {
            if (!string.IsNullOrEmpty(Properties.Settings.Default.Path_Main) && Directory.Exists(Properties.Settings.Default.Path_Main))
            {
                string NombreFichero = "TAC_Settings.xml";

                string RutaCompleta = Path.Combine(Properties.Settings.Default.Path_Main, NombreFichero);

                if (File.Exists(RutaCompleta))
                {
                    SettingsIO.Import(RutaCompleta);
                }
            }
        }

        /// <summary>
        /// Localized string tables. Actualiza_Texto_Mensajes replaces all four arrays through out
        /// parameters, so these initial sizes only apply to reads made before that first call.
        /// </summary>
        public string[] C = new string[35];
        public string[] M = new string[15];
        public string[] E = new string[15];
        public string[] T = new string[15];
        /// <summary>
        /// Parallel lists for batch mode: the entry at index i of the output list is the output
        /// name for the entry at index i of the input list.
        /// </summary>
        public StringCollection Archivos_Entrada_BATCH = new StringCollection();
        public StringCollection Archivos_Salida_BATCH = new StringCollection();
        /// <summary>
        /// A single loading-circle control, created with the form and reused; it is added to and
        /// removed from the content panel by Config_Loading_Circle.
        /// </summary>
        LoadingCircle LC = new LoadingCircle();

        //CODIGO DEL GRADIENT
        private Color cLeft = Color.FromArgb(225, 238, 255);
        /// <summary>
        /// The two ends of the horizontal background gradient painted by the Paint handlers below;
        /// they are exposed through BeginColor and EndColor.
        /// </summary>
        private Color cRight = Color.FromArgb(153, 195, 255);

        public Color BeginColor
        {
            get { return cLeft; }
            set { cLeft = value; }
        }
        public Color EndColor
        {
            get { return cRight; }
            set { cRight = value; }
        }

        /// <summary>
        /// Creates a brush that runs horizontally from cLeft at x = 0 to cRight at the control's
        /// width, and returns the full client rectangle of the sender. Each caller must dispose the
        /// brush, which every Paint handler here does.
        /// </summary>
        private System.Drawing.Drawing2D.LinearGradientBrush Get_Rect_and_create_Brush(object sender, out Rectangle rect)
        {
            Control C = sender as Control;
            rect = new Rectangle(0, 0, C.Width, C.Height);
            return new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, 0), new Point(C.Width, 0), cLeft, cRight);
        }


        /// <summary>
        /// Every Paint handler below repeats this pattern: fill the whole control with the
        /// gradient, then dispose the brush so no GDI brush is left behind after each repaint.
        /// </summary>
        private void LimpiaTranscript_Paint(object sender, PaintEventArgs e)
        {
            Rectangle r; //muy importante el gradiente
            System.Drawing.Drawing2D.LinearGradientBrush br = Get_Rect_and_create_Brush(sender, out r);//SAVA el RECT que utilizaremos luego para pintar
            e.Graphics.FillRectangle(br, r);//Muy importante el gradiente
            br.Dispose();
        }

        private void toolStripContainer_MainWindow_BottomToolStripPanel_Paint(object sender, PaintEventArgs e)
        {
            Rectangle r; //muy importante el gradiente
            System.Drawing.Drawing2D.LinearGradientBrush br = Get_Rect_and_create_Brush(sender, out r);//SAVA el RECT que utilizaremos luego para pintar
            e.Graphics.FillRectangle(br, r);//Muy importante el gradiente
            br.Dispose();
        }

        private void Barra_Estados_Paint(object sender, PaintEventArgs e)
        {
            Rectangle r; //muy importante el gradiente
            System.Drawing.Drawing2D.LinearGradientBrush br = Get_Rect_and_create_Brush(sender, out r);//SAVA el RECT que utilizaremos luego para pintar
            e.Graphics.FillRectangle(br, r);//Muy importante el gradiente
            br.Dispose();
        }

        private void toolStripContainer_MainWindow_ContentPanel_Paint(object sender, PaintEventArgs e)
        {
            Rectangle r; //muy importante el gradiente
            System.Drawing.Drawing2D.LinearGradientBrush br = Get_Rect_and_create_Brush(sender, out r);//SAVA el RECT que utilizaremos luego para pintar
            e.Graphics.FillRectangle(br, r);//Muy importante el gradiente
            br.Dispose();
        }

        private void splitContainer_InsideMain_Lower_Panel1_Paint(object sender, PaintEventArgs e)
        {
            Rectangle r; //muy importante el gradiente
            System.Drawing.Drawing2D.LinearGradientBrush br = Get_Rect_and_create_Brush(sender, out r);//SAVA el RECT que utilizaremos luego para pintar
            e.Graphics.FillRectangle(br, r);//Muy importante el gradiente
            br.Dispose();
        }

        private void tabPage_Options1_Paint(object sender, PaintEventArgs e)
        {
            Rectangle r; //muy importante el gradiente
            System.Drawing.Drawing2D.LinearGradientBrush br = Get_Rect_and_create_Brush(sender, out r);//SAVA el RECT que utilizaremos luego para pintar
            e.Graphics.FillRectangle(br, r);//Muy importante el gradiente
            br.Dispose();
        }

        private void tabPage_Options2_Paint(object sender, PaintEventArgs e)
        {
            Rectangle r; //muy importante el gradiente
            System.Drawing.Drawing2D.LinearGradientBrush br = Get_Rect_and_create_Brush(sender, out r);//SAVA el RECT que utilizaremos luego para pintar
            e.Graphics.FillRectangle(br, r);//Muy importante el gradiente
            br.Dispose();
        }

        /// <summary>
        /// On Mono the tab icons are removed by clearing the shared image list, and the two option
        /// tabs get text labels instead. Clearing the list also removes the icon next to the names
        /// check box.
        /// </summary>
        private void Cambios_para_MONO()
        {
            imageList1.Images.Clear();
            tabPage_Options1.Text = "   A   ";
            tabPage_Options2.Text = "   B   ";
        }
    }
}
