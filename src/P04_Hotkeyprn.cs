/*
 * When the form loads, it opens Hotkey.htm from the program's folder in a WebBrowser control and
 * lets the user print it or close the window. Captions come from the P04_Messages group of the
 * language file.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Xml;

namespace DalvoLio
{
    /// <summary>
    /// Kısayol tablosunun baskı önizlemesi. P03_Hotkey'in BtnYazdir_Click'i programın yanına yazdığı
    /// Hotkey.htm'i burada WebBrowser ile gösterir. Yazdır düğmesi tarayıcının yazdırma penceresini
    /// açar.
    /// </summary>
    public class P04_Hotkeyprn : Form
    {
        private WebBrowser webBrowser1;
        private Panel PnlAlt;
        private Button BtnYazdir;
        private Button BtnKapat;

        private System.ComponentModel.IContainer components = null;

        public P04_Hotkeyprn()
        {
            InitializeComponent();
        }

        private void Dil_Ayarlari_Al()
        {
            XmlDocument _Doc = new XmlDocument();
            // With no resolver, the loader does not fetch external resources that the language
            // file might reference, such as a DTD.
            _Doc.XmlResolver = null;
            _Doc.Load(Global.DilDosyasi);
            foreach (XmlNode node in _Doc.GetElementsByTagName("P04_Messages"))
            {
                Global.Msj001 = node["Msj001"].InnerText;
                Global.Msj002 = node["Msj002"].InnerText;
                Global.Msj003 = node["Msj003"].InnerText;
            }

            this.Text = Global.Msj001;
            BtnYazdir.Text = Global.Msj002;
            BtnKapat.Text = Global.Msj003;
        }

        private void Hotkeyprn_Load(object sender, EventArgs e)
        {
            Dil_Ayarlari_Al();
            // Dosya adı P03_Hotkey'in yazdığı yolla aynı kurulur.
            string DosyaAdi = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\Hotkey.htm";
            // Navigate starts loading asynchronously, so the form can appear before the page has
            // finished loading.
            webBrowser1.Navigate(DosyaAdi);
        }

        private void BtnYazdir_Click(object sender, EventArgs e)
        {
            // This prints the document currently loaded in the browser control, not the form
            // itself.
            webBrowser1.ShowPrintDialog();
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
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.PnlAlt = new System.Windows.Forms.Panel();
            this.BtnYazdir = new System.Windows.Forms.Button();
            this.BtnKapat = new System.Windows.Forms.Button();
            this.PnlAlt.SuspendLayout();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.TabIndex = 0;
            // 
            // PnlAlt
            // 
            this.PnlAlt.Controls.Add(this.BtnYazdir);
            this.PnlAlt.Controls.Add(this.BtnKapat);
            this.PnlAlt.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PnlAlt.Name = "PnlAlt";
            this.PnlAlt.Size = new System.Drawing.Size(900, 46);
            this.PnlAlt.TabIndex = 1;
            // 
            // BtnYazdir
            // 
            this.BtnYazdir.Location = new System.Drawing.Point(6, 6);
            this.BtnYazdir.Name = "BtnYazdir";
            this.BtnYazdir.Size = new System.Drawing.Size(110, 34);
            this.BtnYazdir.TabIndex = 0;
            this.BtnYazdir.Text = "Yazdır";
            this.BtnYazdir.UseVisualStyleBackColor = true;
            this.BtnYazdir.Click += new System.EventHandler(this.BtnYazdir_Click);
            // 
            // BtnKapat
            // 
            this.BtnKapat.Location = new System.Drawing.Point(122, 6);
            this.BtnKapat.Name = "BtnKapat";
            this.BtnKapat.Size = new System.Drawing.Size(110, 34);
            this.BtnKapat.TabIndex = 1;
            this.BtnKapat.Text = "Kapat";
            this.BtnKapat.UseVisualStyleBackColor = true;
            this.BtnKapat.Click += new System.EventHandler(this.BtnKapat_Click);
            // 
            // P04_Hotkeyprn
            // 
            this.CancelButton = this.BtnKapat;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.PnlAlt);
            this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Name = "P04_Hotkeyprn";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kısayol Tablosu";
            this.Load += new System.EventHandler(this.Hotkeyprn_Load);
            this.PnlAlt.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
