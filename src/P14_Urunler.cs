/*
 * Shows the PLU rows of one active scale at a time and opens P13_UrunKarti to add or edit them.
 * Terazileri_Al fills the combo and the parallel TeraziIDleri list. Choosing a combo entry
 * triggers Urunleri_Listele, which queries PLUTbl for the ID at the same index. Before the card
 * opens, UrunKarti_Ac puts into Global fields the scale ID, its PLU count and the mode, plus the
 * selected row's ID and code when editing. Texts live in the shared Global.Msj fields, so they are
 * reread after the card returns and before the list is rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.Data.SQLite;

namespace DalvoLio
{
    /// <summary>
    /// Ürünler: seçilen terazinin PLU kayıtlarını listeler; yeni ürün ve düzeltme için
    /// P13_UrunKarti'nı açar, kart Tamam ile kapanınca listeyi yeniler.
    /// </summary>
    public class P14_Urunler : Form
    {
        private Panel PnUst;
        private Label LbTerazi;
        private ComboBox CbTerazi;
        private Button BtnYeni;
        private Button BtnDuzelt;
        private Button BtnKapat;
        private ListView LvUrunler;
        /// <summary>
        /// Eleven columns, matched by position to the eleven values that Urunleri_Listele adds for
        /// each row.
        /// </summary>
        private ColumnHeader Ch00, Ch01, Ch04, Ch05, Ch06, Ch07, Ch08, Ch09, Ch11, Ch15, Ch35;

        // CbTerazi satırı i, TeraziIDleri satırı i ile aynı terazidir.
        private List<string> TeraziIDleri = new List<string>();

        /// <summary>
        /// Replaced by each OkuBaglanti_Ac call; every query method closes the connection it
        /// opened.
        /// </summary>
        SQLiteConnection cnn1 = null;
        SQLiteCommand cmd1 = null;
        SQLiteDataReader rdr1 = null;

        private System.ComponentModel.IContainer components = null;

        public P14_Urunler()
        {
            InitializeComponent();
        }

        //DATABASE_____________________________________________________________________________________
        private void OkuBaglanti_Ac()
        {
            cnn1 = new SQLiteConnection("Data Source=" + Global.DbFile);
            cmd1 = new SQLiteCommand();
            cnn1.Open();
        }

        //DIL AYARLARI
        private void Dil_Ayarlari_Al()
        {
            XmlDocument _Doc = new XmlDocument();
            _Doc.Load(Global.DilDosyasi);
            foreach (XmlNode node in _Doc.GetElementsByTagName("P14_Messages"))
            {
                Global.Msj001 = node["Msj001"].InnerText; Global.Msj002 = node["Msj002"].InnerText;
                Global.Msj003 = node["Msj003"].InnerText; Global.Msj004 = node["Msj004"].InnerText;
                Global.Msj005 = node["Msj005"].InnerText; Global.Msj006 = node["Msj006"].InnerText;
                Global.Msj007 = node["Msj007"].InnerText; Global.Msj008 = node["Msj008"].InnerText;
                Global.Msj009 = node["Msj009"].InnerText; Global.Msj010 = node["Msj010"].InnerText;
                Global.Msj011 = node["Msj011"].InnerText; Global.Msj012 = node["Msj012"].InnerText;
                Global.Msj013 = node["Msj013"].InnerText; Global.Msj014 = node["Msj014"].InnerText;
                Global.Msj015 = node["Msj015"].InnerText; Global.Msj016 = node["Msj016"].InnerText;
                Global.Msj017 = node["Msj017"].InnerText; Global.Msj018 = node["Msj018"].InnerText;
                Global.Msj019 = node["Msj019"].InnerText; Global.Msj020 = node["Msj020"].InnerText;
                Global.Msj021 = node["Msj021"].InnerText;
            }
            // Msj017 to Msj021 are not placed on any control; Urunleri_Listele and the button
            // handlers read them from Global when they need them.
            this.Text = Global.Msj001;
            LbTerazi.Text = Global.Msj002;
            BtnYeni.Text = Global.Msj003;
            BtnDuzelt.Text = Global.Msj004;
            BtnKapat.Text = Global.Msj005;
            Ch00.Text = Global.Msj006;
            Ch01.Text = Global.Msj007;
            Ch04.Text = Global.Msj008;
            Ch05.Text = Global.Msj009;
            Ch06.Text = Global.Msj010;
            Ch07.Text = Global.Msj011;
            Ch08.Text = Global.Msj012;
            Ch09.Text = Global.Msj013;
            Ch11.Text = Global.Msj014;
            Ch15.Text = Global.Msj015;
            Ch35.Text = Global.Msj016;
        }

        //FORM LOAD
        private void Urunler_Load(object sender, EventArgs e)
        {
            Dil_Ayarlari_Al();
            // This must run before the selection below, because setting the index fires
            // CbTerazi_SelectedIndexChanged, which reads TeraziIDleri.
            Terazileri_Al();
            // İlk aktif terazi seçilir; seçim değişince liste dolar.
            if (CbTerazi.Items.Count > 0)
                CbTerazi.SelectedIndex = 0;
        }

        //AKTİF TERAZİLER
        private void Terazileri_Al()
        {
            CbTerazi.Items.Clear();
            TeraziIDleri.Clear();
            OkuBaglanti_Ac();
            cmd1.Connection = cnn1;
            cmd1.Parameters.Clear();
            cmd1.CommandText = "SELECT ID, TERAZI_ADI, TERAZI_IPNO FROM TeraziTbl WHERE AKTIFMI=@AKTIFMI ORDER BY ID";
            // Only rows with AKTIFMI "0" are listed, so passive scales never appear in the combo
            // and their products cannot be reached from this form.
            cmd1.Parameters.AddWithValue("@AKTIFMI", "0");
            rdr1 = cmd1.ExecuteReader();
            while (rdr1.Read())
            {
                // The display text is the name and IP joined with " - "; the ID goes into
                // TeraziIDleri at the same index, so the third entry's ID is TeraziIDleri[2].
                CbTerazi.Items.Add(rdr1["TERAZI_ADI"].ToString().Trim() + " - " + rdr1["TERAZI_IPNO"].ToString().Trim());
                TeraziIDleri.Add(rdr1["ID"].ToString().Trim());
            }
            rdr1.Close();
            cnn1.Close();
        }

        //SEÇİLİ TERAZİNİN ÜRÜNLERİ
        private void Urunleri_Listele()
        {
            LvUrunler.Items.Clear();
            // With no selection, for example when no scale is active, the list stays empty and the
            // database is not opened.
            if (CbTerazi.SelectedIndex < 0) return;

            OkuBaglanti_Ac();
            cmd1.Connection = cnn1;
            cmd1.Parameters.Clear();
            cmd1.CommandText = "SELECT ID, ItemCode, Name1, Name2, Name3, Price, UnitID, BarcodeType1, Label1ID, ValidDate, TareValue " +
                "FROM PLUTbl WHERE TeraziID=@TeraziID ORDER BY ID";
            // The combo index picks the ID from the parallel list; this relies on both lists
            // having been filled by the same Terazileri_Al run.
            cmd1.Parameters.AddWithValue("@TeraziID", TeraziIDleri[CbTerazi.SelectedIndex]);
            rdr1 = cmd1.ExecuteReader();
            while (rdr1.Read())
            {
                // The ID becomes the item text; UrunKarti_Ac later reads it back as Text and reads
                // ItemCode as SubItems[1].
                ListViewItem lst = LvUrunler.Items.Add(rdr1["ID"].ToString());
                lst.SubItems.Add(rdr1["ItemCode"].ToString());
                lst.SubItems.Add(rdr1["Name1"].ToString());
                lst.SubItems.Add(rdr1["Name2"].ToString());
                lst.SubItems.Add(rdr1["Name3"].ToString());
                lst.SubItems.Add(rdr1["Price"].ToString());
                // UnitID kartın eşlemesiyle gösterilir: "4" tartılı, "10" adetli.
                string Birim = rdr1["UnitID"].ToString().Trim();
                // Any other code, for example "2", is shown as stored. The two labels come from
                // Msj017 and Msj018, so the texts must be loaded first.
                if (Birim == "4") Birim = Global.Msj017;
                else if (Birim == "10") Birim = Global.Msj018;
                lst.SubItems.Add(Birim);
                lst.SubItems.Add(rdr1["BarcodeType1"].ToString());
                lst.SubItems.Add(rdr1["Label1ID"].ToString());
                lst.SubItems.Add(rdr1["ValidDate"].ToString());
                lst.SubItems.Add(rdr1["TareValue"].ToString());
            }
            rdr1.Close();
            cnn1.Close();
        }

        //SEÇİLİ TERAZİNİN PLU SAYISI (kartın Yeni_SiraNo'su okur)
        private int PLU_Sayisi_Al(string TeraziID)
        {
            OkuBaglanti_Ac();
            cmd1.Connection = cnn1;
            cmd1.Parameters.Clear();
            cmd1.CommandText = "SELECT COUNT(*) FROM PLUTbl WHERE TeraziID=@TeraziID";
            cmd1.Parameters.AddWithValue("@TeraziID", TeraziID);
            // COUNT(*) always returns one row, so a scale with no PLUs gives 0; the 64-bit result
            // is narrowed by Convert.ToInt32.
            int Sayi = Convert.ToInt32(cmd1.ExecuteScalar());
            cnn1.Close();
            return Sayi;
        }

        /// <summary>
        /// Kartın okuduğu ortak değerleri hazırlar ve kartı açar. Kart kendi metinlerini aynı
        /// Global.MsjNNN alanlarına yazdığı için dönüşte bu formun metinleri yeniden okunur.
        /// </summary>
        private void UrunKarti_Ac(int Gonderen)
        {
            // Both callers have checked that SelectedIndex is at least 0, so the index is valid
            // here.
            Global.ScaleID = TeraziIDleri[CbTerazi.SelectedIndex];
            // The count is read fresh on every open, so it reflects any products added since the
            // last card was closed.
            Global.PLUSayisi = PLU_Sayisi_Al(Global.ScaleID);
            Global.Gonderen = Gonderen;
            if (Gonderen == 1)
            {
                // This runs only in edit mode, where BtnDuzelt_Click has already made sure a row
                // is selected.
                Global.GV00 = LvUrunler.SelectedItems[0].Text;
                Global.GV01 = LvUrunler.SelectedItems[0].SubItems[1].Text;
            }
            // ShowDialog ile açılan form kapanınca kendiliğinden atılmaz; burada atılır.
            DialogResult Sonuc;
            using (P13_UrunKarti frm1 = new P13_UrunKarti())
                Sonuc = frm1.ShowDialog();
            // The texts are reread whatever the result, because later message boxes and the unit
            // column take Msj017 to Msj021 from Global.
            Dil_Ayarlari_Al();
            if (Sonuc == DialogResult.OK)
                Urunleri_Listele();
        }

        //CLICK
        private void CbTerazi_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This also fires when Urunler_Load sets index 0, and that is how the first list is
            // filled.
            Urunleri_Listele();
        }

        private void BtnYeni_Click(object sender, EventArgs e)
        {
            // This happens when no active scale exists; Msj020 is the message text and Msj019 the
            // caption.
            if (CbTerazi.SelectedIndex < 0)
            {
                MessageBox.Show(Global.Msj020, Global.Msj019);
                return;
            }
            UrunKarti_Ac(0);
        }

        private void BtnDuzelt_Click(object sender, EventArgs e)
        {
            // Editing needs both a scale and a product row, because the row supplies GV00 and
            // GV01.
            if (CbTerazi.SelectedIndex < 0 || LvUrunler.SelectedItems.Count == 0)
            {
                MessageBox.Show(Global.Msj021, Global.Msj019);
                return;
            }
            UrunKarti_Ac(1);
        }

        private void LvUrunler_DoubleClick(object sender, EventArgs e)
        {
            // Double-click goes through the same checks as the button.
            BtnDuzelt_Click(sender, e);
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

        /// <summary>
        /// Placeholder texts such as "Msj002" stay until Dil_Ayarlari_Al replaces them on load; the
        /// column headers get only widths here.
        /// </summary>
        private void InitializeComponent()
        {
            this.PnUst = new System.Windows.Forms.Panel();
            this.LbTerazi = new System.Windows.Forms.Label();
            this.CbTerazi = new System.Windows.Forms.ComboBox();
            this.BtnYeni = new System.Windows.Forms.Button();
            this.BtnDuzelt = new System.Windows.Forms.Button();
            this.BtnKapat = new System.Windows.Forms.Button();
            this.LvUrunler = new System.Windows.Forms.ListView();
            this.Ch00 = new System.Windows.Forms.ColumnHeader();
            this.Ch01 = new System.Windows.Forms.ColumnHeader();
            this.Ch04 = new System.Windows.Forms.ColumnHeader();
            this.Ch05 = new System.Windows.Forms.ColumnHeader();
            this.Ch06 = new System.Windows.Forms.ColumnHeader();
            this.Ch07 = new System.Windows.Forms.ColumnHeader();
            this.Ch08 = new System.Windows.Forms.ColumnHeader();
            this.Ch09 = new System.Windows.Forms.ColumnHeader();
            this.Ch11 = new System.Windows.Forms.ColumnHeader();
            this.Ch15 = new System.Windows.Forms.ColumnHeader();
            this.Ch35 = new System.Windows.Forms.ColumnHeader();
            this.PnUst.SuspendLayout();
            this.SuspendLayout();
            // 
            // PnUst
            // 
            this.PnUst.Controls.Add(this.LbTerazi);
            this.PnUst.Controls.Add(this.CbTerazi);
            this.PnUst.Controls.Add(this.BtnYeni);
            this.PnUst.Controls.Add(this.BtnDuzelt);
            this.PnUst.Controls.Add(this.BtnKapat);
            this.PnUst.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnUst.Location = new System.Drawing.Point(0, 0);
            this.PnUst.Name = "PnUst";
            this.PnUst.Size = new System.Drawing.Size(900, 50);
            this.PnUst.TabIndex = 0;
            // 
            // LbTerazi
            // 
            this.LbTerazi.AutoSize = true;
            this.LbTerazi.Location = new System.Drawing.Point(8, 15);
            this.LbTerazi.Name = "LbTerazi";
            this.LbTerazi.Size = new System.Drawing.Size(60, 20);
            this.LbTerazi.TabIndex = 0;
            this.LbTerazi.Text = "Msj002";
            // 
            // CbTerazi
            // 
            this.CbTerazi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbTerazi.Location = new System.Drawing.Point(80, 11);
            this.CbTerazi.Name = "CbTerazi";
            this.CbTerazi.Size = new System.Drawing.Size(300, 28);
            this.CbTerazi.TabIndex = 1;
            this.CbTerazi.SelectedIndexChanged += new System.EventHandler(this.CbTerazi_SelectedIndexChanged);
            // 
            // BtnYeni
            // 
            this.BtnYeni.Location = new System.Drawing.Point(395, 5);
            this.BtnYeni.Name = "BtnYeni";
            this.BtnYeni.Size = new System.Drawing.Size(110, 40);
            this.BtnYeni.TabIndex = 2;
            this.BtnYeni.Text = "Msj003";
            this.BtnYeni.UseVisualStyleBackColor = true;
            this.BtnYeni.Click += new System.EventHandler(this.BtnYeni_Click);
            // 
            // BtnDuzelt
            // 
            this.BtnDuzelt.Location = new System.Drawing.Point(510, 5);
            this.BtnDuzelt.Name = "BtnDuzelt";
            this.BtnDuzelt.Size = new System.Drawing.Size(110, 40);
            this.BtnDuzelt.TabIndex = 3;
            this.BtnDuzelt.Text = "Msj004";
            this.BtnDuzelt.UseVisualStyleBackColor = true;
            this.BtnDuzelt.Click += new System.EventHandler(this.BtnDuzelt_Click);
            // 
            // BtnKapat
            // 
            this.BtnKapat.Location = new System.Drawing.Point(625, 5);
            this.BtnKapat.Name = "BtnKapat";
            this.BtnKapat.Size = new System.Drawing.Size(110, 40);
            this.BtnKapat.TabIndex = 4;
            this.BtnKapat.Text = "Msj005";
            this.BtnKapat.UseVisualStyleBackColor = true;
            this.BtnKapat.Click += new System.EventHandler(this.BtnKapat_Click);
            // 
            // LvUrunler
            // 
            this.LvUrunler.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Ch00, this.Ch01, this.Ch04, this.Ch05, this.Ch06, this.Ch07,
            this.Ch08, this.Ch09, this.Ch11, this.Ch15, this.Ch35});
            this.LvUrunler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LvUrunler.FullRowSelect = true;
            this.LvUrunler.GridLines = true;
            this.LvUrunler.HideSelection = false;
            this.LvUrunler.Location = new System.Drawing.Point(0, 50);
            this.LvUrunler.MultiSelect = false;
            this.LvUrunler.Name = "LvUrunler";
            this.LvUrunler.Size = new System.Drawing.Size(900, 450);
            this.LvUrunler.TabIndex = 5;
            this.LvUrunler.UseCompatibleStateImageBehavior = false;
            this.LvUrunler.View = System.Windows.Forms.View.Details;
            this.LvUrunler.DoubleClick += new System.EventHandler(this.LvUrunler_DoubleClick);
            this.Ch00.Width = 80;
            this.Ch01.Width = 130;
            this.Ch04.Width = 180;
            this.Ch05.Width = 120;
            this.Ch06.Width = 120;
            this.Ch07.Width = 80;
            this.Ch08.Width = 80;
            this.Ch09.Width = 80;
            this.Ch11.Width = 80;
            this.Ch15.Width = 80;
            this.Ch35.Width = 80;
            // 
            // P14_Urunler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.LvUrunler);
            this.Controls.Add(this.PnUst);
            this.Font = new System.Drawing.Font("Verdana", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Name = "P14_Urunler";
            this.Text = "Msj001";
            this.Load += new System.EventHandler(this.Urunler_Load);
            this.PnUst.ResumeLayout(false);
            this.PnUst.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
