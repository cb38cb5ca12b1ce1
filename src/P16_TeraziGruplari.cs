/*
 * Edits TeraziGrupTbl in one form: the list shows all groups, and the panel below holds the name
 * and active choice of either a new group or the selected one. SecID decides the mode: selecting a
 * row loads it and sets SecID, and BtnYeni_Click sets it back to 0. Saving inserts with YeniGrupID
 * when SecID is 0 and updates otherwise; deleting needs a selected row and a confirmation. Reads
 * use cnn1, writes go through Yaz on cnn2 in a transaction, and every write is followed by
 * Listele, which also puts the panel back into new-group mode.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Xml;
using System.Data.SQLite;

namespace DalvoLio
{
    /// <summary>
    /// TeraziGrupTbl bakımı: listele, yeni grup ekle (ID = MAX+1 ya da 1), adını ve aktifliğini
    /// değiştir, sil. AKTIFMI '0' aktif demektir (CbAktifmi'nin sırası).
    /// </summary>
    public class P16_TeraziGruplari : Form
    {
        // 0 yeni grup demektir; aksi halde listeden seçilen grubun ID'si.
        private int SecID = 0;

        private ListView LvGrup;
        private ColumnHeader C1;
        private ColumnHeader C2;
        private ColumnHeader C3;
        private Panel Pn1;
        private Label L1;
        private TextBox GrupAdi;
        private Label L2;
        private ComboBox CbAktifmi;
        private Button BtnYeni;
        private Button BtnKaydet;
        private Button BtnSil;
        private Button BtnKapat;

        /// <summary>
        /// Read side; OkuBaglanti_Ac creates a new connection each time it runs.
        /// </summary>
        private SQLiteConnection cnn1 = null;
        private SQLiteCommand cmd1 = null;
        private SQLiteDataReader rdr1 = null;

        /// <summary>
        /// Write side, used only by Yaz, with one transaction per statement.
        /// </summary>
        private SQLiteConnection cnn2 = null;
        private SQLiteCommand cmd2 = null;
        private SQLiteTransaction trn2 = null;

        private System.ComponentModel.IContainer components = null;

        public P16_TeraziGruplari()
        {
            InitializeComponent();
        }

        private void OkuBaglanti_Ac()
        {
            cnn1 = new SQLiteConnection("Data Source=" + Global.DbFile);
            cmd1 = new SQLiteCommand();
            cnn1.Open();
        }

        private void YazBaglanti_Ac()
        {
            cnn2 = new SQLiteConnection("Data Source=" + Global.DbFile);
            cmd2 = new SQLiteCommand();
            cnn2.Open();
        }

        private void Listele()
        {
            LvGrup.Items.Clear();
            OkuBaglanti_Ac();
            cmd1.Connection = cnn1;
            cmd1.Parameters.Clear();
            cmd1.CommandText = "SELECT ID, TERGRUPADI, AKTIFMI FROM TeraziGrupTbl ORDER BY ID";
            rdr1 = cmd1.ExecuteReader();
            while (rdr1.Read())
            {
                ListViewItem Li = new ListViewItem(rdr1["ID"].ToString().Trim());
                Li.SubItems.Add(rdr1["TERGRUPADI"].ToString().Trim());
                Li.SubItems.Add(rdr1["AKTIFMI"].ToString().Trim() == "0" ? Global.Msj009 : Global.Msj010);
                LvGrup.Items.Add(Li);
            }
            rdr1.Close();
            cnn1.Close();
            // Resets the editor after each reload, so a save or delete never leaves SecID pointing
            // at a row that may be gone.
            BtnYeni_Click(null, null);
        }

        /// <summary>
        /// MAX(ID)+1; MAX boş tabloda NULL döner, o da boş metin olarak okunur ve 1 verir.
        /// </summary>
        private int YeniGrupID()
        {
            OkuBaglanti_Ac();
            cmd1.Connection = cnn1;
            cmd1.Parameters.Clear();
            cmd1.CommandText = "SELECT MAX(ID) FROM TeraziGrupTbl";
            // Example: IDs 1, 2 and 5 give a MAX of 5 and a new ID of 6; gaps in the IDs are not
            // reused.
            string Son = Convert.ToString(cmd1.ExecuteScalar());
            cnn1.Close();
            return Son.Length == 0 ? 1 : Convert.ToInt32(Son) + 1;
        }

        private void Yaz(string Sql, string Ad, int ID)
        {
            YazBaglanti_Ac();
            cmd2.Connection = cnn2;
            trn2 = cnn2.BeginTransaction();
            cmd2.Transaction = trn2;
            cmd2.Parameters.Clear();
            cmd2.CommandText = Sql;
            cmd2.Parameters.AddWithValue("@ad", Ad);
            // The combo index is stored as text: the first item gives "0" (active) and the second
            // "1". All three parameters are bound for every statement, whichever ones it names.
            cmd2.Parameters.AddWithValue("@akt", CbAktifmi.SelectedIndex.ToString());
            cmd2.Parameters.AddWithValue("@id", ID);
            cmd2.ExecuteNonQuery();
            // The transaction is committed before the connection closes, so the change is written.
            trn2.Commit();
            cnn2.Close();
        }

        private void LvGrup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Deselecting also fires this event; returning here keeps the current SecID and the
            // panel values.
            if (LvGrup.SelectedItems.Count == 0) return;
            ListViewItem Li = LvGrup.SelectedItems[0];
            SecID = Convert.ToInt32(Li.Text);
            GrupAdi.Text = Li.SubItems[1].Text;
            // The active state is recovered from the display text: a row showing Msj009 gives
            // index 0, and anything else gives 1. This holds only while the texts match the ones
            // Listele used.
            CbAktifmi.SelectedIndex = Li.SubItems[2].Text == Global.Msj009 ? 0 : 1;
        }

        private void BtnYeni_Click(object sender, EventArgs e)
        {
            SecID = 0;
            // Clearing the selection fires LvGrup_SelectedIndexChanged, which returns at once
            // because nothing is selected.
            LvGrup.SelectedItems.Clear();
            GrupAdi.Text = "";
            // This needs the items that Dil_Ayarlari_Al adds; new groups default to the first
            // choice, active.
            CbAktifmi.SelectedIndex = 0;
            GrupAdi.Focus();
        }

        private void BtnKaydet_Click(object sender, EventArgs e)
        {
            // The name is trimmed, so a name made only of spaces counts as empty and is refused.
            string Ad = GrupAdi.Text.Trim();
            if (Ad.Length == 0)
            {
                MessageBox.Show(Global.Msj012, Global.Msj011, MessageBoxButtons.OK, MessageBoxIcon.Error);
                GrupAdi.Focus();
                return;
            }
            if (SecID == 0)
            {
                // YeniGrupID runs before Yaz on the read connection and closes it before the write
                // connection opens.
                Yaz("INSERT INTO TeraziGrupTbl (ID, TERGRUPADI, AKTIFMI) VALUES(@id,@ad,@akt)", Ad, YeniGrupID());
            }
            else Yaz("UPDATE TeraziGrupTbl SET TERGRUPADI=@ad, AKTIFMI=@akt WHERE ID=@id", Ad, SecID);
            Listele();
        }

        private void BtnSil_Click(object sender, EventArgs e)
        {
            if (SecID == 0)
            {
                MessageBox.Show(Global.Msj014, Global.Msj011, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Button2 makes No the default, so pressing Enter does not delete.
            if (MessageBox.Show(Global.Msj015, Global.Msj011, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return;
            // The name parameter is not used by DELETE, so an empty string is passed.
            Yaz("DELETE FROM TeraziGrupTbl WHERE ID=@id", "", SecID);
            Listele();
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Dil_Ayarlari_Al()
        {
            XmlDocument _Doc = new XmlDocument();
            _Doc.Load(Global.DilDosyasi);
            // A missing child element makes node[...] null and throws; with no P16_Messages node,
            // the Global texts keep their earlier values.
            foreach (XmlNode node in _Doc.GetElementsByTagName("P16_Messages"))
            {
                Global.Msj001 = node["Msj001"].InnerText;
                Global.Msj002 = node["Msj002"].InnerText;
                Global.Msj003 = node["Msj003"].InnerText;
                Global.Msj004 = node["Msj004"].InnerText;
                Global.Msj005 = node["Msj005"].InnerText;
                Global.Msj006 = node["Msj006"].InnerText;
                Global.Msj007 = node["Msj007"].InnerText;
                Global.Msj008 = node["Msj008"].InnerText;
                Global.Msj009 = node["Msj009"].InnerText;
                Global.Msj010 = node["Msj010"].InnerText;
                Global.Msj011 = node["Msj011"].InnerText;
                Global.Msj012 = node["Msj012"].InnerText;
                Global.Msj013 = node["Msj013"].InnerText;
                Global.Msj014 = node["Msj014"].InnerText;
                Global.Msj015 = node["Msj015"].InnerText;
            }

            this.Text = Global.Msj001;
            C1.Text = Global.Msj002;
            C2.Text = Global.Msj003;
            C3.Text = Global.Msj004;
            // The panel labels reuse the name and active texts of the columns.
            L1.Text = Global.Msj003;
            L2.Text = Global.Msj004;
            BtnYeni.Text = Global.Msj005;
            BtnKaydet.Text = Global.Msj006;
            BtnSil.Text = Global.Msj007;
            BtnKapat.Text = Global.Msj008;
            // Sıra saklanan değerdir: Evet 0 (aktif), Hayır 1.
            CbAktifmi.Items.Add(Global.Msj009);
            CbAktifmi.Items.Add(Global.Msj010);
        }

        private void TeraziGruplari_Load(object sender, EventArgs e)
        {
            // Texts must load first: Listele ends in BtnYeni_Click, which selects CbAktifmi index
            // 0 and so needs the two items, and the list rows use Msj009 and Msj010.
            Dil_Ayarlari_Al();
            Listele();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// GrupAdi's MaxLength of 64 limits the names typed here. The ListView has no fixed size
        /// because it fills the space above the panel docked at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.LvGrup = new System.Windows.Forms.ListView();
            this.C1 = new System.Windows.Forms.ColumnHeader();
            this.C2 = new System.Windows.Forms.ColumnHeader();
            this.C3 = new System.Windows.Forms.ColumnHeader();
            this.Pn1 = new System.Windows.Forms.Panel();
            this.L1 = new System.Windows.Forms.Label();
            this.GrupAdi = new System.Windows.Forms.TextBox();
            this.L2 = new System.Windows.Forms.Label();
            this.CbAktifmi = new System.Windows.Forms.ComboBox();
            this.BtnYeni = new System.Windows.Forms.Button();
            this.BtnKaydet = new System.Windows.Forms.Button();
            this.BtnSil = new System.Windows.Forms.Button();
            this.BtnKapat = new System.Windows.Forms.Button();
            this.Pn1.SuspendLayout();
            this.SuspendLayout();
            // 
            // LvGrup
            // 
            this.LvGrup.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.LvGrup.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.C1,
            this.C2,
            this.C3});
            this.LvGrup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LvGrup.FullRowSelect = true;
            this.LvGrup.GridLines = true;
            this.LvGrup.HideSelection = false;
            this.LvGrup.MultiSelect = false;
            this.LvGrup.Name = "LvGrup";
            this.LvGrup.TabIndex = 0;
            this.LvGrup.View = System.Windows.Forms.View.Details;
            this.LvGrup.SelectedIndexChanged += new System.EventHandler(this.LvGrup_SelectedIndexChanged);
            // 
            // C1..C3
            // 
            this.C1.Text = "No";
            this.C1.Width = 60;
            this.C2.Text = "Grup Adı";
            this.C2.Width = 260;
            this.C3.Text = "Aktif mi?";
            this.C3.Width = 90;
            // 
            // Pn1
            // 
            this.Pn1.BackColor = System.Drawing.Color.CadetBlue;
            this.Pn1.Controls.Add(this.L1);
            this.Pn1.Controls.Add(this.GrupAdi);
            this.Pn1.Controls.Add(this.L2);
            this.Pn1.Controls.Add(this.CbAktifmi);
            this.Pn1.Controls.Add(this.BtnYeni);
            this.Pn1.Controls.Add(this.BtnKaydet);
            this.Pn1.Controls.Add(this.BtnSil);
            this.Pn1.Controls.Add(this.BtnKapat);
            this.Pn1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pn1.Name = "Pn1";
            this.Pn1.Size = new System.Drawing.Size(470, 120);
            this.Pn1.TabIndex = 1;
            // 
            // L1
            // 
            this.L1.AutoSize = true;
            this.L1.ForeColor = System.Drawing.Color.Black;
            this.L1.Location = new System.Drawing.Point(6, 10);
            this.L1.Name = "L1";
            this.L1.Text = "Grup Adı";
            // 
            // GrupAdi
            // 
            this.GrupAdi.Location = new System.Drawing.Point(120, 6);
            this.GrupAdi.MaxLength = 64;
            this.GrupAdi.Name = "GrupAdi";
            this.GrupAdi.Size = new System.Drawing.Size(340, 28);
            this.GrupAdi.TabIndex = 1;
            // 
            // L2
            // 
            this.L2.AutoSize = true;
            this.L2.ForeColor = System.Drawing.Color.Black;
            this.L2.Location = new System.Drawing.Point(6, 45);
            this.L2.Name = "L2";
            this.L2.Text = "Aktif mi?";
            // 
            // CbAktifmi
            // 
            this.CbAktifmi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbAktifmi.Location = new System.Drawing.Point(120, 41);
            this.CbAktifmi.Name = "CbAktifmi";
            this.CbAktifmi.Size = new System.Drawing.Size(102, 26);
            this.CbAktifmi.TabIndex = 2;
            // 
            // BtnYeni
            // 
            this.BtnYeni.Location = new System.Drawing.Point(6, 78);
            this.BtnYeni.Name = "BtnYeni";
            this.BtnYeni.Size = new System.Drawing.Size(108, 34);
            this.BtnYeni.TabIndex = 3;
            this.BtnYeni.Text = "Yeni";
            this.BtnYeni.UseVisualStyleBackColor = true;
            this.BtnYeni.Click += new System.EventHandler(this.BtnYeni_Click);
            // 
            // BtnKaydet
            // 
            this.BtnKaydet.Location = new System.Drawing.Point(120, 78);
            this.BtnKaydet.Name = "BtnKaydet";
            this.BtnKaydet.Size = new System.Drawing.Size(108, 34);
            this.BtnKaydet.TabIndex = 4;
            this.BtnKaydet.Text = "Kaydet";
            this.BtnKaydet.UseVisualStyleBackColor = true;
            this.BtnKaydet.Click += new System.EventHandler(this.BtnKaydet_Click);
            // 
            // BtnSil
            // 
            this.BtnSil.Location = new System.Drawing.Point(234, 78);
            this.BtnSil.Name = "BtnSil";
            this.BtnSil.Size = new System.Drawing.Size(108, 34);
            this.BtnSil.TabIndex = 5;
            this.BtnSil.Text = "Sil";
            this.BtnSil.UseVisualStyleBackColor = true;
            this.BtnSil.Click += new System.EventHandler(this.BtnSil_Click);
            // 
            // BtnKapat
            // 
            this.BtnKapat.Location = new System.Drawing.Point(352, 78);
            this.BtnKapat.Name = "BtnKapat";
            this.BtnKapat.Size = new System.Drawing.Size(108, 34);
            this.BtnKapat.TabIndex = 6;
            this.BtnKapat.Text = "Kapat";
            this.BtnKapat.UseVisualStyleBackColor = true;
            this.BtnKapat.Click += new System.EventHandler(this.BtnKapat_Click);
            // 
            // P16_TeraziGruplari
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.CadetBlue;
            this.ClientSize = new System.Drawing.Size(470, 380);
            this.Controls.Add(this.LvGrup);
            this.Controls.Add(this.Pn1);
            this.Font = new System.Drawing.Font("Verdana", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "P16_TeraziGruplari";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Terazi Grupları";
            this.Load += new System.EventHandler(this.TeraziGruplari_Load);
            this.Pn1.ResumeLayout(false);
            this.Pn1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
