/*
 * Reads every row of LogTbl from the SQLite database at Global.DbFile and shows them in a
 * details-view ListView. On Load, captions are set from P05_Messages first. Then Loglari_Listele
 * opens a connection, reads all rows into the list and closes the reader and connection again. The
 * connection, command and reader are form fields that are replaced on each listing.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Xml;
using System.Data.SQLite;

namespace DalvoLio
{
    /// <summary>
    /// Programın yazdığı tüm log kayıtlarını (LogTbl) LogNo sırasıyla listeler.
    /// </summary>
    public class P05_Loglar : Form
    {
        private ListView LvLog;
        private ColumnHeader ChLogNo;
        private ColumnHeader ChTarih;
        private ColumnHeader ChSaat;
        private ColumnHeader ChIslem;
        private Panel Pnl1;
        private Button BtnKapat;

        /// <summary>
        /// OkuBaglanti_Ac creates new instances on every listing. None of them stays open after
        /// Loglari_Listele returns.
        /// </summary>
        SQLiteConnection cnn1 = null;
        SQLiteCommand cmd1 = null;
        SQLiteDataReader rdr1 = null;

        private System.ComponentModel.IContainer components = null;

        public P05_Loglar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens a new connection and creates an unbound command, so the caller must set
        /// cmd1.Connection before executing anything.
        /// </summary>
        private void OkuBaglanti_Ac()
        {
            cnn1 = new SQLiteConnection("Data Source=" + Global.DbFile);
            cmd1 = new SQLiteCommand();
            cnn1.Open();
        }

        private void Dil_Ayarlari_Al()
        {
            XmlDocument _Doc = new XmlDocument();
            _Doc.Load(Global.DilDosyasi);
            foreach (XmlNode node in _Doc.GetElementsByTagName("P05_Messages"))
            {
                Global.Msj001 = node["Msj001"].InnerText;
                Global.Msj002 = node["Msj002"].InnerText;
                Global.Msj003 = node["Msj003"].InnerText;
                Global.Msj004 = node["Msj004"].InnerText;
                Global.Msj005 = node["Msj005"].InnerText;
                Global.Msj006 = node["Msj006"].InnerText;
            }

            this.Text = Global.Msj001;
            ChLogNo.Text = Global.Msj002;
            ChTarih.Text = Global.Msj003;
            ChSaat.Text = Global.Msj004;
            ChIslem.Text = Global.Msj005;
            BtnKapat.Text = Global.Msj006;
        }

        /// <summary>
        /// Tüm log satırları, tarihe bakılmadan LogNo sırasıyla listelenir.
        /// </summary>
        private void Loglari_Listele()
        {
            // Clearing first means a repeated call replaces the list instead of appending
            // duplicates.
            LvLog.Items.Clear();
            OkuBaglanti_Ac();
            cmd1.Connection = cnn1;
            cmd1.Parameters.Clear();
            // There is no WHERE clause, so the whole table is read in ascending LogNo order.
            cmd1.CommandText = "SELECT LogNo, Tarih, Saat, Islem FROM LogTbl ORDER BY LogNo";
            rdr1 = cmd1.ExecuteReader();
            while (rdr1.Read())
            {
                // LogNo becomes the item text and the other three values become subitems, in the
                // same order as the columns ChLogNo, ChTarih, ChSaat and ChIslem.
                ListViewItem lst = LvLog.Items.Add(rdr1["LogNo"].ToString());
                lst.SubItems.Add(rdr1["Tarih"].ToString());
                lst.SubItems.Add(rdr1["Saat"].ToString());
                lst.SubItems.Add(rdr1["Islem"].ToString());
            }
            // The reader is closed before the connection it reads from.
            rdr1.Close();
            cnn1.Close();
        }

        private void Loglar_Load(object sender, EventArgs e)
        {
            Dil_Ayarlari_Al();
            Loglari_Listele();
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
            this.LvLog = new System.Windows.Forms.ListView();
            this.ChLogNo = new System.Windows.Forms.ColumnHeader();
            this.ChTarih = new System.Windows.Forms.ColumnHeader();
            this.ChSaat = new System.Windows.Forms.ColumnHeader();
            this.ChIslem = new System.Windows.Forms.ColumnHeader();
            this.Pnl1 = new System.Windows.Forms.Panel();
            this.BtnKapat = new System.Windows.Forms.Button();
            this.Pnl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // LvLog
            // 
            this.LvLog.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ChLogNo,
            this.ChTarih,
            this.ChSaat,
            this.ChIslem});
            this.LvLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LvLog.FullRowSelect = true;
            this.LvLog.GridLines = true;
            this.LvLog.HideSelection = false;
            this.LvLog.Location = new System.Drawing.Point(0, 0);
            this.LvLog.MultiSelect = false;
            this.LvLog.Name = "LvLog";
            this.LvLog.Size = new System.Drawing.Size(784, 511);
            this.LvLog.TabIndex = 0;
            this.LvLog.UseCompatibleStateImageBehavior = false;
            this.LvLog.View = System.Windows.Forms.View.Details;
            // 
            // ChLogNo
            // 
            this.ChLogNo.Text = "Msj002";
            this.ChLogNo.Width = 80;
            // 
            // ChTarih
            // 
            this.ChTarih.Text = "Msj003";
            this.ChTarih.Width = 110;
            // 
            // ChSaat
            // 
            this.ChSaat.Text = "Msj004";
            this.ChSaat.Width = 90;
            // 
            // ChIslem
            // 
            this.ChIslem.Text = "Msj005";
            this.ChIslem.Width = 480;
            // 
            // Pnl1
            // 
            this.Pnl1.Controls.Add(this.BtnKapat);
            this.Pnl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pnl1.Location = new System.Drawing.Point(0, 511);
            this.Pnl1.Name = "Pnl1";
            this.Pnl1.Size = new System.Drawing.Size(784, 50);
            this.Pnl1.TabIndex = 1;
            // 
            // BtnKapat
            // 
            this.BtnKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnKapat.Location = new System.Drawing.Point(678, 5);
            this.BtnKapat.Name = "BtnKapat";
            this.BtnKapat.Size = new System.Drawing.Size(100, 40);
            this.BtnKapat.TabIndex = 0;
            this.BtnKapat.Text = "Msj006";
            this.BtnKapat.UseVisualStyleBackColor = true;
            this.BtnKapat.Click += new System.EventHandler(this.BtnKapat_Click);
            // 
            // P05_Loglar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.LvLog);
            this.Controls.Add(this.Pnl1);
            this.Font = new System.Drawing.Font("Verdana", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Name = "P05_Loglar";
            this.Text = "Msj001";
            this.Load += new System.EventHandler(this.Loglar_Load);
            this.Pnl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
