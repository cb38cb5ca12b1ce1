/*
 * Lists products from PLUTbl in a two-column ListView and hands back the chosen one through Global
 * fields. On Load, captions are set from P07_Messages, Urunleri_Al fills the list, and the first
 * row is preselected so Enter (AcceptButton is BtnSec) picks it at once. BtnSec_Click and a
 * double-click both record the selected row's ID and name and set DialogResult to OK, while
 * BtnKapat and Escape set Cancel.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Xml;
using System.Data.SQLite;

namespace DalvoLio
{
    /// <summary>
    /// Kısayol tuşuna atanacak ürünün seçildiği liste. P03_Hotkey bunu ShowDialog ile açar. Seçilen
    /// ürünün ID'si Global.SecHkeyID'ye, Name1'i Global.SecHkeyAdi'ye yazılır ve sonuç OK olur.
    /// Seçim yapılmadan kapatılırsa bu iki değer değişmez ve sonuç Cancel olur.
    /// </summary>
    public class P07_PluListesi : Form
    {
        private ListView LvPlu;
        private ColumnHeader ChID;
        private ColumnHeader ChAdi;
        private Button BtnSec;
        private Button BtnKapat;

        SQLiteConnection cnn1 = null;
        SQLiteCommand cmd1 = null;
        SQLiteDataReader rdr1 = null;

        private System.ComponentModel.IContainer components = null;

        public P07_PluListesi()
        {
            InitializeComponent();
        }

        private void OkuBaglanti_Ac()
        {
            cnn1 = new SQLiteConnection("Data Source=" + Global.DbFile);
            cmd1 = new SQLiteCommand();
            cnn1.Open();
        }

        /// <summary>
        /// P03_Hotkey çalıştığı teraziyi Global'e yazmadığı için tüm terazilerin ürünleri listelenir.
        /// Aynı ürün birden çok teraziye kayıtlıysa bir kez gösterilir.
        /// </summary>
        private void Urunleri_Al()
        {
            LvPlu.Items.Clear();

            OkuBaglanti_Ac();
            cmd1.Connection = cnn1;
            cmd1.Parameters.Clear();
            // DISTINCT removes a row only when both ID and Name1 are equal, so the same ID stored
            // with two different names still appears twice.
            cmd1.CommandText = "SELECT DISTINCT ID, Name1 FROM PLUTbl ORDER BY ID, Name1";
            rdr1 = cmd1.ExecuteReader();
            while (rdr1.Read())
            {
                // Both values are trimmed for display, so the values later copied to
                // Global.SecHkeyID and SecHkeyAdi are trimmed as well.
                ListViewItem Satir = new ListViewItem(rdr1["ID"].ToString().Trim());
                Satir.SubItems.Add(rdr1["Name1"].ToString().Trim());
                LvPlu.Items.Add(Satir);
            }
            rdr1.Close();
            cnn1.Close();
        }

        private void Dil_Ayarlari_Al()
        {
            XmlDocument _Doc = new XmlDocument();
            // With no resolver, external resources referenced by the language file are not
            // fetched.
            _Doc.XmlResolver = null;
            _Doc.Load(Global.DilDosyasi);
            foreach (XmlNode node in _Doc.GetElementsByTagName("P07_Messages"))
            {
                Global.Msj001 = node["Msj001"].InnerText;
                Global.Msj002 = node["Msj002"].InnerText;
                Global.Msj003 = node["Msj003"].InnerText;
                Global.Msj004 = node["Msj004"].InnerText;
                Global.Msj005 = node["Msj005"].InnerText;
            }

            this.Text = Global.Msj001;
            ChID.Text = Global.Msj002;
            ChAdi.Text = Global.Msj003;
            BtnSec.Text = Global.Msj004;
            BtnKapat.Text = Global.Msj005;
        }

        private void PluListesi_Load(object sender, EventArgs e)
        {
            Dil_Ayarlari_Al();
            Urunleri_Al();
            // With an empty table nothing is selected, so pressing Enter or BtnSec has no effect.
            if (LvPlu.Items.Count > 0)
            {
                LvPlu.Items[0].Selected = true;
                LvPlu.Items[0].Focused = true;
            }
        }

        /// <summary>
        /// Seçili satır yoksa hiçbir şey yapmaz, form açık kalır.
        /// </summary>
        private void BtnSec_Click(object sender, EventArgs e)
        {
            if (LvPlu.SelectedItems.Count == 0) return;

            // MultiSelect is off, so SelectedItems[0] is the only selection, and SubItems[1] is
            // the name column.
            Global.SecHkeyID = LvPlu.SelectedItems[0].Text;
            Global.SecHkeyAdi = LvPlu.SelectedItems[0].SubItems[1].Text;
            // Setting DialogResult on a modal form closes it, so the caller's ShowDialog returns
            // OK.
            this.DialogResult = DialogResult.OK;
        }

        private void LvPlu_DoubleClick(object sender, EventArgs e)
        {
            // A double-click goes through the same handler, so it follows the same rule when
            // nothing is selected.
            BtnSec_Click(sender, e);
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            // CancelButton also points to this button, so pressing Escape takes this path too.
            this.DialogResult = DialogResult.Cancel;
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
            this.LvPlu = new System.Windows.Forms.ListView();
            this.ChID = new System.Windows.Forms.ColumnHeader();
            this.ChAdi = new System.Windows.Forms.ColumnHeader();
            this.BtnSec = new System.Windows.Forms.Button();
            this.BtnKapat = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LvPlu
            // 
            this.LvPlu.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ChID,
            this.ChAdi});
            this.LvPlu.FullRowSelect = true;
            this.LvPlu.GridLines = true;
            this.LvPlu.HideSelection = false;
            this.LvPlu.Location = new System.Drawing.Point(6, 6);
            this.LvPlu.MultiSelect = false;
            this.LvPlu.Name = "LvPlu";
            this.LvPlu.Size = new System.Drawing.Size(420, 330);
            this.LvPlu.TabIndex = 0;
            this.LvPlu.UseCompatibleStateImageBehavior = false;
            this.LvPlu.View = System.Windows.Forms.View.Details;
            this.LvPlu.DoubleClick += new System.EventHandler(this.LvPlu_DoubleClick);
            // 
            // ChID
            // 
            this.ChID.Text = "PLU No";
            this.ChID.Width = 90;
            // 
            // ChAdi
            // 
            this.ChAdi.Text = "Ürün Adı";
            this.ChAdi.Width = 300;
            // 
            // BtnSec
            // 
            this.BtnSec.Location = new System.Drawing.Point(6, 342);
            this.BtnSec.Name = "BtnSec";
            this.BtnSec.Size = new System.Drawing.Size(100, 34);
            this.BtnSec.TabIndex = 1;
            this.BtnSec.Text = "Seç";
            this.BtnSec.UseVisualStyleBackColor = true;
            this.BtnSec.Click += new System.EventHandler(this.BtnSec_Click);
            // 
            // BtnKapat
            // 
            this.BtnKapat.Location = new System.Drawing.Point(326, 342);
            this.BtnKapat.Name = "BtnKapat";
            this.BtnKapat.Size = new System.Drawing.Size(100, 34);
            this.BtnKapat.TabIndex = 2;
            this.BtnKapat.Text = "Kapat";
            this.BtnKapat.UseVisualStyleBackColor = true;
            this.BtnKapat.Click += new System.EventHandler(this.BtnKapat_Click);
            // 
            // P07_PluListesi
            // 
            this.AcceptButton = this.BtnSec;
            this.CancelButton = this.BtnKapat;
            this.ClientSize = new System.Drawing.Size(432, 382);
            this.Controls.Add(this.LvPlu);
            this.Controls.Add(this.BtnSec);
            this.Controls.Add(this.BtnKapat);
            this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "P07_PluListesi";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ürün Listesi";
            this.Load += new System.EventHandler(this.PluListesi_Load);
            this.ResumeLayout(false);
        }
    }
}
