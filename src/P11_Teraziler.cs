/*
 * Lists every row of TeraziTbl with its group name in a ListView and passes the selected row to
 * P10_TeraziKarti through Global fields. Listele reads the table and stores in each item's Tag the
 * values the card needs. BtnDuzelt_Click copies those values into Global before Kart_Ac opens the
 * card modally. This form and the card both write their texts into the same Global.Msj fields, so
 * the texts are reloaded after every card return and before the list is rebuilt.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Xml;
using System.Data.SQLite;

namespace DalvoLio
{
    /// <summary>
    /// Terazi listesi. Ekleme, düzeltme ve silme P10_TeraziKarti üzerinden yapılır; form her
    /// kapanışta OK döner ki ana pencere aktif terazileri yeniden okusun.
    /// </summary>
    public class P11_Teraziler : Form
    {
        private ListView LvTerazi;
        private ColumnHeader C1;
        private ColumnHeader C2;
        private ColumnHeader C3;
        private ColumnHeader C4;
        private ColumnHeader C5;
        private Panel Pn1;
        private Button BtnYeni;
        private Button BtnDuzelt;
        private Button BtnSil;
        private Button BtnKapat;

        /// <summary>
        /// Each OkuBaglanti_Ac call replaces these with a new connection and command; the reader
        /// belongs to whichever query ran last and is closed by it.
        /// </summary>
        private SQLiteConnection cnn1 = null;
        private SQLiteCommand cmd1 = null;
        private SQLiteDataReader rdr1 = null;

        private System.ComponentModel.IContainer components = null;

        public P11_Teraziler()
        {
            InitializeComponent();
        }

        private void OkuBaglanti_Ac()
        {
            // Global.DbFile must hold the database path before any list is built; the connection
            // is opened here so callers only attach the command and run it.
            cnn1 = new SQLiteConnection("Data Source=" + Global.DbFile);
            cmd1 = new SQLiteCommand();
            cnn1.Open();
        }

        /// <summary>
        /// Her satırın Tag'i P10'un okuduğu değerleri tutar: ID, AKTIFMI, GRPID, grup adı.
        /// Grubu artık olmayan terazi grupsuz ("0") sayılır.
        /// </summary>
        private void Listele()
        {
            // Items are cleared first so that a refresh after the card closes does not add the
            // same rows a second time.
            LvTerazi.Items.Clear();
            OkuBaglanti_Ac();
            cmd1.Connection = cnn1;
            cmd1.Parameters.Clear();
            // LEFT JOIN keeps scales whose group row is missing; for those scales TERGRUPADI comes
            // back as NULL.
            cmd1.CommandText = "SELECT T.ID, T.AKTIFMI, T.TERAZI_ADI, T.TERAZI_IPNO, T.GRPID, T.VERIDOSYASI, G.TERGRUPADI " +
                "FROM TeraziTbl T LEFT JOIN TeraziGrupTbl G ON G.ID = T.GRPID ORDER BY T.ID";
            rdr1 = cmd1.ExecuteReader();
            while (rdr1.Read())
            {
                string Aktif = rdr1["AKTIFMI"].ToString().Trim();
                string GrupAdi = rdr1["TERGRUPADI"].ToString().Trim();
                // The test is on the joined name, not on GRPID. A scale with GRPID 7 but no group
                // 7 gets "0" here and an empty group name, because DBNull's text is empty.
                string GrupID = rdr1["TERGRUPADI"] is DBNull ? "0" : rdr1["GRPID"].ToString().Trim();
                ListViewItem Li = new ListViewItem(rdr1["TERAZI_ADI"].ToString().Trim());
                Li.SubItems.Add(rdr1["TERAZI_IPNO"].ToString().Trim());
                // Only the stored text "0" shows Msj011; any other value, including an empty one,
                // shows Msj012, so both must be loaded before this runs.
                Li.SubItems.Add(Aktif == "0" ? Global.Msj011 : Global.Msj012);
                Li.SubItems.Add(GrupAdi);
                Li.SubItems.Add(rdr1["VERIDOSYASI"].ToString().Trim());
                // BtnDuzelt_Click reads this array by position, so the order ID, AKTIFMI, group
                // ID, group name must stay the same.
                Li.Tag = new string[] { rdr1["ID"].ToString().Trim(), Aktif, GrupID, GrupAdi };
                LvTerazi.Items.Add(Li);
            }
            rdr1.Close();
            cnn1.Close();
        }

        /// <summary>
        /// P10 kendi metinlerini Global.Msj'lere yazar; dönüşte bu formun metinleri yeniden
        /// okunur, OK dönmüşse liste yenilenir.
        /// </summary>
        private void Kart_Ac()
        {
            DialogResult Sonuc;
            // ShowDialog ile açılan form kapanınca kendiliğinden atılmaz; burada atılır.
            using (P10_TeraziKarti frm1 = new P10_TeraziKarti())
                Sonuc = frm1.ShowDialog();
            // Texts are reloaded before Listele because the Aktif column takes Msj011 and Msj012;
            // otherwise the rebuilt rows would carry the card's texts.
            Dil_Ayarlari_Al();
            if (Sonuc == DialogResult.OK) Listele();
        }

        private void BtnYeni_Click(object sender, EventArgs e)
        {
            // Gonderen 0 tells the card it is adding a scale; BtnDuzelt_Click sets 1 for editing.
            Global.Gonderen = 0;
            // Eklerken kartın Sil düğmesi hiçbir satırı bulmasın.
            Global.GV00 = "0";
            Kart_Ac();
        }

        /// <summary>
        /// Seçili terazi kartta açılır; silme de kartın Sil düğmesiyle, yalnız bu terazi için
        /// yapılır (Global.GV00).
        /// </summary>
        private void BtnDuzelt_Click(object sender, EventArgs e)
        {
            // Double-click and the Sil button also come here, so each of them needs a selected row
            // too.
            if (LvTerazi.SelectedItems.Count == 0)
            {
                MessageBox.Show(Global.Msj014, Global.Msj013, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            ListViewItem Li = LvTerazi.SelectedItems[0];
            string[] Bilgi = (string[])Li.Tag;
            // Name, IP and data file come from visible columns 0, 1 and 4; ID, active flag and
            // group come from the Tag.
            Global.Gonderen = 1;
            Global.ScaleID = Bilgi[0];
            Global.GV00 = Bilgi[0];
            Global.Aktifmi = Bilgi[1];
            Global.ScaleGrupID = Bilgi[2];
            Global.ScaleGrupName = Bilgi[3];
            Global.ScaleName = Li.Text;
            Global.ScaleIP = Li.SubItems[1].Text;
            Global.ScaleDataFile = Li.SubItems[4].Text;
            Kart_Ac();
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Teraziler_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Ana pencere aktif terazileri her kapanışta yeniden okur.
            this.DialogResult = DialogResult.OK;
        }

        private void Dil_Ayarlari_Al()
        {
            XmlDocument _Doc = new XmlDocument();
            // A missing language file throws here, and a P11_Messages node that lacks one of the
            // MsjNNN children throws in the loop, because node[...] then returns null.
            _Doc.Load(Global.DilDosyasi);
            // If there is no P11_Messages node, the Global texts keep whatever another form wrote
            // last.
            foreach (XmlNode node in _Doc.GetElementsByTagName("P11_Messages"))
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
            }

            this.Text = Global.Msj001;
            C1.Text = Global.Msj002;
            C2.Text = Global.Msj003;
            C3.Text = Global.Msj004;
            C4.Text = Global.Msj005;
            C5.Text = Global.Msj006;
            BtnYeni.Text = Global.Msj007;
            BtnDuzelt.Text = Global.Msj008;
            BtnSil.Text = Global.Msj009;
            BtnKapat.Text = Global.Msj010;
        }

        private void Teraziler_Load(object sender, EventArgs e)
        {
            // Texts load first and the list second, because Listele writes Msj011 and Msj012 into
            // the rows.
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
        /// Layout only; the header and button texts set here are replaced by Dil_Ayarlari_Al on
        /// load.
        /// </summary>
        private void InitializeComponent()
        {
            this.LvTerazi = new System.Windows.Forms.ListView();
            this.C1 = new System.Windows.Forms.ColumnHeader();
            this.C2 = new System.Windows.Forms.ColumnHeader();
            this.C3 = new System.Windows.Forms.ColumnHeader();
            this.C4 = new System.Windows.Forms.ColumnHeader();
            this.C5 = new System.Windows.Forms.ColumnHeader();
            this.Pn1 = new System.Windows.Forms.Panel();
            this.BtnYeni = new System.Windows.Forms.Button();
            this.BtnDuzelt = new System.Windows.Forms.Button();
            this.BtnSil = new System.Windows.Forms.Button();
            this.BtnKapat = new System.Windows.Forms.Button();
            this.Pn1.SuspendLayout();
            this.SuspendLayout();
            // 
            // LvTerazi
            // 
            this.LvTerazi.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.LvTerazi.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.C1,
            this.C2,
            this.C3,
            this.C4,
            this.C5});
            this.LvTerazi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LvTerazi.FullRowSelect = true;
            this.LvTerazi.GridLines = true;
            this.LvTerazi.HideSelection = false;
            this.LvTerazi.MultiSelect = false;
            this.LvTerazi.Name = "LvTerazi";
            this.LvTerazi.TabIndex = 0;
            this.LvTerazi.View = System.Windows.Forms.View.Details;
            this.LvTerazi.DoubleClick += new System.EventHandler(this.BtnDuzelt_Click);
            // 
            // C1..C5
            // 
            this.C1.Text = "Terazi Adı";
            this.C1.Width = 160;
            this.C2.Text = "IP No";
            this.C2.Width = 120;
            this.C3.Text = "Aktif mi?";
            this.C3.Width = 80;
            this.C4.Text = "Grubu";
            this.C4.Width = 120;
            this.C5.Text = "Veri Dosyası";
            this.C5.Width = 200;
            // 
            // Pn1
            // 
            this.Pn1.BackColor = System.Drawing.Color.CadetBlue;
            this.Pn1.Controls.Add(this.BtnYeni);
            this.Pn1.Controls.Add(this.BtnDuzelt);
            this.Pn1.Controls.Add(this.BtnSil);
            this.Pn1.Controls.Add(this.BtnKapat);
            this.Pn1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pn1.Name = "Pn1";
            this.Pn1.Size = new System.Drawing.Size(700, 46);
            this.Pn1.TabIndex = 1;
            // 
            // BtnYeni
            // 
            this.BtnYeni.Location = new System.Drawing.Point(6, 6);
            this.BtnYeni.Name = "BtnYeni";
            this.BtnYeni.Size = new System.Drawing.Size(110, 34);
            this.BtnYeni.TabIndex = 0;
            this.BtnYeni.Text = "Yeni";
            this.BtnYeni.UseVisualStyleBackColor = true;
            this.BtnYeni.Click += new System.EventHandler(this.BtnYeni_Click);
            // 
            // BtnDuzelt
            // 
            this.BtnDuzelt.Location = new System.Drawing.Point(122, 6);
            this.BtnDuzelt.Name = "BtnDuzelt";
            this.BtnDuzelt.Size = new System.Drawing.Size(110, 34);
            this.BtnDuzelt.TabIndex = 1;
            this.BtnDuzelt.Text = "Düzelt";
            this.BtnDuzelt.UseVisualStyleBackColor = true;
            this.BtnDuzelt.Click += new System.EventHandler(this.BtnDuzelt_Click);
            // 
            // BtnSil
            // 
            this.BtnSil.Location = new System.Drawing.Point(238, 6);
            this.BtnSil.Name = "BtnSil";
            this.BtnSil.Size = new System.Drawing.Size(110, 34);
            this.BtnSil.TabIndex = 2;
            this.BtnSil.Text = "Sil";
            this.BtnSil.UseVisualStyleBackColor = true;
            this.BtnSil.Click += new System.EventHandler(this.BtnDuzelt_Click);
            // 
            // BtnKapat
            // 
            this.BtnKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnKapat.Location = new System.Drawing.Point(584, 6);
            this.BtnKapat.Name = "BtnKapat";
            this.BtnKapat.Size = new System.Drawing.Size(110, 34);
            this.BtnKapat.TabIndex = 3;
            this.BtnKapat.Text = "Kapat";
            this.BtnKapat.UseVisualStyleBackColor = true;
            this.BtnKapat.Click += new System.EventHandler(this.BtnKapat_Click);
            // 
            // P11_Teraziler
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.CadetBlue;
            this.ClientSize = new System.Drawing.Size(700, 360);
            this.Controls.Add(this.LvTerazi);
            this.Controls.Add(this.Pn1);
            this.Font = new System.Drawing.Font("Verdana", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "P11_Teraziler";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Teraziler";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Teraziler_FormClosing);
            this.Load += new System.EventHandler(this.Teraziler_Load);
            this.Pn1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
