using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;

namespace LimpiaTranscript
{
    class AboutBOX : Form
    {
        static string URL_My_Blog = "http://author-blog.example";
        static string Support_Mail = "support@author-blog.example";
        /// <summary>
        /// Static initializers run in textual order, so Support_Mail must stay declared above this
        /// line. Otherwise the concatenation would see null and yield just "mailto:".
        /// </summary>
        static string Support_Mail_Link = "mailto:" + Support_Mail;
        static string Download_last_MONO_Version = "http://author-blog.example/downloads/mono";

        /// <summary>
        /// InitializeComponent never assigns this container, so the null check in Dispose skips it.
        /// </summary>
        private IContainer components;
        private Button okButton;
        private Label labelCopyright;
        private Label labelVersion;
        private Label labelProductName;
        private TableLayoutPanel tableLayoutPanel;
        public PictureBox logoPictureBox;
        private LinkLabel MONO;
        private SplitContainer splitContainer1;
        private TextBox Contacto;
        private LinkLabel linkLabel_MyMail;
        private LinkLabel linkLabel_MyBlog;
        private Label MyBlogINFO;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended on every container before children are added and resumed afterwards
        /// in reverse nesting order. This keeps the table from re-laying out on each Add.
        /// ApplyResources looks up each control's size, location and text by the given name, and
        /// "$this" is the form itself. The table's Add(control, column, row) places the logo in
        /// column 0 spanning six rows, with the texts, link, split panel and button stacked in
        /// column 1, rows 0 to 5.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AboutBOX));
            this.splitContainer1 = new SplitContainer();
            this.linkLabel_MyMail = new LinkLabel();
            this.Contacto = new TextBox();
            this.MyBlogINFO = new Label();
            this.linkLabel_MyBlog = new LinkLabel();
            this.okButton = new Button();
            this.labelCopyright = new Label();
            this.labelVersion = new Label();
            this.labelProductName = new Label();
            this.tableLayoutPanel = new TableLayoutPanel();
            this.logoPictureBox = new PictureBox();
            this.MONO = new LinkLabel();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            ((ISupportInitialize)(this.logoPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.linkLabel_MyMail);
            this.splitContainer1.Panel1.Controls.Add(this.Contacto);
            resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.MyBlogINFO);
            this.splitContainer1.Panel2.Controls.Add(this.linkLabel_MyBlog);
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            // 
            // linkLabel_MyMail
            // 
            resources.ApplyResources(this.linkLabel_MyMail, "linkLabel_MyMail");
            this.linkLabel_MyMail.Name = "linkLabel_MyMail";
            this.linkLabel_MyMail.TabStop = true;
            this.linkLabel_MyMail.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel_MyMail_LinkClicked);
            // 
            // Contacto
            // 
            this.Contacto.BackColor = SystemColors.Control;
            this.Contacto.BorderStyle = BorderStyle.None;
            this.Contacto.Cursor = Cursors.Arrow;
            resources.ApplyResources(this.Contacto, "Contacto");
            this.Contacto.Name = "Contacto";
            this.Contacto.ReadOnly = true;
            // 
            // MyBlogINFO
            // 
            resources.ApplyResources(this.MyBlogINFO, "MyBlogINFO");
            this.MyBlogINFO.Name = "MyBlogINFO";
            // 
            // linkLabel_MyBlog
            // 
            resources.ApplyResources(this.linkLabel_MyBlog, "linkLabel_MyBlog");
            this.linkLabel_MyBlog.Name = "linkLabel_MyBlog";
            this.linkLabel_MyBlog.TabStop = true;
            this.linkLabel_MyBlog.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel_MyBlog_LinkClicked);
            // 
            // okButton
            // 
            resources.ApplyResources(this.okButton, "okButton");
            this.okButton.BackColor = Color.Transparent;
            this.okButton.DialogResult = DialogResult.Cancel;
            this.okButton.Name = "okButton";
            this.okButton.UseVisualStyleBackColor = false;
            this.okButton.Click += new EventHandler(this.okButton_Click);
            // 
            // labelCopyright
            // 
            resources.ApplyResources(this.labelCopyright, "labelCopyright");
            this.labelCopyright.MaximumSize = new Size(0, 17);
            this.labelCopyright.Name = "labelCopyright";
            // 
            // labelVersion
            // 
            resources.ApplyResources(this.labelVersion, "labelVersion");
            this.labelVersion.MaximumSize = new Size(0, 17);
            this.labelVersion.Name = "labelVersion";
            // 
            // labelProductName
            // 
            resources.ApplyResources(this.labelProductName, "labelProductName");
            this.labelProductName.MaximumSize = new Size(0, 29);
            this.labelProductName.Name = "labelProductName";
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.logoPictureBox, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.labelProductName, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.labelVersion, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.labelCopyright, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.okButton, 1, 5);
            this.tableLayoutPanel.Controls.Add(this.MONO, 1, 3);
            this.tableLayoutPanel.Controls.Add(this.splitContainer1, 1, 4);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // logoPictureBox
            // 
            this.logoPictureBox.Cursor = Cursors.Cross;
            resources.ApplyResources(this.logoPictureBox, "logoPictureBox");
            this.logoPictureBox.Name = "logoPictureBox";
            this.tableLayoutPanel.SetRowSpan(this.logoPictureBox, 6);
            this.logoPictureBox.TabStop = false;
            this.logoPictureBox.Click += new EventHandler(this.logoPictureBox_Click);
            // 
            // MONO
            // 
            resources.ApplyResources(this.MONO, "MONO");
            this.MONO.Name = "MONO";
            this.MONO.TabStop = true;
            this.MONO.LinkClicked += new LinkLabelLinkClickedEventHandler(this.MONO_LinkClicked);
            // 
            // AboutBOX
            // 
            this.AcceptButton = this.okButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.Controls.Add(this.tableLayoutPanel);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBOX";
            this.Opacity = 0.97;
            this.ShowInTaskbar = false;
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((ISupportInitialize)(this.logoPictureBox)).EndInit();
            this.ResumeLayout(false);
        }

        //PUBLIC
        public AboutBOX()
        {
            // Must run first: the controls filled in below do not exist until the designer code
            // creates them.
            InitializeComponent();

            Assembly assem = Assembly.GetExecutingAssembly();
            // The resource name is the default namespace plus folder plus file name. If no
            // resource has that name the stream is null and Image.FromStream throws, so the dialog
            // cannot be constructed.
            Stream st = assem.GetManifestResourceStream("LimpiaTranscript.Resources.draco_waving.gif");
            logoPictureBox.Image = Image.FromStream(st);

            // The two-letter name is "es" for every Spanish culture, such as es-ES or es-MX. Any
            // other culture, including the invariant one, takes the English branch.
            if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "es")
            {
                Text = string.Format("Info de: {0}", "[ Lanletec ] TAC v" + AssemblyVersion);


                labelProductName.Text = "Limpiador Automático de Transcripciones";
                labelVersion.Text = string.Format("Version {0} - Programado por Lanletec.", AssemblyVersion);
                labelCopyright.Text = AssemblyCopyright;
                MONO.Text = "Descarga la última versión para MacOS X / Linux";
                Contacto.Text = "Todas las dudas/sugerencias sobre esta aplicación las podéis mandar a:";
                linkLabel_MyMail.Text = Support_Mail;
                MyBlogINFO.Text = "Más información en mi blog:";
                linkLabel_MyBlog.Text = URL_My_Blog;
                okButton.Text = "Aceptar";
            }
            else
            {
                Text = string.Format("About {0}", "[ Lanletec ] TAC v" + AssemblyVersion);


                labelProductName.Text = "Automatic Transcript Annotations Cleaner";
                labelVersion.Text = string.Format("Version {0}", AssemblyVersion);
                labelVersion.Text = string.Format("Version {0} - Programmed by Lanletec.", AssemblyVersion);
                labelCopyright.Text = AssemblyCopyright;
                MONO.Text = "Download last MacOS X / Linux version";
                Contacto.Text = "Please, send all the doubts/suggestions about this application to:";
                linkLabel_MyMail.Text = Support_Mail;
                MyBlogINFO.Text = "Additional information in my blog:";
                linkLabel_MyBlog.Text = URL_My_Blog;
                okButton.Text = "OK";
            }
        }

        #region Assembly Attribute Accessors

        /// <summary>
        /// Falls back to the assembly's file name when the title attribute is missing or empty.
        /// CodeBase is a file URI, and its last segment minus the extension, for example
        /// "LimpiaTranscript.exe" giving "LimpiaTranscript", becomes the result.
        /// </summary>
        public string AssemblyTitle
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                if (attributes.Length > 0)
                {
                    AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
                    if (titleAttribute.Title != string.Empty)
                    {
                        return titleAttribute.Title;
                    }
                }
                return Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        public string AssemblyVersion
        {
            get
            {
                return Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        public string AssemblyDescription
        {
            get
            {
                // This getter and the ones below use only the first matching attribute and return
                // an empty string when the assembly has none.
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
                if (attributes.Length == 0)
                {
                    return string.Empty;
                }
                return ((AssemblyDescriptionAttribute)attributes[0]).Description;
            }
        }

        public string AssemblyProduct
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                if (attributes.Length == 0)
                {
                    return string.Empty;
                }
                return ((AssemblyProductAttribute)attributes[0]).Product;
            }
        }

        public string AssemblyCopyright
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                if (attributes.Length == 0)
                {
                    return string.Empty;
                }
                return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }
        }

        public string AssemblyCompany
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
                if (attributes.Length == 0)
                {
                    return string.Empty;
                }
                return ((AssemblyCompanyAttribute)attributes[0]).Company;
            }
        }
        #endregion
        //PRIVATE
        private void okButton_Click(object sender, EventArgs e)
        {
            // Button click handling applies the button's Cancel result to the form before raising
            // Click, so this assignment leaves the dialog ending with OK. Enter also reaches here
            // because okButton is the AcceptButton.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void logoPictureBox_Click(object sender, EventArgs e)
        {
            // The logo and the blog link open the same target.
            Process.Start(URL_My_Blog);
        }

        private void MONO_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(Download_last_MONO_Version);
        }

        private void linkLabel_MyMail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The mailto: scheme hands the address to the default mail client.
            Process.Start(Support_Mail_Link);
        }

        private void linkLabel_MyBlog_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(URL_My_Blog);
        }

    }
}
