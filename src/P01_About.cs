/*
 * Shows the executing assembly's name and version in a fixed dialog, with captions taken from the
 * P01_Messages group of the language file.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing;
using System.Xml;

namespace DalvoLio
{
    /// <summary>
    /// Programın adını ve sürümünü derlemeden (AssemblyName, Version) okuyup gösterir.
    /// </summary>
    public class P01_About : Form
    {
        private Label LbPrgAdi;
        private Label LbSurum;
        private Button BtnKapat;

        private System.ComponentModel.IContainer components = null;

        public P01_About()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Msj002 is not put on any control here; About_Load reads it afterwards as the prefix for
        /// the version label.
        /// </summary>
        private void Dil_Ayarlari_Al()
        {
            XmlDocument _Doc = new XmlDocument();
            _Doc.Load(Global.DilDosyasi);
            foreach (XmlNode node in _Doc.GetElementsByTagName("P01_Messages"))
            {
                Global.Msj001 = node["Msj001"].InnerText;
                Global.Msj002 = node["Msj002"].InnerText;
                Global.Msj003 = node["Msj003"].InnerText;
            }

            this.Text = Global.Msj001;
            BtnKapat.Text = Global.Msj003;
        }

        private void About_Load(object sender, EventArgs e)
        {
            Dil_Ayarlari_Al();
            AssemblyName Derleme = Assembly.GetExecutingAssembly().GetName();
            LbPrgAdi.Text = Derleme.Name;
            LbSurum.Text = Global.Msj002 + Derleme.Version.ToString();
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.LbPrgAdi = new System.Windows.Forms.Label();
            this.LbSurum = new System.Windows.Forms.Label();
            this.BtnKapat = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LbPrgAdi
            // 
            this.LbPrgAdi.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LbPrgAdi.Location = new System.Drawing.Point(12, 15);
            this.LbPrgAdi.Name = "LbPrgAdi";
            this.LbPrgAdi.Size = new System.Drawing.Size(296, 30);
            this.LbPrgAdi.TabIndex = 0;
            this.LbPrgAdi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LbSurum
            // 
            this.LbSurum.Location = new System.Drawing.Point(12, 55);
            this.LbSurum.Name = "LbSurum";
            this.LbSurum.Size = new System.Drawing.Size(296, 25);
            this.LbSurum.TabIndex = 1;
            this.LbSurum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BtnKapat
            // 
            this.BtnKapat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnKapat.Location = new System.Drawing.Point(110, 95);
            this.BtnKapat.Name = "BtnKapat";
            this.BtnKapat.Size = new System.Drawing.Size(100, 40);
            this.BtnKapat.TabIndex = 2;
            this.BtnKapat.Text = "Msj003";
            this.BtnKapat.UseVisualStyleBackColor = true;
            this.BtnKapat.Click += new System.EventHandler(this.BtnKapat_Click);
            // 
            // P01_About
            // 
            this.AcceptButton = this.BtnKapat;
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnKapat;
            this.ClientSize = new System.Drawing.Size(320, 145);
            this.Controls.Add(this.LbPrgAdi);
            this.Controls.Add(this.LbSurum);
            this.Controls.Add(this.BtnKapat);
            this.Font = new System.Drawing.Font("Verdana", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "P01_About";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Msj001";
            this.Load += new System.EventHandler(this.About_Load);
            this.ResumeLayout(false);
        }
    }
}
