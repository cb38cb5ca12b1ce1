/*
 * Lets the user pick a scale read from TeraziTbl, calls frmMain.LogKayit with that scale's IP, and
 * then lists PluLog.txt from beside the executable as a tab-separated table. On Load, captions
 * come from the language XML first, and then the combo box and TerIpNolari are filled together.
 * The click handler relies on the two staying index-aligned: it uses the combo's SelectedIndex to
 * pick the IP.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Xml;
using System.Data.SQLite;

namespace DalvoLio
{
    /// <summary>
    /// Seçilen aktif teraziden satış kayıtlarını (frmMain.LogKayit ile PluLog.txt'ye) alır ve
    /// listeler. Dosyanın ilk satırı sütun adlarıdır, alanlar sekmeyle ayrılır.
    /// </summary>
    public class P18_PluLog : Form
    {
        private Panel Pnl1;
        private Label L1;
        private ComboBox CbTerazi;
        private Button BtnLogAl;
        private Button BtnKapat;
        private ListView LvLog;

        /// <summary>
        /// CbTerazi'deki terazi adlarıyla aynı sırada IP numaraları.
        /// </summary>
        private List<String> TerIpNolari = new List<String>();

        /// <summary>
        /// Shared by OkuBaglanti_Ac and Terazileri_Al; each call to OkuBaglanti_Ac replaces all
        /// three with a new connection to Global.DbFile.
        /// </summary>
        SQLiteConnection cnn1 = null;
        SQLiteCommand cmd1 = null;
        SQLiteDataReader rdr1 = null;

        private System.ComponentModel.IContainer components = null;

        public P18_PluLog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The command is created without a connection, so callers must assign cmd1.Connection
        /// before executing, as Terazileri_Al does.
        /// </summary>
        private void OkuBaglanti_Ac()
        {
            cnn1 = new SQLiteConnection("Data Source=" + Global.DbFile);
            cmd1 = new SQLiteCommand();
            cnn1.Open();
        }

        /// <summary>
        /// If several P18_Messages nodes exist, the last one's texts win; a node missing any of
        /// Msj001–Msj004 makes the indexer return null, and reading InnerText then throws.
        /// </summary>
        private void Dil_Ayarlari_Al()
        {
            XmlDocument _Doc = new XmlDocument();
            _Doc.Load(Global.DilDosyasi);
            foreach (XmlNode node in _Doc.GetElementsByTagName("P18_Messages"))
            {
                Global.Msj001 = node["Msj001"].InnerText;
                Global.Msj002 = node["Msj002"].InnerText;
                Global.Msj003 = node["Msj003"].InnerText;
                Global.Msj004 = node["Msj004"].InnerText;
            }

            this.Text = Global.Msj001;
            L1.Text = Global.Msj002;
            BtnLogAl.Text = Global.Msj003;
            BtnKapat.Text = Global.Msj004;
        }

        /// <summary>
        /// Both lists are cleared and refilled from the same reader rows, ordered by ID, so
        /// position i in CbTerazi and TerIpNolari describes the same row.
        /// </summary>
        private void Terazileri_Al()
        {
            CbTerazi.Items.Clear();
            TerIpNolari.Clear();
            OkuBaglanti_Ac();
            cmd1.Connection = cnn1;
            cmd1.Parameters.Clear();
            cmd1.CommandText = "SELECT TERAZI_ADI, TERAZI_IPNO FROM TeraziTbl WHERE AKTIFMI=@AKTIFMI ORDER BY ID";
            cmd1.Parameters.AddWithValue("@AKTIFMI", "0");
            rdr1 = cmd1.ExecuteReader();
            while (rdr1.Read())
            {
                CbTerazi.Items.Add(rdr1["TERAZI_ADI"].ToString().Trim());
                TerIpNolari.Add(rdr1["TERAZI_IPNO"].ToString().Trim());
            }
            rdr1.Close();
            cnn1.Close();

            if (CbTerazi.Items.Count > 0)
                CbTerazi.SelectedIndex = 0;
            // With no matching rows nothing is selected and the button stays disabled, so the
            // click handler never indexes an empty list.
            BtnLogAl.Enabled = CbTerazi.Items.Count > 0;
        }

        /// <summary>
        /// İlk satır sütun başlıklarını, sonraki dolu satırlar liste satırlarını verir. Dosya
        /// yoksa liste boş kalır.
        /// </summary>
        private void PluLog_Listele(String DosyaAdi)
        {
            // Columns are cleared as well because each file supplies its own header row; a missing
            // file leaves an empty list with no columns.
            LvLog.Items.Clear();
            LvLog.Columns.Clear();
            if (!File.Exists(DosyaAdi))
                return;
            // Read with code page 1254; a file that exists but is empty returns before any column
            // is added.
            String[] Satirlar = File.ReadAllLines(DosyaAdi, System.Text.Encoding.GetEncoding(1254));
            if (Satirlar.Length == 0)
                return;
            foreach (String Baslik in Satirlar[0].Split('\t'))
                LvLog.Columns.Add(Baslik.Trim(), 120);
            for (int i = 1; i < Satirlar.Length; i++)
            {
                // Blank lines are skipped. A row is not trimmed to the header count: with header
                // "A\tB\tC", the row "x\ty" gives item x with one subitem y, and column C stays
                // empty.
                if (Satirlar[i].Trim().Length == 0)
                    continue;
                String[] Alanlar = Satirlar[i].Split('\t');
                ListViewItem lst = LvLog.Items.Add(Alanlar[0].Trim());
                for (int k = 1; k < Alanlar.Length; k++)
                    lst.SubItems.Add(Alanlar[k].Trim());
            }
        }

        private void BtnLogAl_Click(object sender, EventArgs e)
        {
            if (CbTerazi.SelectedIndex < 0)
                return;
            // The listing reads only this fixed path.
            String PluLogDosyasi = Path.GetDirectoryName(Application.ExecutablePath) + "\\PluLog.txt";
            // Önceki bir alımın dosyası bu terazinin cevabı gibi gösterilmesin: cevap vermeyen
            // terazide dosya hiç oluşmaz ve liste boş kalır.
            if (File.Exists(PluLogDosyasi))
                File.Delete(PluLogDosyasi);
            // Precondition: a form named frmMain must be open; otherwise the indexer returns null
            // and the call below throws.
            frmMain F1 = (frmMain)Application.OpenForms["frmMain"];
            F1.LogKayit(TerIpNolari[CbTerazi.SelectedIndex]);
            // The file is read as soon as LogKayit returns, so only what exists on disk by then is
            // shown.
            PluLog_Listele(PluLogDosyasi);
        }

        private void PluLog_Load(object sender, EventArgs e)
        {
            Dil_Ayarlari_Al();
            Terazileri_Al();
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
            this.Pnl1 = new System.Windows.Forms.Panel();
            this.L1 = new System.Windows.Forms.Label();
            this.CbTerazi = new System.Windows.Forms.ComboBox();
            this.BtnLogAl = new System.Windows.Forms.Button();
            this.BtnKapat = new System.Windows.Forms.Button();
            this.LvLog = new System.Windows.Forms.ListView();
            this.Pnl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pnl1
            // 
            this.Pnl1.Controls.Add(this.L1);
            this.Pnl1.Controls.Add(this.CbTerazi);
            this.Pnl1.Controls.Add(this.BtnLogAl);
            this.Pnl1.Controls.Add(this.BtnKapat);
            this.Pnl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl1.Location = new System.Drawing.Point(0, 0);
            this.Pnl1.Name = "Pnl1";
            this.Pnl1.Size = new System.Drawing.Size(784, 50);
            this.Pnl1.TabIndex = 0;
            // 
            // L1
            // 
            this.L1.AutoSize = true;
            this.L1.Location = new System.Drawing.Point(8, 15);
            this.L1.Name = "L1";
            this.L1.Size = new System.Drawing.Size(70, 20);
            this.L1.TabIndex = 0;
            this.L1.Text = "Msj002";
            // 
            // CbTerazi
            // 
            this.CbTerazi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbTerazi.FormattingEnabled = true;
            this.CbTerazi.Location = new System.Drawing.Point(90, 11);
            this.CbTerazi.Name = "CbTerazi";
            this.CbTerazi.Size = new System.Drawing.Size(250, 28);
            this.CbTerazi.TabIndex = 1;
            // 
            // BtnLogAl
            // 
            this.BtnLogAl.Location = new System.Drawing.Point(350, 5);
            this.BtnLogAl.Name = "BtnLogAl";
            this.BtnLogAl.Size = new System.Drawing.Size(160, 40);
            this.BtnLogAl.TabIndex = 2;
            this.BtnLogAl.Text = "Msj003";
            this.BtnLogAl.UseVisualStyleBackColor = true;
            this.BtnLogAl.Click += new System.EventHandler(this.BtnLogAl_Click);
            // 
            // BtnKapat
            // 
            this.BtnKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnKapat.Location = new System.Drawing.Point(678, 5);
            this.BtnKapat.Name = "BtnKapat";
            this.BtnKapat.Size = new System.Drawing.Size(100, 40);
            this.BtnKapat.TabIndex = 3;
            this.BtnKapat.Text = "Msj004";
            this.BtnKapat.UseVisualStyleBackColor = true;
            this.BtnKapat.Click += new System.EventHandler(this.BtnKapat_Click);
            // 
            // LvLog
            // 
            this.LvLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LvLog.FullRowSelect = true;
            this.LvLog.GridLines = true;
            this.LvLog.HideSelection = false;
            this.LvLog.Location = new System.Drawing.Point(0, 50);
            this.LvLog.MultiSelect = false;
            this.LvLog.Name = "LvLog";
            this.LvLog.Size = new System.Drawing.Size(784, 511);
            this.LvLog.TabIndex = 1;
            this.LvLog.UseCompatibleStateImageBehavior = false;
            this.LvLog.View = System.Windows.Forms.View.Details;
            // 
            // P18_PluLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.LvLog);
            this.Controls.Add(this.Pnl1);
            this.Font = new System.Drawing.Font("Verdana", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Name = "P18_PluLog";
            this.Text = "Msj001";
            this.Load += new System.EventHandler(this.PluLog_Load);
            this.Pnl1.ResumeLayout(false);
            this.Pnl1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
