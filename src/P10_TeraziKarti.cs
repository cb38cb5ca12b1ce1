/*
 * A modal WinForms dialog that adds, edits or deletes one scale record in a SQLite database and
 * creates the scale's hotkey rows. Static fields on Global carry data both ways: the database
 * path, the mode flag Gonderen, the selected scale's values and the localized message strings. On
 * load, the language file is read before the active-flag combo's index is set, because that
 * combo's items are added while reading it; the group list is loaded before a group is selected.
 * Saving runs in this order: validate the fields, reject a duplicate IP, then insert (allocating
 * an ID and then creating hotkeys) or update. The caller learns the outcome from DialogResult: OK
 * after a save or delete, No after close or Escape.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Xml;
using System.Collections.Generic; 
using System.Drawing.Drawing2D;
using System.Data.SQLite;

namespace DalvoLio
{
    public class P10_TeraziKarti : System.Windows.Forms.Form
    {
        private String bilgi;
        /// <summary>
        /// Hold the SQL text last built by a method; each method overwrites them before use, so
        /// they carry nothing between calls.
        /// </summary>
        private String SqlKomutu1 = null;
        private String SqlKomutu2 = null;
        private string VipNo;
        /// <summary>
        /// Group ID resolved from the combos at save time; 0 means no group is selected.
        /// </summary>
        private int YTerGrpID = 0;

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton BtnKaydet;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton BtnKapat;
        private System.Windows.Forms.ToolStripButton BtnSil;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox CbAktifmi;
        private System.Windows.Forms.Label L5;
        private System.Windows.Forms.TextBox TeraziAdi;
        private System.Windows.Forms.Label L1;
        private System.Windows.Forms.TextBox TeraziNo;
        private System.Windows.Forms.ComboBox CbTGrupAdi;
        private System.Windows.Forms.Label L3;
        private System.Windows.Forms.ComboBox CbTGrupID;
        private System.Windows.Forms.Label L2;
        private System.Windows.Forms.Button BtnDosyaAc;
        private System.Windows.Forms.TextBox TeraziVeriDosyasi;
        private System.Windows.Forms.Label L4;
        private System.Windows.Forms.OpenFileDialog Od1;
        private System.Windows.Forms.Button BtnTemizle;
        
        /// <summary>
        /// Read-side objects: OkuBaglanti_Ac replaces cnn1 and cmd1 on every call, so a caller must
        /// close rdr1 and cnn1 before calling it again, as SonSiraNo does between its two queries.
        /// </summary>
        private SQLiteConnection cnn1 = null;
        private SQLiteCommand cmd1 = null;
        private SQLiteDataReader rdr1 = null;
        private SQLiteTransaction trn1 = null;

        /// <summary>
        /// Write-side objects for insert, update, hotkey and log writes, each opened by
        /// YazBaglanti_Ac and closed by the method that opened it.
        /// </summary>
        private SQLiteConnection cnn2 = null;
        private SQLiteCommand cmd2 = null;
        private SQLiteDataReader rdr2 = null;
        private SQLiteTransaction trn2 = null;
        private System.ComponentModel.IContainer components = null;
        // One ToolTip serves both buttons' hovers and is disposed with the form.
        private readonly ToolTip tp = new ToolTip();

        public P10_TeraziKarti()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns with cnn1 open and cmd1 unbound; every caller must assign cmd1.Connection itself
        /// before running a command.
        /// </summary>
        private void OkuBaglanti_Ac()
        {
            String ConString;
            ConString = "Data Source=" + Global.DbFile;
            cnn1 = new SQLiteConnection(ConString);
            cmd1 = new SQLiteCommand();

            cnn1.Open();
        }

        /// <summary>
        /// Same contract as OkuBaglanti_Ac, for cnn2 and cmd2.
        /// </summary>
        private void YazBaglanti_Ac()
        {
            cnn2 = new SQLiteConnection("Data Source=" + Global.DbFile);
            cmd2 = new SQLiteCommand();
            cnn2.Open();
        }

        /// <summary>
        /// Returns the largest SIRA_NO, or 0 for an empty table. COUNT runs first so that MAX only
        /// runs when rows exist: MAX over no rows gives NULL, whose text is empty, and
        /// Convert.ToInt32 cannot parse an empty string. Example: rows with SIRA_NO 3 and 7 give a
        /// count of 2, then MAX returns 7.
        /// </summary>
        public int SonSiraNo()
        {
            int SonSira = 0;

            SqlKomutu1 = "SELECT COUNT (SIRA_NO) FROM TeraziTbl";
            OkuBaglanti_Ac();
            cmd1.Connection = cnn1;
            cmd1.Parameters.Clear();
            cmd1.CommandText = SqlKomutu1;
            rdr1 = cmd1.ExecuteReader();
            rdr1.Read();
            if (Convert.ToInt32(rdr1[0].ToString()) == 0)
            {
                SonSira = 0;
                rdr1.Close();
                cnn1.Close();
                return SonSira;
            }
            else
            {
                rdr1.Close();
                cnn1.Close();

                SqlKomutu1 = "SELECT MAX (SIRA_NO) FROM TeraziTbl";
                OkuBaglanti_Ac();
                cmd1.Connection = cnn1;
                cmd1.Parameters.Clear();
                cmd1.CommandText = SqlKomutu1;
                rdr1 = cmd1.ExecuteReader();
                while (rdr1.Read())
                {
                    SonSira = Convert.ToInt32(rdr1[0].ToString());
                }
                rdr1.Close();
                cnn1.Close();

                return SonSira;
            }
        }

        /// <summary>
        /// Next ID is MAX(ID)+1, or 1 when the table is empty, because a NULL maximum reads as an
        /// empty string. Example: highest ID 12 gives 13. The value is also left in
        /// Global.TeraziID.
        /// </summary>
        public int YeniTeraziID()
        {
            OkuBaglanti_Ac();
            cmd1.Connection = cnn1;
            cmd1.Parameters.Clear();
            Global.Sql_Komutu1 = "SELECT MAX (ID) FROM TeraziTbl";
            cmd1.CommandText = Global.Sql_Komutu1;
            rdr1 = cmd1.ExecuteReader();
            rdr1.Read();
            if (rdr1[0].ToString().Length == 0) { Global.TeraziID = 1; }
            else { Global.TeraziID = Convert.ToInt32(rdr1[0].ToString()) + 1; }
            rdr1.Close();
            cnn1.Close();
            return Global.TeraziID;
        }

        /// <summary>
        /// Looks up the main form by name and casts it, so a form named frmMain must be open.
        /// Setting DialogResult closes the modal dialog with No.
        /// </summary>
        private void BtnKapat_Click(object sender, System.EventArgs e)
        {
            frmMain frm = (frmMain)Application.OpenForms["frmMain"];
            frm.LbDurum.Visible = false;
            frm.LbIslem.Visible = false;
            this.DialogResult = DialogResult.No;
        }

        /// <summary>
        /// Returns true when another row already uses the IP. ScID "0" means a new record, so any
        /// row counts. Otherwise, the record with that ID is excluded, so saving an edit with its
        /// own unchanged IP does not count as a clash.
        /// </summary>
        public bool BenzerIpVarmi(string ScIP, string ScID)
        {
            bool SonucDeger = false;

            if (ScID == "0") { SqlKomutu1 = "SELECT COUNT(TERAZI_IPNO) FROM TeraziTbl WHERE TERAZI_IPNO=@ip"; }
            else { SqlKomutu1 = "SELECT COUNT(TERAZI_IPNO) FROM TeraziTbl WHERE TERAZI_IPNO=@ip AND ID!=@id"; }

            OkuBaglanti_Ac();
            cmd1.Connection = cnn1;
            cmd1.Parameters.Clear();
            cmd1.CommandText = SqlKomutu1;
            cmd1.Parameters.AddWithValue("@ip", ScIP);
            if (ScID != "0") cmd1.Parameters.AddWithValue("@id", ScID);
            rdr1 = cmd1.ExecuteReader();
            rdr1.Read();
            if (Convert.ToInt32(rdr1[0].ToString()) != 0) { SonucDeger = true; }
            rdr1.Close();
            cnn1.Close();
            return SonucDeger;
        }

        /// <summary>
        /// Same MAX+1 pattern on HotkeyTbl.SiraNo: an empty table gives 1, and a highest value of
        /// 224 gives 225.
        /// </summary>
        public int YeniHotkeyID()
        {
            OkuBaglanti_Ac();
            cmd1.Connection = cnn1;
            cmd1.Parameters.Clear();
            Global.Sql_Komutu1 = "SELECT MAX (SiraNo) FROM HotkeyTbl";
            cmd1.CommandText = Global.Sql_Komutu1;
            rdr1 = cmd1.ExecuteReader();
            rdr1.Read();
            int MyID;
            if (rdr1[0].ToString().Length == 0) { MyID = 1; }
            else { MyID = Convert.ToInt32(rdr1[0].ToString()) + 1; }
            rdr1.Close();
            cnn1.Close();
            return MyID;
        }

        /// <summary>
        /// Creates the key slots of a newly added scale inside one transaction on cnn2, each with
        /// PLU "0" and empty text. A failed insert shows a message and the loop continues, and the
        /// commit still runs, so the rows that did succeed are kept.
        /// </summary>
        private void HotKey_Olustur(string YTeraziID)
        {
            string SqlKomutu;
            string SPlu = "0";
            string SerbestMetin = "";
            YazBaglanti_Ac();
            cmd2.Connection = cnn2;
            trn2 = cnn2.BeginTransaction();
            cmd2.Transaction = trn2;

            // J runs from 1 through 224, giving 224 slots numbered from 1.
            for (int J = 1; J < 225; J++)
            {
                SqlKomutu = "INSERT INTO HotkeyTbl VALUES('" + YTeraziID + "','" + J.ToString() + "','" + SPlu + "','" + SerbestMetin + "')";
                try
                {
                    cmd2.Parameters.Clear();
                    cmd2.CommandText = SqlKomutu;
                    cmd2.ExecuteNonQuery();
                }
                catch (Exception Hata)
                {
                    MessageBox.Show(Global.Msj017, Hata.Message);
                }
            }
            trn2.Commit();
            cnn2.Close();
        }

        /// <summary>
        /// Validation order is name, IP, then active flag. The first failing check shows its
        /// message, focuses the field and leaves the dialog open.
        /// </summary>
        private void BtnKaydet_Click(object sender, System.EventArgs e)
        {
            if (TeraziAdi.Text.Trim().Length == 0)
            {
                // Terazi Adi bilgisi girmelisiniz.
                MessageBox.Show(Global.Msj016, Global.Msj015, MessageBoxButtons.OK, MessageBoxIcon.Error);
                TeraziAdi.Focus();
            }
            else if (TeraziNo.Text.Trim().Length < 7)
            {
                MessageBox.Show(Global.Msj017, Global.Msj015, MessageBoxButtons.OK, MessageBoxIcon.Error);
                TeraziNo.Focus();
            }
            else if (CbAktifmi.SelectedIndex < 0)
            {
                // Aktifmi seçimi gerekli.
                MessageBox.Show(Global.Msj018, Global.Msj015, MessageBoxButtons.OK, MessageBoxIcon.Error);
                CbAktifmi.Focus();
            }
            else
            {
                // Gonderen 0 adds a new scale. Any other value updates the record whose ID is in
                // Global.ScaleID.
                if (Global.Gonderen == 0)
                {
                    if (BenzerIpVarmi(TeraziNo.Text.Trim(), "0"))
                    {
                        MessageBox.Show(Global.Msj019, Global.Msj015, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        TeraziNo.Focus();
                        return;
                    }

                    // The ID is taken before the insert and is written into the SQL text as a
                    // literal.
                    int MyScaleID = YeniTeraziID();
                    // CbTGrupID is a hidden combo that GruplariListele fills row for row alongside
                    // CbTGrupAdi, so the same index gives the group's ID. Example: names [A, B]
                    // with IDs [3, 5]; choosing B, index 1, gives 5.
                    if (CbTGrupAdi.SelectedIndex < 0) YTerGrpID = 0;
                    else YTerGrpID = Convert.ToInt32(CbTGrupID.Items[CbTGrupAdi.SelectedIndex].ToString());

                    // This is assigned before the insert runs, so it holds the new IP even when
                    // the insert below fails.
                    Global.ScaleIP = TeraziNo.Text.Trim();
                    // Girilen Teraziyi Sisteme ekle ve Hotkeylerini kaydet
                    SqlKomutu2 = "INSERT INTO TeraziTbl VALUES('" + MyScaleID.ToString() + "'" +
                        ",'" + CbAktifmi.SelectedIndex.ToString() + "',@adi,@ipno" +
                        ",'" + YTerGrpID.ToString() + "',@dosya)";

                    // The positional VALUES list above relies on TeraziTbl's column order: ID,
                    // active index, name, IP, group ID, data file. Only the three text fields are
                    // passed as parameters.
                    YazBaglanti_Ac();
                    cmd2.Connection = cnn2;
                    trn2 = cnn2.BeginTransaction();
                    cmd2.Transaction = trn2;
                    try
                    {
                        cmd2.Parameters.Clear();
                        cmd2.CommandText = SqlKomutu2;
                        cmd2.Parameters.AddWithValue("@adi", TeraziAdi.Text.Trim());
                        cmd2.Parameters.AddWithValue("@ipno", TeraziNo.Text.Trim());
                        cmd2.Parameters.AddWithValue("@dosya", TeraziVeriDosyasi.Text.Trim());
                        cmd2.ExecuteNonQuery();
                    }
                    catch (Exception Hata)
                    {
                        // Nothing is saved and the dialog stays open.
                        trn2.Rollback();
                        cnn2.Close();
                        MessageBox.Show(Hata.Message, Global.Msj015, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    trn2.Commit();
                    cnn2.Close();

                    // Hotkeys are created only after the scale row is committed, in their own
                    // transaction. If that step fails, the scale row stays.
                    HotKey_Olustur(MyScaleID.ToString());
                }
                else
                {
                    // In edit mode, the record's own ID is passed so that its current IP is not
                    // reported as a duplicate.
                    if (BenzerIpVarmi(TeraziNo.Text.Trim(), Global.ScaleID))
                    {
                        MessageBox.Show(Global.Msj019, Global.Msj015, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        TeraziNo.Focus();
                        return;
                    }

                    if (CbTGrupAdi.SelectedIndex < 0) YTerGrpID = 0;
                    else YTerGrpID = Convert.ToInt32(CbTGrupID.Items[CbTGrupAdi.SelectedIndex].ToString());
                    // Girilen Teraziyi kaydet
                    SqlKomutu2 = "UPDATE TeraziTbl SET TERAZI_ADI=@adi,TERAZI_IPNO=@ipno,AKTIFMI='" + CbAktifmi.SelectedIndex.ToString() + "',GRPID='" + YTerGrpID.ToString() + "',VERIDOSYASI=@dosya WHERE ID=@id";
                    // The UPDATE built above writes the active index and the group ID as literals
                    // and the rest through parameters, matching by @id = Global.ScaleID.
                    YazBaglanti_Ac();
                    cmd2.Connection = cnn2;
                    trn2 = cnn2.BeginTransaction();
                    cmd2.Transaction = trn2;

                    try
                    {
                        cmd2.Parameters.Clear();
                        cmd2.CommandText = SqlKomutu2;
                        cmd2.Parameters.AddWithValue("@adi", TeraziAdi.Text.Trim());
                        cmd2.Parameters.AddWithValue("@ipno", TeraziNo.Text.Trim());
                        cmd2.Parameters.AddWithValue("@dosya", TeraziVeriDosyasi.Text);
                        cmd2.Parameters.AddWithValue("@id", Global.ScaleID);
                        cmd2.ExecuteNonQuery();
                    }
                    catch (Exception Hata)
                    {
                        // Nothing is saved and the dialog stays open.
                        trn2.Rollback();
                        cnn2.Close();
                        MessageBox.Show(Hata.Message, Global.Msj015, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    trn2.Commit();
                    cnn2.Close();
                }

                // Reached only when every check passed and the write committed. Every earlier
                // return leaves the dialog open.
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Focused fields turn yellow and return to white on Leave.
        /// </summary>
        private void TeraziAdi_Enter(object sender, System.EventArgs e)
        {
            TeraziAdi.BackColor = Color.Yellow;
        }

        /// <summary>
        /// Enter moves through name, IP, active flag and back to name. Escape closes the dialog
        /// with No.
        /// </summary>
        private void TeraziAdi_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter) TeraziNo.Focus();
            if (e.KeyChar == (char)Keys.Escape) this.DialogResult = DialogResult.No;
        }

        private void TeraziAdi_Leave(object sender, System.EventArgs e)
        {
            TeraziAdi.BackColor = Color.White;
        }

        private void TeraziNo_Enter(object sender, System.EventArgs e)
        {
            TeraziNo.BackColor = Color.Yellow;
        }

        private void TeraziNo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter) CbAktifmi.Focus();
            if (e.KeyChar == (char)Keys.Escape) this.DialogResult = DialogResult.No;
        }

        private void TeraziNo_Leave(object sender, System.EventArgs e)
        {
            TeraziNo.BackColor = Color.White;
        }

        /// <summary>
        /// Button2 makes "No" the default answer. The record removed is the one whose ID is in
        /// Global.GV00, not Global.ScaleID.
        /// </summary>
        private void BtnSil_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show("Terazi Tanımlaması\nSilinsin mi?", "UYARI !", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;

            OkuBaglanti_Ac();
            cmd1.Connection = cnn1;
            trn1 = cnn1.BeginTransaction();
            cmd1.Transaction = trn1;

            // Hotkeys are deleted first and the scale row second, both on trn1, so the single
            // commit applies the two deletes together.
            SqlKomutu1 = "DELETE FROM HotkeyTbl WHERE TeraziID=@id";
            cmd1.Parameters.Clear();
            cmd1.CommandText = SqlKomutu1;
            cmd1.Parameters.AddWithValue("@id", Global.GV00);
            cmd1.ExecuteNonQuery();

            SqlKomutu1 = "DELETE FROM TeraziTbl WHERE ID=@id";
            cmd1.Parameters.Clear();
            cmd1.CommandText = SqlKomutu1;
            cmd1.Parameters.AddWithValue("@id", Global.GV00);
            cmd1.ExecuteNonQuery();

            trn1.Commit();
            cnn1.Close();

            // Logging opens its own connections, so it runs only after cnn1 is committed and
            // closed. It runs only when Global.LogK is "1".
            if (Global.LogK == "1") LogKaydet(TeraziNo.Text.Trim() + " IP Numaralı Terazi Silindi.");
            this.DialogResult = DialogResult.OK;
        }

        private void CbAktifmi_Enter(object sender, System.EventArgs e)
        {
            CbAktifmi.BackColor = Color.Yellow;
        }

        private void CbAktifmi_Leave(object sender, System.EventArgs e)
        {
            CbAktifmi.BackColor = Color.White;
        }

        private void CbAktifmi_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // F2 in any of the three input fields runs the same save as the button.
            if (e.KeyCode == Keys.F2) BtnKaydet_Click(sender, e);
        }

        private void CbAktifmi_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter) TeraziAdi.Focus();
            if (e.KeyChar == (char)Keys.Escape) this.DialogResult = DialogResult.No;
        }

        private void TeraziAdi_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2) BtnKaydet_Click(sender, e);
        }

        private void TeraziNo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2) BtnKaydet_Click(sender, e);
        }

        /// <summary>
        /// The new log number is the current row count plus one. Example: 41 rows give "42". The
        /// number is also stored in Global.LogSira.
        /// </summary>
        public String YeniLogNo()
        {
            OkuBaglanti_Ac();
            cmd1.Connection = cnn1;
            cmd1.Parameters.Clear();
            Global.Sql_Komutu1 = "SELECT Count(LogNo) FROM LogTbl";
            cmd1.CommandText = Global.Sql_Komutu1;
            rdr1 = cmd1.ExecuteReader();
            rdr1.Read();
            Global.LogSira = Convert.ToInt32(rdr1[0].ToString()) + 1;
            String Deger = Global.LogSira.ToString();
            rdr1.Close();
            cnn1.Close();
            return Deger;
        }

        /// <summary>
        /// Returns the index of the last group name that equals GID after trimming, or 0 when none
        /// matches, so an unknown name selects the first group.
        /// </summary>
        public int SecSiraID(String GID)
        {
            int Sayi = 0;
            for (int k = 0; k < CbTGrupAdi.Items.Count; k++)
            {
                if (CbTGrupAdi.Items[k].ToString().Trim() == GID) Sayi = k;
            }
            return Sayi;
        }

        /// <summary>
        /// Gets the log number on the read connection before opening the write connection. The date
        /// is written as dd.MM.yyyy and the time as HH:mm:ss. The commit runs even after a caught
        /// failure.
        /// </summary>
        private void LogKaydet(String GIslem)
        {
            String MyLogNo, GTarih, GSaat;

            MyLogNo = YeniLogNo();
            GTarih = DateTime.Now.ToString("dd.MM.yyyy");
            GSaat = DateTime.Now.ToString("HH:mm:ss");

            YazBaglanti_Ac();
            cmd2.Connection = cnn2;
            trn2 = cnn2.BeginTransaction();
            cmd2.Transaction = trn2;

            Global.SqlLog = "INSERT INTO LogTbl VALUES('" + MyLogNo + "','" + GTarih + "','" + GSaat + "',@islem)";
            try
            {
                cmd2.Parameters.Clear();
                cmd2.CommandText = Global.SqlLog;
                cmd2.Parameters.AddWithValue("@islem", GIslem);
                cmd2.ExecuteNonQuery();
                Application.DoEvents();
            }
            catch (Exception Hata)
            {
                MessageBox.Show(Hata.ToString());
            }

            trn2.Commit();
            cnn2.Close();
        }

        /// <summary>
        /// The picker starts in the executable's folder. Cancelling leaves the current path
        /// unchanged.
        /// </summary>
        private void BtnDosyaAc_Click(object sender, EventArgs e)
        {
            string myFolder = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
            Od1.InitialDirectory = myFolder;
            if (Od1.ShowDialog() == DialogResult.OK) TeraziVeriDosyasi.Text = Od1.FileName;
        }

        /// <summary>
        /// Clearing the selection makes the next save store group 0.
        /// </summary>
        private void BtnTemizle_Click(object sender, EventArgs e)
        {
            CbTGrupAdi.SelectedIndex = -1;
        }

        /// <summary>
        /// The tooltip text comes from the language file loaded in Dil_Ayarlari_Al.
        /// </summary>
        private void BtnTemizle_MouseHover(object sender, EventArgs e)
        {
            tp.SetToolTip(this.BtnTemizle, Global.Msj011);// "Seçimleri Sil"
        }

        private void BtnDosyaAc_MouseHover(object sender, EventArgs e)
        {
            tp.SetToolTip(this.BtnDosyaAc, Global.Msj012); //"Veri Dosyası Aç"
        }

        /// <summary>
        /// Clearing both combos removes the designer's placeholder items. Adding ID and name from
        /// the same row, in ID order, keeps index i in one combo paired with index i in the other.
        /// </summary>
        private void GruplariListele()
        {
            CbTGrupID.Items.Clear();
            CbTGrupAdi.Items.Clear();

            OkuBaglanti_Ac();
            cmd1.Connection = cnn1;
            cmd1.Parameters.Clear();

            String SiraKomut = "SELECT * FROM TeraziGrupTbl ORDER BY ID";
            cmd1.CommandText = SiraKomut;
            rdr1 = cmd1.ExecuteReader();

            while (rdr1.Read())
            {
                CbTGrupID.Items.Add(rdr1["ID"].ToString().Trim());
                CbTGrupAdi.Items.Add(rdr1["TERGRUPADI"].ToString().Trim());
            }

            rdr1.Close();
            cnn1.Close();
        }

        /// <summary>
        /// Copies messages Msj001 to Msj021 from each P10_Messages element into Global, so when
        /// there are several such elements the last one wins. A missing child element makes its
        /// indexer return null and the read throws.
        /// </summary>
        private void Dil_Ayarlari_Al()
        {
            XmlDocument xDoc = new XmlDocument();
            // With no resolver, external DTDs and entities referenced by the file are not fetched.
            xDoc.XmlResolver = null;
            xDoc.Load(Global.DilDosyasi);

            XmlNodeList Msjs = xDoc.GetElementsByTagName("P10_Messages");
            foreach (XmlNode node in Msjs)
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
                Global.Msj016 = node["Msj016"].InnerText;
                Global.Msj017 = node["Msj017"].InnerText;
                Global.Msj018 = node["Msj018"].InnerText;
                Global.Msj019 = node["Msj019"].InnerText;
                Global.Msj020 = node["Msj020"].InnerText;
                Global.Msj021 = node["Msj021"].InnerText;
            }

            this.Text = Global.Msj001;
            L1.Text = Global.Msj002;
            L2.Text = Global.Msj003;
            L3.Text = Global.Msj004;
            L4.Text = Global.Msj005;
            L5.Text = Global.Msj006;
            BtnKaydet.Text = Global.Msj007;
            BtnKapat.Text = Global.Msj010;
            BtnSil.Text = Global.Msj009;

            // Item order defines the stored flag: index 0 is Msj013 and index 1 is Msj014, and the
            // saved AKTIFMI value is that index. Load calls this once, so the items are not
            // duplicated.
            CbAktifmi.Items.Add(Global.Msj013);
            CbAktifmi.Items.Add(Global.Msj014);
        }

        /// <summary>
        /// Reads the language file first, because the CbAktifmi items exist only after that. Lists
        /// groups next, because selecting a group needs the filled list.
        /// </summary>
        private void TeraziKarti_Load(object sender, System.EventArgs e)
        {
            Dil_Ayarlari_Al();
            GruplariListele();
            // Only Gonderen 1 pre-fills the fields from the Global scale values. The stored active
            // flag text is converted back into a combo index, such as "1" to index 1.
            if (Global.Gonderen == 1)
            {
                TeraziAdi.Text = Global.ScaleName;
                TeraziNo.Text = Global.ScaleIP;
                TeraziVeriDosyasi.Text = Global.ScaleDataFile;
                CbAktifmi.SelectedIndex = Convert.ToInt32(Global.Aktifmi);
                // A group ID of "0" means no group, so the combo stays empty. Otherwise, the group
                // is selected by matching its name.
                if (Global.ScaleGrupID != "0") CbTGrupAdi.SelectedIndex = SecSiraID(Global.ScaleGrupName);
                BtnKaydet.Text = Global.Msj007;
            }
            else CbAktifmi.SelectedIndex = 0;
            TeraziAdi.Focus();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // tp is created in a field initializer rather than added to components, so it must be
            // disposed here separately.
            if (disposing) tp.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P10_TeraziKarti));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.BtnKaydet = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.BtnKapat = new System.Windows.Forms.ToolStripButton();
            this.BtnSil = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.BtnTemizle = new System.Windows.Forms.Button();
            this.BtnDosyaAc = new System.Windows.Forms.Button();
            this.TeraziVeriDosyasi = new System.Windows.Forms.TextBox();
            this.L4 = new System.Windows.Forms.Label();
            this.L2 = new System.Windows.Forms.Label();
            this.CbTGrupID = new System.Windows.Forms.ComboBox();
            this.CbTGrupAdi = new System.Windows.Forms.ComboBox();
            this.L3 = new System.Windows.Forms.Label();
            this.CbAktifmi = new System.Windows.Forms.ComboBox();
            this.L5 = new System.Windows.Forms.Label();
            this.TeraziAdi = new System.Windows.Forms.TextBox();
            this.L1 = new System.Windows.Forms.Label();
            this.TeraziNo = new System.Windows.Forms.TextBox();
            this.Od1 = new System.Windows.Forms.OpenFileDialog();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Font = new System.Drawing.Font("Verdana", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BtnKaydet,
            this.toolStripSeparator9,
            this.BtnSil,
            this.BtnKapat});
            this.toolStrip1.Location = new System.Drawing.Point(0, 179);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(548, 42);
            this.toolStrip1.TabIndex = 15;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // BtnKaydet
            // 
            this.BtnKaydet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnKaydet.Image = ((System.Drawing.Image)(resources.GetObject("BtnKaydet.Image")));
            this.BtnKaydet.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnKaydet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnKaydet.Name = "BtnKaydet";
            this.BtnKaydet.Size = new System.Drawing.Size(28, 39);
            this.BtnKaydet.Text = "Kaydet";
            this.BtnKaydet.Click += new System.EventHandler(this.BtnKaydet_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.AutoSize = false;
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(100, 42);
            // 
            // BtnKapat
            // 
            this.BtnKapat.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.BtnKapat.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnKapat.Image = ((System.Drawing.Image)(resources.GetObject("BtnKapat.Image")));
            this.BtnKapat.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnKapat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnKapat.Name = "BtnKapat";
            this.BtnKapat.Size = new System.Drawing.Size(32, 39);
            this.BtnKapat.Text = "Kapat";
            this.BtnKapat.Click += new System.EventHandler(this.BtnKapat_Click);
            // 
            // BtnSil
            // 
            this.BtnSil.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.BtnSil.Name = "BtnSil";
            this.BtnSil.Size = new System.Drawing.Size(40, 39);
            this.BtnSil.Text = "Sil";
            this.BtnSil.Click += new System.EventHandler(this.BtnSil_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.groupBox1.Controls.Add(this.BtnTemizle);
            this.groupBox1.Controls.Add(this.BtnDosyaAc);
            this.groupBox1.Controls.Add(this.TeraziVeriDosyasi);
            this.groupBox1.Controls.Add(this.L4);
            this.groupBox1.Controls.Add(this.L2);
            this.groupBox1.Controls.Add(this.CbTGrupID);
            this.groupBox1.Controls.Add(this.CbTGrupAdi);
            this.groupBox1.Controls.Add(this.L3);
            this.groupBox1.Controls.Add(this.CbAktifmi);
            this.groupBox1.Controls.Add(this.L5);
            this.groupBox1.Controls.Add(this.TeraziAdi);
            this.groupBox1.Controls.Add(this.L1);
            this.groupBox1.Controls.Add(this.TeraziNo);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox1.ForeColor = System.Drawing.Color.Blue;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(548, 178);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            // 
            // BtnTemizle
            // 
            this.BtnTemizle.AutoSize = true;
            this.BtnTemizle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnTemizle.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BtnTemizle.Image = ((System.Drawing.Image)(resources.GetObject("BtnTemizle.Image")));
            this.BtnTemizle.Location = new System.Drawing.Point(478, 74);
            this.BtnTemizle.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.BtnTemizle.Name = "BtnTemizle";
            this.BtnTemizle.Size = new System.Drawing.Size(34, 27);
            this.BtnTemizle.TabIndex = 28;
            this.BtnTemizle.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.BtnTemizle.UseVisualStyleBackColor = true;
            this.BtnTemizle.Click += new System.EventHandler(this.BtnTemizle_Click);
            this.BtnTemizle.MouseHover += new System.EventHandler(this.BtnTemizle_MouseHover);
            // 
            // BtnDosyaAc
            // 
            this.BtnDosyaAc.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BtnDosyaAc.Image = ((System.Drawing.Image)(resources.GetObject("BtnDosyaAc.Image")));
            this.BtnDosyaAc.Location = new System.Drawing.Point(511, 110);
            this.BtnDosyaAc.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.BtnDosyaAc.Name = "BtnDosyaAc";
            this.BtnDosyaAc.Size = new System.Drawing.Size(27, 24);
            this.BtnDosyaAc.TabIndex = 27;
            this.BtnDosyaAc.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.BtnDosyaAc.UseVisualStyleBackColor = true;
            this.BtnDosyaAc.Click += new System.EventHandler(this.BtnDosyaAc_Click);
            this.BtnDosyaAc.MouseHover += new System.EventHandler(this.BtnDosyaAc_MouseHover);
            // 
            // TeraziVeriDosyasi
            // 
            this.TeraziVeriDosyasi.Font = new System.Drawing.Font("Verdana", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TeraziVeriDosyasi.Location = new System.Drawing.Point(174, 108);
            this.TeraziVeriDosyasi.Margin = new System.Windows.Forms.Padding(4);
            this.TeraziVeriDosyasi.MaxLength = 500;
            this.TeraziVeriDosyasi.Name = "TeraziVeriDosyasi";
            this.TeraziVeriDosyasi.Size = new System.Drawing.Size(334, 28);
            this.TeraziVeriDosyasi.TabIndex = 25;
            // 
            // L4
            // 
            this.L4.AutoSize = true;
            this.L4.Font = new System.Drawing.Font("Verdana", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.L4.ForeColor = System.Drawing.Color.Black;
            this.L4.Location = new System.Drawing.Point(5, 111);
            this.L4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.L4.Name = "L4";
            this.L4.Size = new System.Drawing.Size(114, 20);
            this.L4.TabIndex = 26;
            this.L4.Text = "Veri Dosyası";
            // 
            // L2
            // 
            this.L2.AutoSize = true;
            this.L2.Font = new System.Drawing.Font("Verdana", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.L2.ForeColor = System.Drawing.Color.Black;
            this.L2.Location = new System.Drawing.Point(5, 44);
            this.L2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.L2.Name = "L2";
            this.L2.Size = new System.Drawing.Size(112, 20);
            this.L2.TabIndex = 24;
            this.L2.Text = "Terazi Ip No";
            // 
            // CbTGrupID
            // 
            this.CbTGrupID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbTGrupID.FormattingEnabled = true;
            this.CbTGrupID.Items.AddRange(new object[] {
            "Evet",
            "Hayır"});
            this.CbTGrupID.Location = new System.Drawing.Point(372, 147);
            this.CbTGrupID.Name = "CbTGrupID";
            this.CbTGrupID.Size = new System.Drawing.Size(102, 26);
            this.CbTGrupID.TabIndex = 23;
            this.CbTGrupID.Visible = false;
            // 
            // CbTGrupAdi
            // 
            this.CbTGrupAdi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbTGrupAdi.FormattingEnabled = true;
            this.CbTGrupAdi.Items.AddRange(new object[] {
            "Evet",
            "Hayır"});
            this.CbTGrupAdi.Location = new System.Drawing.Point(174, 75);
            this.CbTGrupAdi.Name = "CbTGrupAdi";
            this.CbTGrupAdi.Size = new System.Drawing.Size(300, 26);
            this.CbTGrupAdi.TabIndex = 22;
            // 
            // L3
            // 
            this.L3.AutoSize = true;
            this.L3.Font = new System.Drawing.Font("Verdana", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.L3.ForeColor = System.Drawing.Color.Black;
            this.L3.Location = new System.Drawing.Point(5, 74);
            this.L3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.L3.Name = "L3";
            this.L3.Size = new System.Drawing.Size(62, 20);
            this.L3.TabIndex = 21;
            this.L3.Text = "Grubu";
            // 
            // CbAktifmi
            // 
            this.CbAktifmi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbAktifmi.FormattingEnabled = true;
            this.CbAktifmi.Location = new System.Drawing.Point(174, 144);
            this.CbAktifmi.Name = "CbAktifmi";
            this.CbAktifmi.Size = new System.Drawing.Size(102, 26);
            this.CbAktifmi.TabIndex = 20;
            this.CbAktifmi.Enter += new System.EventHandler(this.CbAktifmi_Enter);
            this.CbAktifmi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbAktifmi_KeyDown);
            this.CbAktifmi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CbAktifmi_KeyPress);
            this.CbAktifmi.Leave += new System.EventHandler(this.CbAktifmi_Leave);
            // 
            // L5
            // 
            this.L5.AutoSize = true;
            this.L5.Font = new System.Drawing.Font("Verdana", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.L5.ForeColor = System.Drawing.Color.Black;
            this.L5.Location = new System.Drawing.Point(5, 145);
            this.L5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.L5.Name = "L5";
            this.L5.Size = new System.Drawing.Size(86, 20);
            this.L5.TabIndex = 19;
            this.L5.Text = "Aktif mi?";
            // 
            // TeraziAdi
            // 
            this.TeraziAdi.Font = new System.Drawing.Font("Verdana", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TeraziAdi.Location = new System.Drawing.Point(174, 8);
            this.TeraziAdi.Margin = new System.Windows.Forms.Padding(4);
            this.TeraziAdi.MaxLength = 64;
            this.TeraziAdi.Name = "TeraziAdi";
            this.TeraziAdi.Size = new System.Drawing.Size(300, 28);
            this.TeraziAdi.TabIndex = 1;
            this.TeraziAdi.Enter += new System.EventHandler(this.TeraziAdi_Enter);
            this.TeraziAdi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TeraziAdi_KeyDown);
            this.TeraziAdi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TeraziAdi_KeyPress);
            this.TeraziAdi.Leave += new System.EventHandler(this.TeraziAdi_Leave);
            // 
            // L1
            // 
            this.L1.AutoSize = true;
            this.L1.Font = new System.Drawing.Font("Verdana", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.L1.ForeColor = System.Drawing.Color.Black;
            this.L1.Location = new System.Drawing.Point(5, 13);
            this.L1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.L1.Name = "L1";
            this.L1.Size = new System.Drawing.Size(92, 20);
            this.L1.TabIndex = 18;
            this.L1.Text = "Terazi Adı";
            // 
            // TeraziNo
            // 
            this.TeraziNo.Font = new System.Drawing.Font("Verdana", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TeraziNo.Location = new System.Drawing.Point(174, 41);
            this.TeraziNo.Margin = new System.Windows.Forms.Padding(4);
            this.TeraziNo.MaxLength = 15;
            this.TeraziNo.Name = "TeraziNo";
            this.TeraziNo.Size = new System.Drawing.Size(224, 28);
            this.TeraziNo.TabIndex = 2;
            this.TeraziNo.Enter += new System.EventHandler(this.TeraziNo_Enter);
            this.TeraziNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TeraziNo_KeyDown);
            this.TeraziNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TeraziNo_KeyPress);
            this.TeraziNo.Leave += new System.EventHandler(this.TeraziNo_Leave);
            // 
            // Od1
            // 
            this.Od1.DefaultExt = "*.*";
            this.Od1.Filter = "Tüm Dosyalar (*.*)|*.*|Aclas PLU Dosyası (*.plu)|*.plu|Metin Dosyası (*.txt)|*.txt";
            this.Od1.Title = "PLU Dosyası Seç";
            // 
            // P10_TeraziKarti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.CadetBlue;
            this.ClientSize = new System.Drawing.Size(548, 221);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "P10_TeraziKarti";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Terazi Bilgileri";
            this.Load += new System.EventHandler(this.TeraziKarti_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
