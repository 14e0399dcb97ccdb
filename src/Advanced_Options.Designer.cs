namespace LimpiaTranscript
{
    using System.Drawing.Imaging;
    using System.Drawing.Drawing2D;
    using System.Deployment.Application;
    using System.Data;
    using System.Collections.Generic;
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    partial class Advanced_Options
    {
        /// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        /// <summary>		
        /// Clean up any resources being used.		
        /// </summary>		
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Advanced_Options));
            this.Default_Settings = new System.Windows.Forms.Button();
            this.Aceptar = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.Label_Start_pos_min = new System.Windows.Forms.Label();
            this.TamVentanaMin = new System.Windows.Forms.Label();
            this.CoeffAjusteVentanaLong = new System.Windows.Forms.Label();
            this.PosIniMinVentana = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Label_Chars = new System.Windows.Forms.Label();
            this.NUM_CharMinVent = new System.Windows.Forms.NumericUpDown();
            this.NUM_Coeff_Vent = new System.Windows.Forms.NumericUpDown();
            this.NUM_posMinVent = new System.Windows.Forms.NumericUpDown();
            this.Num_TamMinVent = new System.Windows.Forms.NumericUpDown();
            this.Label_Config_DivJoin = new System.Windows.Forms.Label();
            this.Selected_Encoding_NAMES = new System.Windows.Forms.ComboBox();
            this.Selected_Encoding_OUTPUT = new System.Windows.Forms.ComboBox();
            this.Selected_Encoding_INPUT = new System.Windows.Forms.ComboBox();
            this.label_Encoding_NAMES = new System.Windows.Forms.Label();
            this.label_Encoding_OUTPUT = new System.Windows.Forms.Label();
            this.label_Encoding_INPUT = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox_ExtensionLongText = new System.Windows.Forms.GroupBox();
            this.ExtenderLong_Forzar_EndLabel = new System.Windows.Forms.Label();
            this.ExtenderLong_Forzar_Num = new System.Windows.Forms.NumericUpDown();
            this.ExtenderLong_Porcentaje_EndLabel = new System.Windows.Forms.Label();
            this.ExtenderLong_Porcentaje_Num = new System.Windows.Forms.NumericUpDown();
            this.ExtenderLong_Forzar_Checkbox = new System.Windows.Forms.RadioButton();
            this.ExtenderLong_Porcentaje_Checkbox = new System.Windows.Forms.RadioButton();
            this.ExtenderLong_Nunca_Checkbox = new System.Windows.Forms.RadioButton();
            this.Label_NMaxLin_Text_sub = new System.Windows.Forms.Label();
            this.NumeroDivLin = new System.Windows.Forms.NumericUpDown();
            this.groupBox_ConfigBuscarPtoCorte = new System.Windows.Forms.GroupBox();
            this.tabControl_Advanced_Options = new System.Windows.Forms.TabControl();
            this.tabPage_General = new System.Windows.Forms.TabPage();
            this.groupBox_Extension_Salida = new System.Windows.Forms.GroupBox();
            this.textBox_Extension_Salida = new System.Windows.Forms.TextBox();
            this.radioButton_set_overwriteFileName = new System.Windows.Forms.RadioButton();
            this.radioButton_set_Extension = new System.Windows.Forms.RadioButton();
            this.groupBox_TextEncoding = new System.Windows.Forms.GroupBox();
            this.tabPage_Smart_Join_Split = new System.Windows.Forms.TabPage();
            this.tabPage_Exceptions = new System.Windows.Forms.TabPage();
            this.button_Exceptions_Apply = new System.Windows.Forms.Button();
            this.button_Exceptions_Clear = new System.Windows.Forms.Button();
            this.textBox_List_of_Exceptions = new System.Windows.Forms.TextBox();
            this.checkBox_is_Active_List_Exceptions = new System.Windows.Forms.CheckBox();
            this.tabPage_Abbreviations = new System.Windows.Forms.TabPage();
            this.button_Abbreviations_Apply = new System.Windows.Forms.Button();
            this.button_Abbreviations_Clear = new System.Windows.Forms.Button();
            this.textBox_List_of_Abbreviations = new System.Windows.Forms.TextBox();
            this.checkBox_is_Active_List_Abreviations = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.NUM_CharMinVent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUM_Coeff_Vent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUM_posMinVent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_TamMinVent)).BeginInit();
            this.panel2.SuspendLayout();
            this.groupBox_ExtensionLongText.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ExtenderLong_Forzar_Num)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExtenderLong_Porcentaje_Num)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumeroDivLin)).BeginInit();
            this.groupBox_ConfigBuscarPtoCorte.SuspendLayout();
            this.tabControl_Advanced_Options.SuspendLayout();
            this.tabPage_General.SuspendLayout();
            this.groupBox_Extension_Salida.SuspendLayout();
            this.groupBox_TextEncoding.SuspendLayout();
            this.tabPage_Smart_Join_Split.SuspendLayout();
            this.tabPage_Exceptions.SuspendLayout();
            this.tabPage_Abbreviations.SuspendLayout();
            this.SuspendLayout();
            // 
            // Default_Settings
            // 
            resources.ApplyResources(this.Default_Settings, "Default_Settings");
            this.Default_Settings.Name = "Default_Settings";
            this.Default_Settings.UseVisualStyleBackColor = true;
            this.Default_Settings.Click += new System.EventHandler(this.Default_Settings_Click);
            // 
            // Aceptar
            // 
            this.Aceptar.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.Aceptar, "Aceptar");
            this.Aceptar.Name = "Aceptar";
            this.Aceptar.UseVisualStyleBackColor = true;
            this.Aceptar.Click += new System.EventHandler(this.Aceptar_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 300;
            this.toolTip1.AutoPopDelay = 15000;
            this.toolTip1.InitialDelay = 300;
            this.toolTip1.ReshowDelay = 60;
            this.toolTip1.ShowAlways = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Info:";
            // 
            // Label_Start_pos_min
            // 
            resources.ApplyResources(this.Label_Start_pos_min, "Label_Start_pos_min");
            this.Label_Start_pos_min.Name = "Label_Start_pos_min";
            this.toolTip1.SetToolTip(this.Label_Start_pos_min, resources.GetString("Label_Start_pos_min.ToolTip"));
            // 
            // TamVentanaMin
            // 
            resources.ApplyResources(this.TamVentanaMin, "TamVentanaMin");
            this.TamVentanaMin.Name = "TamVentanaMin";
            // 
            // CoeffAjusteVentanaLong
            // 
            resources.ApplyResources(this.CoeffAjusteVentanaLong, "CoeffAjusteVentanaLong");
            this.CoeffAjusteVentanaLong.Name = "CoeffAjusteVentanaLong";
            // 
            // PosIniMinVentana
            // 
            resources.ApplyResources(this.PosIniMinVentana, "PosIniMinVentana");
            this.PosIniMinVentana.Name = "PosIniMinVentana";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // Label_Chars
            // 
            resources.ApplyResources(this.Label_Chars, "Label_Chars");
            this.Label_Chars.Name = "Label_Chars";
            // 
            // NUM_CharMinVent
            // 
            resources.ApplyResources(this.NUM_CharMinVent, "NUM_CharMinVent");
            this.NUM_CharMinVent.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.NUM_CharMinVent.Name = "NUM_CharMinVent";
            this.NUM_CharMinVent.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // NUM_Coeff_Vent
            // 
            this.NUM_Coeff_Vent.DecimalPlaces = 1;
            this.NUM_Coeff_Vent.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            resources.ApplyResources(this.NUM_Coeff_Vent, "NUM_Coeff_Vent");
            this.NUM_Coeff_Vent.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.NUM_Coeff_Vent.Name = "NUM_Coeff_Vent";
            this.NUM_Coeff_Vent.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // NUM_posMinVent
            // 
            resources.ApplyResources(this.NUM_posMinVent, "NUM_posMinVent");
            this.NUM_posMinVent.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.NUM_posMinVent.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUM_posMinVent.Name = "NUM_posMinVent";
            this.NUM_posMinVent.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // Num_TamMinVent
            // 
            resources.ApplyResources(this.Num_TamMinVent, "Num_TamMinVent");
            this.Num_TamMinVent.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.Num_TamMinVent.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Num_TamMinVent.Name = "Num_TamMinVent";
            this.Num_TamMinVent.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            // 
            // Label_Config_DivJoin
            // 
            resources.ApplyResources(this.Label_Config_DivJoin, "Label_Config_DivJoin");
            this.Label_Config_DivJoin.Name = "Label_Config_DivJoin";
            // 
            // Selected_Encoding_NAMES
            // 
            this.Selected_Encoding_NAMES.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Selected_Encoding_NAMES.FormattingEnabled = true;
            this.Selected_Encoding_NAMES.Items.AddRange(new object[] {
            resources.GetString("Selected_Encoding_NAMES.Items"),
            resources.GetString("Selected_Encoding_NAMES.Items1"),
            resources.GetString("Selected_Encoding_NAMES.Items2"),
            resources.GetString("Selected_Encoding_NAMES.Items3"),
            resources.GetString("Selected_Encoding_NAMES.Items4")});
            resources.ApplyResources(this.Selected_Encoding_NAMES, "Selected_Encoding_NAMES");
            this.Selected_Encoding_NAMES.Name = "Selected_Encoding_NAMES";
            // 
            // Selected_Encoding_OUTPUT
            // 
            this.Selected_Encoding_OUTPUT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Selected_Encoding_OUTPUT.FormattingEnabled = true;
            this.Selected_Encoding_OUTPUT.Items.AddRange(new object[] {
            resources.GetString("Selected_Encoding_OUTPUT.Items"),
            resources.GetString("Selected_Encoding_OUTPUT.Items1"),
            resources.GetString("Selected_Encoding_OUTPUT.Items2"),
            resources.GetString("Selected_Encoding_OUTPUT.Items3"),
            resources.GetString("Selected_Encoding_OUTPUT.Items4")});
            resources.ApplyResources(this.Selected_Encoding_OUTPUT, "Selected_Encoding_OUTPUT");
            this.Selected_Encoding_OUTPUT.Name = "Selected_Encoding_OUTPUT";
            // 
            // Selected_Encoding_INPUT
            // 
            this.Selected_Encoding_INPUT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Selected_Encoding_INPUT.FormattingEnabled = true;
            this.Selected_Encoding_INPUT.Items.AddRange(new object[] {
            resources.GetString("Selected_Encoding_INPUT.Items"),
            resources.GetString("Selected_Encoding_INPUT.Items1"),
            resources.GetString("Selected_Encoding_INPUT.Items2"),
            resources.GetString("Selected_Encoding_INPUT.Items3"),
            resources.GetString("Selected_Encoding_INPUT.Items4")});
            resources.ApplyResources(this.Selected_Encoding_INPUT, "Selected_Encoding_INPUT");
            this.Selected_Encoding_INPUT.Name = "Selected_Encoding_INPUT";
            // 
            // label_Encoding_NAMES
            // 
            resources.ApplyResources(this.label_Encoding_NAMES, "label_Encoding_NAMES");
            this.label_Encoding_NAMES.Name = "label_Encoding_NAMES";
            // 
            // label_Encoding_OUTPUT
            // 
            resources.ApplyResources(this.label_Encoding_OUTPUT, "label_Encoding_OUTPUT");
            this.label_Encoding_OUTPUT.Name = "label_Encoding_OUTPUT";
            // 
            // label_Encoding_INPUT
            // 
            resources.ApplyResources(this.label_Encoding_INPUT, "label_Encoding_INPUT");
            this.label_Encoding_INPUT.Name = "label_Encoding_INPUT";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.groupBox_ExtensionLongText);
            this.panel2.Controls.Add(this.Label_NMaxLin_Text_sub);
            this.panel2.Controls.Add(this.NumeroDivLin);
            this.panel2.Controls.Add(this.groupBox_ConfigBuscarPtoCorte);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // groupBox_ExtensionLongText
            // 
            this.groupBox_ExtensionLongText.Controls.Add(this.ExtenderLong_Forzar_EndLabel);
            this.groupBox_ExtensionLongText.Controls.Add(this.ExtenderLong_Forzar_Num);
            this.groupBox_ExtensionLongText.Controls.Add(this.ExtenderLong_Porcentaje_EndLabel);
            this.groupBox_ExtensionLongText.Controls.Add(this.ExtenderLong_Porcentaje_Num);
            this.groupBox_ExtensionLongText.Controls.Add(this.ExtenderLong_Forzar_Checkbox);
            this.groupBox_ExtensionLongText.Controls.Add(this.ExtenderLong_Porcentaje_Checkbox);
            this.groupBox_ExtensionLongText.Controls.Add(this.ExtenderLong_Nunca_Checkbox);
            resources.ApplyResources(this.groupBox_ExtensionLongText, "groupBox_ExtensionLongText");
            this.groupBox_ExtensionLongText.Name = "groupBox_ExtensionLongText";
            this.groupBox_ExtensionLongText.TabStop = false;
            // 
            // ExtenderLong_Forzar_EndLabel
            // 
            resources.ApplyResources(this.ExtenderLong_Forzar_EndLabel, "ExtenderLong_Forzar_EndLabel");
            this.ExtenderLong_Forzar_EndLabel.Name = "ExtenderLong_Forzar_EndLabel";
            // 
            // ExtenderLong_Forzar_Num
            // 
            resources.ApplyResources(this.ExtenderLong_Forzar_Num, "ExtenderLong_Forzar_Num");
            this.ExtenderLong_Forzar_Num.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.ExtenderLong_Forzar_Num.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ExtenderLong_Forzar_Num.Name = "ExtenderLong_Forzar_Num";
            this.ExtenderLong_Forzar_Num.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // ExtenderLong_Porcentaje_EndLabel
            // 
            resources.ApplyResources(this.ExtenderLong_Porcentaje_EndLabel, "ExtenderLong_Porcentaje_EndLabel");
            this.ExtenderLong_Porcentaje_EndLabel.Name = "ExtenderLong_Porcentaje_EndLabel";
            // 
            // ExtenderLong_Porcentaje_Num
            // 
            resources.ApplyResources(this.ExtenderLong_Porcentaje_Num, "ExtenderLong_Porcentaje_Num");
            this.ExtenderLong_Porcentaje_Num.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.ExtenderLong_Porcentaje_Num.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ExtenderLong_Porcentaje_Num.Name = "ExtenderLong_Porcentaje_Num";
            this.ExtenderLong_Porcentaje_Num.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // ExtenderLong_Forzar_Checkbox
            // 
            resources.ApplyResources(this.ExtenderLong_Forzar_Checkbox, "ExtenderLong_Forzar_Checkbox");
            this.ExtenderLong_Forzar_Checkbox.Name = "ExtenderLong_Forzar_Checkbox";
            this.ExtenderLong_Forzar_Checkbox.UseVisualStyleBackColor = true;
            // 
            // ExtenderLong_Porcentaje_Checkbox
            // 
            resources.ApplyResources(this.ExtenderLong_Porcentaje_Checkbox, "ExtenderLong_Porcentaje_Checkbox");
            this.ExtenderLong_Porcentaje_Checkbox.Name = "ExtenderLong_Porcentaje_Checkbox";
            this.ExtenderLong_Porcentaje_Checkbox.UseVisualStyleBackColor = true;
            // 
            // ExtenderLong_Nunca_Checkbox
            // 
            resources.ApplyResources(this.ExtenderLong_Nunca_Checkbox, "ExtenderLong_Nunca_Checkbox");
            this.ExtenderLong_Nunca_Checkbox.Checked = true;
            this.ExtenderLong_Nunca_Checkbox.Name = "ExtenderLong_Nunca_Checkbox";
            this.ExtenderLong_Nunca_Checkbox.TabStop = true;
            this.ExtenderLong_Nunca_Checkbox.UseVisualStyleBackColor = true;
            // 
            // Label_NMaxLin_Text_sub
            // 
            resources.ApplyResources(this.Label_NMaxLin_Text_sub, "Label_NMaxLin_Text_sub");
            this.Label_NMaxLin_Text_sub.Name = "Label_NMaxLin_Text_sub";
            // 
            // NumeroDivLin
            // 
            resources.ApplyResources(this.NumeroDivLin, "NumeroDivLin");
            this.NumeroDivLin.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NumeroDivLin.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.NumeroDivLin.Name = "NumeroDivLin";
            this.NumeroDivLin.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // groupBox_ConfigBuscarPtoCorte
            // 
            this.groupBox_ConfigBuscarPtoCorte.Controls.Add(this.label3);
            this.groupBox_ConfigBuscarPtoCorte.Controls.Add(this.TamVentanaMin);
            this.groupBox_ConfigBuscarPtoCorte.Controls.Add(this.Label_Chars);
            this.groupBox_ConfigBuscarPtoCorte.Controls.Add(this.PosIniMinVentana);
            this.groupBox_ConfigBuscarPtoCorte.Controls.Add(this.NUM_CharMinVent);
            this.groupBox_ConfigBuscarPtoCorte.Controls.Add(this.CoeffAjusteVentanaLong);
            this.groupBox_ConfigBuscarPtoCorte.Controls.Add(this.NUM_Coeff_Vent);
            this.groupBox_ConfigBuscarPtoCorte.Controls.Add(this.Label_Start_pos_min);
            this.groupBox_ConfigBuscarPtoCorte.Controls.Add(this.NUM_posMinVent);
            this.groupBox_ConfigBuscarPtoCorte.Controls.Add(this.Num_TamMinVent);
            resources.ApplyResources(this.groupBox_ConfigBuscarPtoCorte, "groupBox_ConfigBuscarPtoCorte");
            this.groupBox_ConfigBuscarPtoCorte.Name = "groupBox_ConfigBuscarPtoCorte";
            this.groupBox_ConfigBuscarPtoCorte.TabStop = false;
            // 
            // tabControl_Advanced_Options
            // 
            this.tabControl_Advanced_Options.Controls.Add(this.tabPage_General);
            this.tabControl_Advanced_Options.Controls.Add(this.tabPage_Smart_Join_Split);
            this.tabControl_Advanced_Options.Controls.Add(this.tabPage_Exceptions);
            this.tabControl_Advanced_Options.Controls.Add(this.tabPage_Abbreviations);
            resources.ApplyResources(this.tabControl_Advanced_Options, "tabControl_Advanced_Options");
            this.tabControl_Advanced_Options.Name = "tabControl_Advanced_Options";
            this.tabControl_Advanced_Options.SelectedIndex = 0;
            // 
            // tabPage_General
            // 
            this.tabPage_General.Controls.Add(this.groupBox_Extension_Salida);
            this.tabPage_General.Controls.Add(this.groupBox_TextEncoding);
            resources.ApplyResources(this.tabPage_General, "tabPage_General");
            this.tabPage_General.Name = "tabPage_General";
            this.tabPage_General.UseVisualStyleBackColor = true;
            // 
            // groupBox_Extension_Salida
            // 
            this.groupBox_Extension_Salida.Controls.Add(this.textBox_Extension_Salida);
            this.groupBox_Extension_Salida.Controls.Add(this.radioButton_set_overwriteFileName);
            this.groupBox_Extension_Salida.Controls.Add(this.radioButton_set_Extension);
            resources.ApplyResources(this.groupBox_Extension_Salida, "groupBox_Extension_Salida");
            this.groupBox_Extension_Salida.Name = "groupBox_Extension_Salida";
            this.groupBox_Extension_Salida.TabStop = false;
            // 
            // textBox_Extension_Salida
            // 
            this.textBox_Extension_Salida.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textBox_Extension_Salida, "textBox_Extension_Salida");
            this.textBox_Extension_Salida.Name = "textBox_Extension_Salida";
            this.textBox_Extension_Salida.TextChanged += new System.EventHandler(this.textBox_Extension_Salida_TextChanged);
            // 
            // radioButton_set_overwriteFileName
            // 
            resources.ApplyResources(this.radioButton_set_overwriteFileName, "radioButton_set_overwriteFileName");
            this.radioButton_set_overwriteFileName.Name = "radioButton_set_overwriteFileName";
            this.radioButton_set_overwriteFileName.UseVisualStyleBackColor = true;
            this.radioButton_set_overwriteFileName.CheckedChanged += new System.EventHandler(this.radioButton_set_overwriteFileName_CheckedChanged);
            // 
            // radioButton_set_Extension
            // 
            resources.ApplyResources(this.radioButton_set_Extension, "radioButton_set_Extension");
            this.radioButton_set_Extension.Checked = true;
            this.radioButton_set_Extension.Name = "radioButton_set_Extension";
            this.radioButton_set_Extension.TabStop = true;
            this.radioButton_set_Extension.UseVisualStyleBackColor = true;
            this.radioButton_set_Extension.CheckedChanged += new System.EventHandler(this.radioButton_set_Extension_CheckedChanged);
            // 
            // groupBox_TextEncoding
            // 
            this.groupBox_TextEncoding.Controls.Add(this.label_Encoding_NAMES);
            this.groupBox_TextEncoding.Controls.Add(this.label_Encoding_INPUT);
            this.groupBox_TextEncoding.Controls.Add(this.Selected_Encoding_INPUT);
            this.groupBox_TextEncoding.Controls.Add(this.Selected_Encoding_NAMES);
            this.groupBox_TextEncoding.Controls.Add(this.Selected_Encoding_OUTPUT);
            this.groupBox_TextEncoding.Controls.Add(this.label_Encoding_OUTPUT);
            resources.ApplyResources(this.groupBox_TextEncoding, "groupBox_TextEncoding");
            this.groupBox_TextEncoding.Name = "groupBox_TextEncoding";
            this.groupBox_TextEncoding.TabStop = false;
            // 
            // tabPage_Smart_Join_Split
            // 
            this.tabPage_Smart_Join_Split.Controls.Add(this.Label_Config_DivJoin);
            this.tabPage_Smart_Join_Split.Controls.Add(this.panel2);
            resources.ApplyResources(this.tabPage_Smart_Join_Split, "tabPage_Smart_Join_Split");
            this.tabPage_Smart_Join_Split.Name = "tabPage_Smart_Join_Split";
            this.tabPage_Smart_Join_Split.UseVisualStyleBackColor = true;
            // 
            // tabPage_Exceptions
            // 
            this.tabPage_Exceptions.Controls.Add(this.button_Exceptions_Apply);
            this.tabPage_Exceptions.Controls.Add(this.button_Exceptions_Clear);
            this.tabPage_Exceptions.Controls.Add(this.textBox_List_of_Exceptions);
            this.tabPage_Exceptions.Controls.Add(this.checkBox_is_Active_List_Exceptions);
            resources.ApplyResources(this.tabPage_Exceptions, "tabPage_Exceptions");
            this.tabPage_Exceptions.Name = "tabPage_Exceptions";
            this.tabPage_Exceptions.UseVisualStyleBackColor = true;
            // 
            // button_Exceptions_Apply
            // 
            resources.ApplyResources(this.button_Exceptions_Apply, "button_Exceptions_Apply");
            this.button_Exceptions_Apply.Name = "button_Exceptions_Apply";
            this.button_Exceptions_Apply.UseVisualStyleBackColor = true;
            this.button_Exceptions_Apply.Click += new System.EventHandler(this.button_Exceptions_Apply_Click);
            // 
            // button_Exceptions_Clear
            // 
            resources.ApplyResources(this.button_Exceptions_Clear, "button_Exceptions_Clear");
            this.button_Exceptions_Clear.Name = "button_Exceptions_Clear";
            this.button_Exceptions_Clear.UseVisualStyleBackColor = true;
            this.button_Exceptions_Clear.Click += new System.EventHandler(this.button_Exceptions_Clear_Click);
            // 
            // textBox_List_of_Exceptions
            // 
            resources.ApplyResources(this.textBox_List_of_Exceptions, "textBox_List_of_Exceptions");
            this.textBox_List_of_Exceptions.Name = "textBox_List_of_Exceptions";
            // 
            // checkBox_is_Active_List_Exceptions
            // 
            resources.ApplyResources(this.checkBox_is_Active_List_Exceptions, "checkBox_is_Active_List_Exceptions");
            this.checkBox_is_Active_List_Exceptions.Name = "checkBox_is_Active_List_Exceptions";
            this.checkBox_is_Active_List_Exceptions.UseVisualStyleBackColor = true;
            this.checkBox_is_Active_List_Exceptions.CheckedChanged += new System.EventHandler(this.checkBox_is_Active_List_Exceptions_CheckedChanged);
            // 
            // tabPage_Abbreviations
            // 
            this.tabPage_Abbreviations.Controls.Add(this.button_Abbreviations_Apply);
            this.tabPage_Abbreviations.Controls.Add(this.button_Abbreviations_Clear);
            this.tabPage_Abbreviations.Controls.Add(this.textBox_List_of_Abbreviations);
            this.tabPage_Abbreviations.Controls.Add(this.checkBox_is_Active_List_Abreviations);
            resources.ApplyResources(this.tabPage_Abbreviations, "tabPage_Abbreviations");
            this.tabPage_Abbreviations.Name = "tabPage_Abbreviations";
            this.tabPage_Abbreviations.UseVisualStyleBackColor = true;
            // 
            // button_Abbreviations_Apply
            // 
            resources.ApplyResources(this.button_Abbreviations_Apply, "button_Abbreviations_Apply");
            this.button_Abbreviations_Apply.Name = "button_Abbreviations_Apply";
            this.button_Abbreviations_Apply.UseVisualStyleBackColor = true;
            this.button_Abbreviations_Apply.Click += new System.EventHandler(this.button_Abbreviations_Apply_Click);
            // 
            // button_Abbreviations_Clear
            // 
            resources.ApplyResources(this.button_Abbreviations_Clear, "button_Abbreviations_Clear");
            this.button_Abbreviations_Clear.Name = "button_Abbreviations_Clear";
            this.button_Abbreviations_Clear.UseVisualStyleBackColor = true;
            this.button_Abbreviations_Clear.Click += new System.EventHandler(this.button_Abbreviations_Clear_Click);
            // 
            // textBox_List_of_Abbreviations
            // 
            resources.ApplyResources(this.textBox_List_of_Abbreviations, "textBox_List_of_Abbreviations");
            this.textBox_List_of_Abbreviations.Name = "textBox_List_of_Abbreviations";
            // 
            // checkBox_is_Active_List_Abreviations
            // 
            resources.ApplyResources(this.checkBox_is_Active_List_Abreviations, "checkBox_is_Active_List_Abreviations");
            this.checkBox_is_Active_List_Abreviations.Name = "checkBox_is_Active_List_Abreviations";
            this.checkBox_is_Active_List_Abreviations.UseVisualStyleBackColor = true;
            this.checkBox_is_Active_List_Abreviations.CheckedChanged += new System.EventHandler(this.checkBox_is_Active_List_Abreviations_CheckedChanged);
            // 
            // Advanced_Options
            // 
            this.AcceptButton = this.Aceptar;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.tabControl_Advanced_Options);
            this.Controls.Add(this.Aceptar);
            this.Controls.Add(this.Default_Settings);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Advanced_Options";
            this.Opacity = 0.98;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Advanced_Options_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Advanced_Options_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.NUM_CharMinVent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUM_Coeff_Vent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUM_posMinVent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_TamMinVent)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox_ExtensionLongText.ResumeLayout(false);
            this.groupBox_ExtensionLongText.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ExtenderLong_Forzar_Num)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExtenderLong_Porcentaje_Num)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumeroDivLin)).EndInit();
            this.groupBox_ConfigBuscarPtoCorte.ResumeLayout(false);
            this.groupBox_ConfigBuscarPtoCorte.PerformLayout();
            this.tabControl_Advanced_Options.ResumeLayout(false);
            this.tabPage_General.ResumeLayout(false);
            this.groupBox_Extension_Salida.ResumeLayout(false);
            this.groupBox_Extension_Salida.PerformLayout();
            this.groupBox_TextEncoding.ResumeLayout(false);
            this.groupBox_TextEncoding.PerformLayout();
            this.tabPage_Smart_Join_Split.ResumeLayout(false);
            this.tabPage_Smart_Join_Split.PerformLayout();
            this.tabPage_Exceptions.ResumeLayout(false);
            this.tabPage_Exceptions.PerformLayout();
            this.tabPage_Abbreviations.ResumeLayout(false);
            this.tabPage_Abbreviations.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        
        private Button Default_Settings;
        private Button Aceptar;
        private ToolTip toolTip1;
        private Label label3;
        private Label Label_Chars;
        private NumericUpDown NUM_CharMinVent;
        private NumericUpDown NUM_Coeff_Vent;
        private NumericUpDown NUM_posMinVent;
        private NumericUpDown Num_TamMinVent;
        private Label Label_Start_pos_min;
        private Label CoeffAjusteVentanaLong;
        private Label PosIniMinVentana;
        private Label TamVentanaMin;
        private NumericUpDown NumeroDivLin;
        private Label Label_NMaxLin_Text_sub;
        private Label label_Encoding_NAMES;
        private Label label_Encoding_OUTPUT;
        private Label label_Encoding_INPUT;
        private ComboBox Selected_Encoding_INPUT;
        private ComboBox Selected_Encoding_NAMES;
        private ComboBox Selected_Encoding_OUTPUT;
        private Panel panel2;
        private GroupBox groupBox_ConfigBuscarPtoCorte;
        private Label Label_Config_DivJoin;
        private GroupBox groupBox_ExtensionLongText;
        private RadioButton ExtenderLong_Forzar_Checkbox;
        private RadioButton ExtenderLong_Porcentaje_Checkbox;
        private RadioButton ExtenderLong_Nunca_Checkbox;
        private Label ExtenderLong_Forzar_EndLabel;
        private NumericUpDown ExtenderLong_Forzar_Num;
        private Label ExtenderLong_Porcentaje_EndLabel;
        private NumericUpDown ExtenderLong_Porcentaje_Num;
        private TabControl tabControl_Advanced_Options;
        private TabPage tabPage_General;
        private TabPage tabPage_Smart_Join_Split;
        private TabPage tabPage_Exceptions;
        private Button button_Exceptions_Apply;
        private Button button_Exceptions_Clear;
        private TextBox textBox_List_of_Exceptions;
        private CheckBox checkBox_is_Active_List_Exceptions;
        private GroupBox groupBox_TextEncoding;
        private TabPage tabPage_Abbreviations;
        private Button button_Abbreviations_Apply;
        private Button button_Abbreviations_Clear;
        private TextBox textBox_List_of_Abbreviations;
        private CheckBox checkBox_is_Active_List_Abreviations;
        private GroupBox groupBox_Extension_Salida;
        private TextBox textBox_Extension_Salida;
        private RadioButton radioButton_set_overwriteFileName;
        private RadioButton radioButton_set_Extension;
    }
}
