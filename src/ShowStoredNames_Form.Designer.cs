namespace LimpiaTranscript
{
    partial class ShowStoredNames_Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShowStoredNames_Form));
            this.SaveToFile = new System.Windows.Forms.Button();
            this.EraseAll = new System.Windows.Forms.Button();
            this.Aceptar = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.textBox_StoredNames = new System.Windows.Forms.TextBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // SaveToFile
            // 
            this.SaveToFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.SaveToFile.Location = new System.Drawing.Point(12, 5);
            this.SaveToFile.Name = "SaveToFile";
            this.SaveToFile.Size = new System.Drawing.Size(109, 49);
            this.SaveToFile.TabIndex = 0;
            this.SaveToFile.Text = "Guardar Nombres en Fichero";
            this.SaveToFile.UseVisualStyleBackColor = true;
            this.SaveToFile.Click += new System.EventHandler(this.SaveToFile_Click);
            // 
            // EraseAll
            // 
            this.EraseAll.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.EraseAll.Location = new System.Drawing.Point(168, 5);
            this.EraseAll.Name = "EraseAll";
            this.EraseAll.Size = new System.Drawing.Size(109, 49);
            this.EraseAll.TabIndex = 1;
            this.EraseAll.Text = "Borrar Todos los Nombres";
            this.EraseAll.UseVisualStyleBackColor = true;
            this.EraseAll.Click += new System.EventHandler(this.EraseAll_Click);
            // 
            // Aceptar
            // 
            this.Aceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Aceptar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Aceptar.Location = new System.Drawing.Point(319, 5);
            this.Aceptar.Name = "Aceptar";
            this.Aceptar.Size = new System.Drawing.Size(109, 49);
            this.Aceptar.TabIndex = 2;
            this.Aceptar.Text = "OK";
            this.Aceptar.UseVisualStyleBackColor = true;
            this.Aceptar.Click += new System.EventHandler(this.Aceptar_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.Controls.Add(this.textBox_StoredNames);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.SaveToFile);
            this.splitContainer1.Panel2.Controls.Add(this.EraseAll);
            this.splitContainer1.Panel2.Controls.Add(this.Aceptar);
            this.splitContainer1.Panel2MinSize = 50;
            this.splitContainer1.Size = new System.Drawing.Size(440, 313);
            this.splitContainer1.SplitterDistance = 252;
            this.splitContainer1.TabIndex = 4;
            // 
            // textBox_StoredNames
            // 
            this.textBox_StoredNames.AcceptsReturn = true;
            this.textBox_StoredNames.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_StoredNames.Font = new System.Drawing.Font("Verdana", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_StoredNames.Location = new System.Drawing.Point(0, 0);
            this.textBox_StoredNames.Margin = new System.Windows.Forms.Padding(12);
            this.textBox_StoredNames.Multiline = true;
            this.textBox_StoredNames.Name = "textBox_StoredNames";
            this.textBox_StoredNames.Size = new System.Drawing.Size(440, 252);
            this.textBox_StoredNames.TabIndex = 4;
            this.textBox_StoredNames.TextChanged += new System.EventHandler(this.textBox_StoredNames_TextChanged);
            // 
            // ShowStoredNames_Form
            // 
            this.AcceptButton = this.Aceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 313);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(448, 341);
            this.Name = "ShowStoredNames_Form";
            this.Text = "ShowStoredNames_Form";
            this.Load += new System.EventHandler(this.ShowStoredNames_Form_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button SaveToFile;
        private System.Windows.Forms.Button EraseAll;
        private System.Windows.Forms.Button Aceptar;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TextBox textBox_StoredNames;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
