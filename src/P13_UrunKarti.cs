/*
 * Adds or edits one product row in the SQLite table PLUTbl, always scoped to the current scale
 * through Global.ScaleID. On load the form takes its captions from the language XML and its
 * settings from the general-settings XML. If Global.Gonderen is 1 it then fills the fields from
 * the row whose ID is Global.GV00; otherwise it opens as an empty card. Enter moves focus through
 * the fields across both tabs, Escape closes the card and F2 saves. Saving checks the required
 * fields and builds the column strings V00 to V60, then checks per scale that ID and ItemCode are
 * not already taken, using the read connection. It then inserts a full row, or updates eleven
 * columns, inside a transaction on the write connection.
 */
using System;
using System.Data.SQLite;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace DalvoLio
{
    public partial class P13_UrunKarti : Form
    {
        /// <summary>
        /// BarHane takes the integer "Tamamla" value read by Ayarlari_Al.
        /// </summary>
        int BarHane, S08, B08, A08;
        string SqlKomutu1, SqlKomutu2;
        string V00, V01, V02, V03, V04, V05, V06, V07, V08, V09;
        string V10, V11, V12, V13, V14, V15, V16, V17, V18, V19;
        string V20, V21, V22, V23, V24, V25, V26, V27, V28, V29;
        string V30, V31, V32, V33, V34, V35, V36, V37, V38, V39;
        string V40, AlanAyiraci, DisVeriDosyasi, Ondalik, TM08;
        string VM08, W08, Q08, V41, V42, V43, V44, V45, V46, V47;
        string V48, V49, V50, V51, V52, V53, V54, V55, V56, V57;
        string V58, V59, V60;

        /// <summary>
        /// Two separate sets: cnn1/cmd1/rdr1 serve the duplicate checks and reads, and
        /// cnn2/cmd2/trn2 serve the writes. Each call to an open method replaces the previous
        /// objects, and every caller closes its own connection when done.
        /// </summary>
        SQLiteConnection cnn1 = null;
        SQLiteCommand cmd1 = null;
        SQLiteDataReader rdr1 = null;
        SQLiteTransaction trn1 = null;
        SQLiteConnection cnn2 = null;
        SQLiteCommand cmd2 = null;
        SQLiteDataReader rdr2 = null;
        SQLiteTransaction trn2 = null;

        public P13_UrunKarti()
        {
            InitializeComponent();
        }

        //DATABASE_____________________________________________________________________________________________________________
        private void OkuBaglanti_Ac()
        {
            // Opens a new connection to the file in Global.DbFile. The caller must still assign
            // cmd1.Connection and close cnn1 itself.
            cnn1 = new SQLiteConnection("Data Source=" + Global.DbFile);
            cmd1 = new SQLiteCommand();
            cnn1.Open();
        }
        private void YazBaglanti_Ac()
        {
            // Works like OkuBaglanti_Ac but for the write objects. A transaction is begun on cnn2
            // only after this call.
            cnn2 = new SQLiteConnection("Data Source=" + Global.DbFile);
            cmd2 = new SQLiteCommand();
            cnn2.Open();
        }

        //KEY PRESS---------------------------------------------------------------------------------------------------------
        private void UrunKarti_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape goes through the same close path as the close button, so the main form's
            // status labels are also hidden.
            if (e.KeyChar == (char)Keys.Escape)
                BtnKapat_Click(sender, e);
        }
        /// <summary>
        /// Enter moves focus along a fixed chain: Pb00, Pb01, Pb04, Pb05, Pb06, Pb07, then over to
        /// the second tab through Pb08, Pb09, Pb11, Pb15, Pb35, and back to Pb00. Escape in any
        /// field closes the card.
        /// </summary>
        private void Pb00_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter) Pb01.Focus();
            if (e.KeyChar == (char)Keys.Escape) BtnKapat_Click(sender, e);
        }
        private void Pb01_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter) Pb04.Focus();
            if (e.KeyChar == (char)Keys.Escape) BtnKapat_Click(sender, e);
        }
        private void Pb04_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter) Pb05.Focus();
            if (e.KeyChar == (char)Keys.Escape) BtnKapat_Click(sender, e);
        }
        private void Pb05_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter) Pb06.Focus();
            if (e.KeyChar == (char)Keys.Escape) BtnKapat_Click(sender, e);
        }
        private void Pb06_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter) Pb07.Focus();
            if (e.KeyChar == (char)Keys.Escape) BtnKapat_Click(sender, e);
        }
        private void Pb08_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter) Pb09.Focus();
            if (e.KeyChar == (char)Keys.Escape) BtnKapat_Click(sender, e);
        }
        private void Pb09_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter) Pb11.Focus();
            if (e.KeyChar == (char)Keys.Escape) BtnKapat_Click(sender, e);
        }
        private void Pb11_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter) Pb15.Focus();
            if (e.KeyChar == (char)Keys.Escape) BtnKapat_Click(sender, e);
        }
        private void Pb15_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter) Pb35.Focus();
            if (e.KeyChar == (char)Keys.Escape) BtnKapat_Click(sender, e);
        }
        private void Pb35_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Pb35 is the last field, so Enter selects the first tab before focusing Pb00. That
            // way Pb00 is on the visible page when it takes focus.
            if (e.KeyChar == (char)Keys.Enter)
            {
                tabControl1.SelectedIndex = 0;
                Pb00.Focus();
            }
            if (e.KeyChar == (char)Keys.Escape) BtnKapat_Click(sender, e);
        }
        public int VirgulSayisi()
        {
            // Counts the commas in the trimmed price text by comparing lengths before and after
            // removing them. For "1,2,3" that is (5 - 3) / 1 = 2.
            string str = Pb07.Text.Trim();
            string substr = ",";

            int noOfOccurences = (str.Length - str.Replace(substr, "").Length) / substr.Length;
            return noOfOccurences;
        }
        public int NoktaSayisi()
        {
            // Counts the dots in the price text the same way. For "12.50" it gives (5 - 4) / 1 =
            // 1.
            string str = Pb07.Text.Trim();
            string substr = ".";

            int noOfOccurences = (str.Length - str.Replace(substr, "").Length) / substr.Length;
            return noOfOccurences;
        }
        /// <summary>
        /// Filters what can be typed into the price: digits, Backspace, and only the decimal
        /// separator of the current Windows culture get through; every other character is dropped
        /// by setting Handled. With a "," culture, for example, a typed '.' never appears.
        /// </summary>
        private void Pb07_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Global.WinOndalik is refreshed from the current culture by Genel_Ayarlari_Al during
            // load, so this comparison uses the separator active when the form opened.
            if (Global.WinOndalik == "," && e.KeyChar == ',')
                e.Handled = false;
            else if (Global.WinOndalik == "." && e.KeyChar == '.')
                e.Handled = false;

            else if (e.KeyChar >= '0' && e.KeyChar <= '9')
                e.Handled = false;

            else if (e.KeyChar == (char)Keys.Back)
                e.Handled = false;

            else if (e.KeyChar == (char)Keys.Escape)
                BtnKapat_Click(sender, e);

            else if (e.KeyChar == (char)Keys.Enter)
            {
                // Price is the last field on the first tab, so Enter switches to the second tab
                // and continues with the unit box.
                tabControl1.SelectedIndex = 1;
                Pb08.Focus();
            }
            else e.Handled = true;
        }
                
        //KEY DOWN-------------------------------------------------------------------------------------------------------
        private void Pb00_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer wires every input field's KeyDown to this handler, so F2 saves from any
            // field. It uses KeyDown because F2 produces no character and so never raises
            // KeyPress.
            if (e.KeyCode == Keys.F2)
                BtnKaydet_Click(sender, e);
        }

        //ENTER-------------------------------------------------------------------------------------------------------
        private void Pb00_Enter(object sender, EventArgs e)
        {
            // Each field turns yellow while it has focus; the matching Leave handler turns it
            // back.
            Pb00.BackColor = Color.Yellow;
        }
        private void Pb01_Enter(object sender, EventArgs e)
        {
            Pb01.BackColor = Color.Yellow;
        }
        private void Pb04_Enter(object sender, EventArgs e)
        {
            Pb04.BackColor = Color.Yellow;
        }
        private void Pb05_Enter(object sender, EventArgs e)
        {
            Pb05.BackColor = Color.Yellow;
        }
        private void Pb06_Enter(object sender, EventArgs e)
        {
            Pb06.BackColor = Color.Yellow;
        }
        private void Pb07_Enter(object sender, EventArgs e)
        {
            Pb07.BackColor = Color.Yellow;
        }
        private void Pb08_Enter(object sender, EventArgs e)
        {
            Pb08.BackColor = Color.Yellow;
        }
        private void Pb09_Enter(object sender, EventArgs e)
        {
            Pb09.BackColor = Color.Yellow;
        }
        private void Pb11_Enter(object sender, EventArgs e)
        {
            Pb11.BackColor = Color.Yellow;
        }
        private void Pb15_Enter(object sender, EventArgs e)
        {
            Pb15.BackColor = Color.Yellow;
        }
        private void Pb35_Enter(object sender, EventArgs e)
        {
            Pb35.BackColor = Color.Yellow;
        }

        //LEFT-------------------------------------------------------------------------------------------------------
        private void Pb00_Leave(object sender, EventArgs e)
        {
            // Leave always sets White, not the color the field had before it was entered.
            Pb00.BackColor = Color.White;
        }
        private void Pb01_Leave(object sender, EventArgs e)
        {
            Pb01.BackColor = Color.White;
        }
        private void Pb04_Leave(object sender, EventArgs e)
        {
            Pb04.BackColor = Color.White;
        }
        private void Pb05_Leave(object sender, EventArgs e)
        {
            Pb05.BackColor = Color.White;
        }
        private void Pb06_Leave(object sender, EventArgs e)
        {
            Pb06.BackColor = Color.White;
        }
        private void Pb07_Leave(object sender, EventArgs e)
        {
            Pb07.BackColor = Color.White;
        }
        private void Pb08_Leave(object sender, EventArgs e)
        {
            Pb08.BackColor = Color.White;
        }
        private void Pb09_Leave(object sender, EventArgs e)
        {
            Pb09.BackColor = Color.White;
        }
        private void Pb11_Leave(object sender, EventArgs e)
        {
            Pb11.BackColor = Color.White;
        }
        private void Pb15_Leave(object sender, EventArgs e)
        {
            Pb15.BackColor = Color.White;
        }
        private void Pb35_Leave(object sender, EventArgs e)
        {
            Pb35.BackColor = Color.White;
        }

        //CHECK CHANGED----------------------------------------------------------------------------------------        
        private void CbOtoPlu_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box fills Pb00 with the next free ID from Yeni_SiraNo, and unchecking
            // clears it. Pb00 stays editable in both states.
            if (CbOtoPlu.Checked)
            {
                Yeni_SiraNo();
                Pb00.Text = Global.SonSiraNo.ToString();
            }
            else
                Pb00.Text = "";
        }

        //SELECTED CHANGED-------------------------------------------------------------------------------------
        private void Pb08_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        //CLICK------------------------------------------------------------------------------------------        
        private void BtnKapat_Click(object sender, EventArgs e)
        {
            // Requires an open form named "frmMain": the OpenForms indexer returns null when no
            // form has that name, and the next line would then throw.
            frmMain FE = (frmMain)System.Windows.Forms.Application.OpenForms["frmMain"];
            FE.LbDurum.Visible = false;
            FE.LbIslem.Visible = false;
            // Closes without setting DialogResult, so a caller that opened the card with
            // ShowDialog gets Cancel, while a successful save sets OK.
            this.Close();
        }

        //FUNCTION-----------------------------------------------------------------------------------------                

        //PLU Bilgisini Al
        private void PluBilgisiAl(string GPluID)
        {
            // Loads the row for the current scale whose ID equals GPluID; a null GPluID is bound
            // as an empty string. Only the first row returned is read.
            OkuBaglanti_Ac();
            cmd1.Connection = cnn1;
            cmd1.Parameters.Clear();

            Global.Sql_Komutu1 = "SELECT * FROM PLUTbl WHERE TeraziID=@TeraziID AND ID=@ID";
            cmd1.CommandText = Global.Sql_Komutu1;
            cmd1.Parameters.AddWithValue("@TeraziID", Global.ScaleID);
            cmd1.Parameters.AddWithValue("@ID", GPluID ?? "");
            rdr1 = cmd1.ExecuteReader();
            rdr1.Read();

            // Columns are read by position, with position 0 being TeraziID, so column i + 1 holds
            // V<i>. For example rdr1[36] is V35, the tare value. This only works while the table's
            // column order matches the INSERT in BtnKaydet_Click.
            Pb00.Text = rdr1[1].ToString(); //ID
            Pb01.Text = rdr1[2].ToString(); //ItemCode
            Pb04.Text = rdr1[5].ToString(); //Name1
            Pb05.Text = rdr1[6].ToString(); //Name2
            Pb06.Text = rdr1[7].ToString(); //Name3
            Pb07.Text = rdr1[8].ToString(); //Price
            // UnitID "4" selects item 0 and "10" selects item 1. Any other stored value leaves the
            // selection unchanged, and V08 keeps that value for the save. This mapping is the
            // reverse of the one in BtnKaydet_Click, and the two must stay in step.
            V08 = rdr1[9].ToString().Trim();
            if (rdr1[9].ToString().Trim() == "4") Pb08.SelectedIndex = 0;
            if (rdr1[9].ToString().Trim() == "10") Pb08.SelectedIndex = 1;

            // These numeric boxes are filled through Text, and the save also reads them back
            // through Text, so the stored strings pass through as displayed.
            Pb09.Text = rdr1[10].ToString(); //BarcodeType1
            Pb11.Text = rdr1[12].ToString(); //Label1ID
            Pb15.Text = rdr1[16].ToString(); //ValidDate
            Pb35.Text = rdr1[36].ToString(); //TareValue

            // Only the reader and the connection are closed; cmd1 stays and is reused by the next
            // read.
            rdr1.Close();
            cnn1.Close();
        }
        //XML PROGRAM AYARLARINI AL
        private void Genel_Ayarlari_Al()
        {
            // Loads the general-settings XML and copies the children of each <Settings> element
            // into Global. If there are several such elements, the last one wins. Each named child
            // must exist, because indexing a missing one gives null and InnerText then throws.
            // OtoHotkey must also parse as an integer.
            XmlDocument doc = new XmlDocument();
            doc.Load(Global.GenelAyarDosyasi);
            foreach (XmlNode node in doc.GetElementsByTagName("Settings"))
            {
                Global.PrgDili = node["Language"].InnerText;
                Global.ReklamBilgisi = node["Advertisment"].InnerText;
                Global.LogK = node["LogKayit"].InnerText;
                Global.DVAl = node["DisVeriAl"].InnerText;
                Global.OVSil = node["EskiPLUSil"].InnerText;
                Global.Bildirim = node["Bildirim"].InnerText;
                Global.TrzSec = node["TeraziSecimi"].InnerText;
                Global.PrgOndalik = node["Ondalik"].InnerText;
                Global.OscB = node["OtoBaslatVarmi"].InnerText;
                Global.OscP = node["OtoPeriyotVarmi"].InnerText;
                Global.OtoBaslatSure = node["OtoBaslatSure"].InnerText;
                Global.OtoPeriyotSure = node["OtoPeriyotSure"].InnerText;
                Global.Osc1 = node["OtoSecenek1"].InnerText;
                Global.Osc2 = node["OtoSecenek2"].InnerText;
                Global.Osc3 = node["OtoSecenek3"].InnerText;
                Global.Osc4 = node["OtoSecenek4"].InnerText;
                Global.HKYontem = Convert.ToInt32(node["OtoHotkey"].InnerText);

                // Takes the decimal separator from the current culture, for example "," under
                // tr-TR and "." under en-US. Both price filtering and the save normalisation
                // depend on this value.
                Global.WinOndalik = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            }
        }
        //INI AYAR DOSYASINI AL
        private void Ayarlari_Al()
        {
            // If the INI file is missing, a warning is shown and the fields keep their previous
            // values. Otherwise "Tamamla" must parse as an integer or Convert.ToInt32 throws.
            if (!File.Exists(Global.AyarDosyasi))
            {
                MessageBox.Show("Ayar Dosyası Bulunamadı.", "UYARI");
            }
            else
            {
                IniFile myIni = new IniFile(Global.AyarDosyasi);
                AlanAyiraci = myIni.IniReadValue("Data Settings", "Separator");
                DisVeriDosyasi = myIni.IniReadValue("Data Settings", "DataFile").Trim();
                BarHane = Convert.ToInt32(myIni.IniReadValue("Data Settings", "Tamamla").Trim());

                Global.WinOndalik = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                Global.PrgOndalik = myIni.IniReadValue("Program Settings", "Ondalik");
            }
        }
        //DIL AYARLARI 
        private void Dil_Ayarlari_Al()
        {
            // Loads the P13_Messages texts Msj001 to Msj027 from the language file into Global,
            // then applies them to the captions below. Every one of these child elements must
            // exist.
            XmlDocument doc = new XmlDocument();
            doc.Load(Global.DilDosyasi);
            foreach (XmlNode node in doc.GetElementsByTagName("P13_Messages"))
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
                Global.Msj021 = node["Msj021"].InnerText; Global.Msj022 = node["Msj022"].InnerText;
                Global.Msj023 = node["Msj023"].InnerText; Global.Msj024 = node["Msj024"].InnerText;
                Global.Msj025 = node["Msj025"].InnerText; Global.Msj026 = node["Msj026"].InnerText;
                Global.Msj027 = node["Msj027"].InnerText;
            }
            //P13_UrunKarti
            this.Text = Global.Msj001;
            tabPage1.Text = Global.Msj006;
            tabPage2.Text = Global.Msj007;
            CbOtoPlu.Text = Global.Msj008;
            Lb01.Text = Global.Msj009;
            Lb04.Text = Global.Msj010;
            Lb05.Text = Global.Msj011;
            Lb06.Text = Global.Msj012;
            label4.Text = Global.Msj013;
            label9.Text = Global.Msj014;
            // Items are appended in this order, and the index becomes the stored UnitID in
            // BtnKaydet_Click: 0 maps to "4" and 1 to "10". Since Items.Add appends, this must run
            // once per form instance, before any SelectedIndex is set.
            Pb08.Items.Add(Global.Msj015);
            Pb08.Items.Add(Global.Msj016);
            label10.Text = Global.Msj017;
            label11.Text = Global.Msj018;
            label5.Text = Global.Msj019;
            label1.Text = Global.Msj020;
            // BtnKaydet's text is not set here, because load sets it per mode. Both buttons show
            // only an image, so their Text appears as the tooltip.
            BtnKapat.Text = Global.Msj005;
        }
        //FORM LOAD EVENT------------------------------------------------------------------------------------
        private void FrmUrunKarti_Load(object sender, EventArgs e)
        {
            // Order matters: the language step adds Pb08's items before either branch sets its
            // SelectedIndex, and the settings step sets WinOndalik before any price is typed.
            Dil_Ayarlari_Al();
            Genel_Ayarlari_Al();
            tabControl1.SelectedIndex = 0;
            // Gonderen 1 means editing the row whose ID the caller left in Global.GV00; any other
            // value opens an empty card for adding.
            if (Global.Gonderen == 1) //ÜRÜN DÜZELTME
            {
                this.Text = Global.Msj001;
                BtnKaydet.Text = Global.Msj003;
                PluBilgisiAl(Global.GV00);
                Pb00.Focus();
            }
            else //ÜRÜN EKLEME
            {
                this.Text = Global.Msj002;
                BtnKaydet.Text = Global.Msj004;
                // A new card defaults to unit index 0, which is saved as UnitID "4".
                Pb08.SelectedIndex = 0;
                Pb00.Focus();
            }
        }
        //YENİ SIRA_NO EKLE---------------------------------------------------------------------------------
        private void Yeni_SiraNo()
        {
            // With Global.PLUSayisi at 0 the numbering starts at 1 without a query. Otherwise the
            // next number is this scale's MAX(ID) + 1; for example, a highest ID of 57 gives 58.
            // MAX returns NULL when the scale has no rows, and Convert.ToInt32 of the resulting
            // empty string throws, so PLUSayisi has to be 0 in that case.
            if (Global.PLUSayisi == 0)
                Global.SonSiraNo = 1;
            else
            {
                OkuBaglanti_Ac();
                cmd1.Connection = cnn1;
                cmd1.Parameters.Clear();
                Global.Sql_Komutu1 = "SELECT MAX (ID) FROM PLUTbl Where TeraziID=@TeraziID";
                cmd1.CommandText = Global.Sql_Komutu1;
                cmd1.Parameters.AddWithValue("@TeraziID", Global.ScaleID);
                rdr1 = cmd1.ExecuteReader();
                rdr1.Read();
                Global.SonSiraNo = Convert.ToInt32(rdr1[0].ToString()) + 1;
                rdr1.Close();
                cnn1.Close();
            }
        }

        //KAYDET---------------------------------------------------------------------------------------------------
        private void BtnKaydet_Click(object sender, EventArgs e)
        {
            // Only ID, ItemCode, Name1 and Price are required, checked in that order. The first
            // empty one shows its message, switches to the first tab and takes focus, and nothing
            // is written. Name2 and Name3 may stay empty.
            if (Pb00.Text.Trim().Length == 0)
            {
                MessageBox.Show(Global.Msj024, Global.Msj021);
                tabControl1.SelectedIndex = 0;
                Pb00.Focus();
            }
            else if (Pb01.Text.Trim().Length == 0)
            {
                MessageBox.Show(Global.Msj025, Global.Msj021);
                tabControl1.SelectedIndex = 0;
                Pb01.Focus();
            }
            else if (Pb04.Text.Trim().Length == 0)
            {
                MessageBox.Show(Global.Msj026, Global.Msj021);
                tabControl1.SelectedIndex = 0;
                Pb04.Focus();
            }
            else if (Pb07.Text.Trim().Length == 0)
            {
                MessageBox.Show(Global.Msj027, Global.Msj021);
                tabControl1.SelectedIndex = 0;
                Pb07.Focus();
            }
            else
            {
                V00 = Pb00.Text.Trim();
                V01 = Pb01.Text.Trim();
                // V02 takes the first two characters of the item code when the code is longer than
                // two. For example "2812345" gives "28", while a one- or two-character code gives
                // "0". Only the INSERT writes this column; the UPDATE leaves it as stored.
                if (V01.Length > 2)
                    V02 = V01.Substring(0, 2);
                else
                    V02 = "0";
                V03 = "0";                       //V03 = 0 (Sabit)
                V04 = Pb04.Text.Trim();         //V04
                V05 = Pb05.Text.Trim();         //V05
                V06 = Pb06.Text.Trim();         //V06
                // With a comma culture the price is stored with a dot, so "12,50" becomes "12.50".
                // With a dot culture it is stored as typed.
                if (Global.WinOndalik == ",")    //V07
                    V07 = Pb07.Text.Trim().Replace(",", ".");
                else
                    V07 = Pb07.Text.Trim();

                if (Pb08.SelectedIndex == 0) V08 = "4";    //V08
                if (Pb08.SelectedIndex == 1) V08 = "10";
                // These come from the numeric boxes, limited by the designer to 150–250 (Pb09),
                // 1–32 (Pb11), 0–365 (Pb15) and 0–10000 (Pb35).
                V09 = Pb09.Text.Trim();         //V09
                V10 = "0";                       //V10
                V11 = Pb11.Text.Trim();         //V11
                V12 = "0";                       //V12
                // V13 and the other constants below fill the columns this card does not edit. They
                // reach the table only through the INSERT; an edit leaves those columns as stored.
                V13 = "1899-12-30 00:00:00";    //V13
                V14 = "0";                       //V14
                V15 = Pb15.Text.Trim();         //V15
                V16 = "0";                       //V16
                V17 = "0";                       //V17
                V18 = "0";                       //V18
                V19 = "0";                       //V19
                V20 = "0";                       //V20
                V21 = "0";                       //V21
                V22 = "0";                       //V22
                V23 = "0";                       //V23
                V24 = "0";                       //V24
                V25 = "0";                       //V25
                V26 = "0";                       //V26
                V27 = "0";                       //V27
                V28 = "0";                       //V28
                V29 = "0";                       //V29
                V30 = "0";                       //V30
                V31 = "0";                       //V31
                V32 = "0";                       //V32
                V33 = "0";                       //V33
                V34 = "0";                       //V34
                V35 = Pb35.Text.Trim();         //V35
                V36 = "0";                       //V36
                V37 = "0";                       //V37
                V38 = "0";                       //V38
                V39 = " ";                       //V39
                V40 = "0";                       //V40
                V41 = "0";                       //V41
                V42 = "0";                       //V42
                V43 = "0";                       //V43
                V44 = "0";                       //V44
                V45 = "48";                      //V45
                V46 = "127";                     //V46
                V47 = "0";                       //V47
                V48 = "0";                       //V48
                V49 = "0";                       //V49
                V50 = "0";                       //V50
                V51 = "0";                       //V51
                V52 = " ";                       //V52
                V53 = "0";                       //V53
                V54 = " ";                       //V54
                V55 = "1899-12-30 00:00:00";    //V55
                V56 = "1899-12-30 00:00:00";    //V56
                V57 = "0";                       //V57
                V58 = "0";                       //V58
                V59 = "0";                       //V59
                V60 = "0";                       //V60

                // Adding a row: both duplicate checks must pass before the write connection is
                // opened.
                if (Global.Gonderen == 0) //ÜRÜN EKLEME
                {
                    //PLU Kodu Tekrarlatıyor mu
                    OkuBaglanti_Ac();
                    cmd1.Connection = cnn1;
                    cmd1.Parameters.Clear();
                    // IDs only need to be unique per scale, so the same ID can exist under another
                    // TeraziID. A count other than zero closes the reader and connection before
                    // the message, refocuses Pb00 and returns without writing.
                    SqlKomutu1 = "SELECT COUNT(ID) FROM PLUTbl WHERE TeraziID=@TeraziID AND ID=@ID";
                    cmd1.CommandText = SqlKomutu1;
                    cmd1.Parameters.AddWithValue("@TeraziID", Global.ScaleID);
                    cmd1.Parameters.AddWithValue("@ID", V00);

                    rdr1 = cmd1.ExecuteReader();
                    rdr1.Read();
                    if (Convert.ToInt32(rdr1[0].ToString()) != 0)
                    {
                        rdr1.Close();
                        cnn1.Close();
                        MessageBox.Show(Global.Msj022, Global.Msj021, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Pb00.Focus();
                        return;
                    }
                    rdr1.Close();

                    //Barkod Kodu Tekrarlatıyor mu
                    cmd1.Parameters.Clear();
                    // The open connection is reused. The parameters are cleared first so that
                    // @TeraziID is not added a second time next to the previous query's
                    // parameters.
                    SqlKomutu1 = "SELECT COUNT(ItemCode) FROM PLUTbl WHERE TeraziID=@TeraziID AND ItemCode=@ItemCode";
                    cmd1.CommandText = SqlKomutu1;
                    cmd1.Parameters.AddWithValue("@TeraziID", Global.ScaleID);
                    cmd1.Parameters.AddWithValue("@ItemCode", V01);

                    rdr1 = cmd1.ExecuteReader();
                    rdr1.Read();
                    if (Convert.ToInt32(rdr1[0].ToString()) != 0)
                    {
                        rdr1.Close();
                        cnn1.Close();
                        MessageBox.Show(Global.Msj023, Global.Msj021, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Pb01.Focus();
                        return;
                    }
                    rdr1.Close();
                    cnn1.Close();

                    // The VALUES list has no column list and 62 placeholders, @TeraziID followed
                    // by @V00 to @V60. It must match the table's column count and order exactly,
                    // or the INSERT fails and is rolled back.
                    SqlKomutu2 = "INSERT INTO PLUTbl VALUES(" +
                        "@TeraziID," + //00
                        "@V00,@V01,@V02,@V03,@V04," +//05
                        "@V05,@V06,@V07,@V08,@V09," +//10
                        "@V10,@V11,@V12,@V13,@V14," +//15
                        "@V15,@V16,@V17,@V18,@V19," +//20
                        "@V20,@V21,@V22,@V23,@V24," +//25
                        "@V25,@V26,@V27,@V28,@V29," +//30
                        "@V30,@V31,@V32,@V33,@V34," +//35
                        "@V35,@V36,@V37,@V38,@V39," +//40
                        "@V40,@V41,@V42,@V43,@V44," +//45
                        "@V45,@V46,@V47,@V48,@V49," +//50
                        "@V50,@V51,@V52,@V53,@V54," +//55
                        "@V55,@V56,@V57,@V58,@V59," +//60
                        "@V60)";
                    YazBaglanti_Ac();
                    cmd2.Connection = cnn2;
                    // The single INSERT runs in a transaction that is committed only after
                    // ExecuteNonQuery returns.
                    trn2 = cnn2.BeginTransaction();
                    cmd2.Transaction = trn2;
                    try
                    {
                        cmd2.Parameters.Clear();
                        cmd2.CommandText = SqlKomutu2;
                        cmd2.Parameters.AddWithValue("@TeraziID", Global.ScaleID);
                        string[] Degerler = {
                            V00, V01, V02, V03, V04, V05, V06, V07, V08, V09,
                            V10, V11, V12, V13, V14, V15, V16, V17, V18, V19,
                            V20, V21, V22, V23, V24, V25, V26, V27, V28, V29,
                            V30, V31, V32, V33, V34, V35, V36, V37, V38, V39,
                            V40, V41, V42, V43, V44, V45, V46, V47, V48, V49,
                            V50, V51, V52, V53, V54, V55, V56, V57, V58, V59,
                            V60 };
                        // Binds each array element to a two-digit name, so i = 7 binds "@V07" and
                        // i = 60 binds "@V60". The array order must therefore follow V00 to V60
                        // exactly.
                        for (int i = 0; i < Degerler.Length; i++)
                            cmd2.Parameters.AddWithValue("@V" + i.ToString("00"), Degerler[i]);
                        cmd2.ExecuteNonQuery();
                    }
                    catch (Exception sqlEx2)
                    {
                        // Nothing is saved and the card stays open.
                        trn2.Rollback();
                        cnn2.Close();
                        MessageBox.Show(sqlEx2.Message, Global.Msj021);
                        return;
                    }
                    trn2.Commit();
                    cnn2.Close();
                    // Setting DialogResult closes a card opened with ShowDialog and reports the
                    // save to the caller.
                    DialogResult = DialogResult.OK;
                }

                if (Global.Gonderen == 1) //ÜRÜN DÜZELTME
                {
                    //PLU Kodu Tekrarlatıyor mu
                    OkuBaglanti_Ac();
                    cmd1.Connection = cnn1;
                    cmd1.Parameters.Clear();
                    // Leaving out the row's original ID lets an unchanged ID pass. Editing row 12
                    // and keeping 12 counts no rows, while changing it to 15 when 15 exists counts
                    // 1 and is rejected.
                    SqlKomutu1 = "SELECT COUNT(ID) FROM PLUTbl WHERE TeraziID=@TeraziID AND ID=@ID AND ID!=@EskiID";
                    cmd1.CommandText = SqlKomutu1;
                    cmd1.Parameters.AddWithValue("@TeraziID", Global.ScaleID);
                    cmd1.Parameters.AddWithValue("@ID", V00);
                    cmd1.Parameters.AddWithValue("@EskiID", Global.GV00 ?? "");

                    rdr1 = cmd1.ExecuteReader();
                    rdr1.Read();
                    if (Convert.ToInt32(rdr1[0].ToString()) != 0)
                    {
                        rdr1.Close();
                        cnn1.Close();
                        MessageBox.Show(Global.Msj022, Global.Msj021);
                        Pb00.Focus();
                        return;
                    }
                    rdr1.Close();

                    //Barkod Kodu Tekrarlatıyor mu
                    cmd1.Parameters.Clear();
                    // The same exclusion applies to the item code, with Global.GV01 as the
                    // original code; a null GV01 is bound as an empty string.
                    SqlKomutu1 = "SELECT COUNT(ItemCode) FROM PLUTbl WHERE TeraziID=@TeraziID AND ItemCode=@ItemCode AND ItemCode!=@EskiItemCode";
                    cmd1.CommandText = SqlKomutu1;
                    cmd1.Parameters.AddWithValue("@TeraziID", Global.ScaleID);
                    cmd1.Parameters.AddWithValue("@ItemCode", V01);
                    cmd1.Parameters.AddWithValue("@EskiItemCode", Global.GV01 ?? "");

                    rdr1 = cmd1.ExecuteReader();
                    rdr1.Read();
                    if (Convert.ToInt32(rdr1[0].ToString()) != 0)
                    {
                        rdr1.Close();
                        cnn1.Close();
                        MessageBox.Show(Global.Msj023, Global.Msj021, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Pb01.Focus();
                        return;
                    }
                    rdr1.Close();
                    cnn1.Close();


                    // Only the eleven editable columns change. The row is found by its original
                    // ID, since ID itself may be part of the edit.
                    SqlKomutu2 = "UPDATE PLUTbl SET " +
                        "ID=@V00, " +
                        "ItemCode=@V01, " +
                        "Name1=@V04, " +
                        "Name2=@V05, " +
                        "Name3=@V06, " +
                        "Price=@V07, " +
                        "UnitID=@V08, " +
                        "BarcodeType1=@V09, " +
                        "Label1ID=@V11, " +
                        "ValidDate=@V15, " +
                        "TareValue=@V35 WHERE TeraziID=@TeraziID AND ID=@EskiID ";

                    YazBaglanti_Ac();
                    cmd2.Connection = cnn2;
                    trn2 = cnn2.BeginTransaction();
                    cmd2.Transaction = trn2;
                    try
                    {
                        cmd2.Parameters.Clear();
                        cmd2.CommandText = SqlKomutu2;
                        cmd2.Parameters.AddWithValue("@V00", V00);
                        cmd2.Parameters.AddWithValue("@V01", V01);
                        cmd2.Parameters.AddWithValue("@V04", V04);
                        cmd2.Parameters.AddWithValue("@V05", V05);
                        cmd2.Parameters.AddWithValue("@V06", V06);
                        cmd2.Parameters.AddWithValue("@V07", V07);
                        cmd2.Parameters.AddWithValue("@V08", V08);
                        cmd2.Parameters.AddWithValue("@V09", V09);
                        cmd2.Parameters.AddWithValue("@V11", V11);
                        cmd2.Parameters.AddWithValue("@V15", V15);
                        cmd2.Parameters.AddWithValue("@V35", V35);
                        cmd2.Parameters.AddWithValue("@TeraziID", Global.ScaleID);
                        // @EskiID must still be the ID from before the edit. For that reason
                        // Global.GV00 is overwritten only after the commit; doing it earlier would
                        // make the WHERE match nothing.
                        cmd2.Parameters.AddWithValue("@EskiID", Global.GV00 ?? "");
                        cmd2.ExecuteNonQuery();
                    }
                    catch (Exception sqlEx2)
                    {
                        // Nothing is saved and the card stays open.
                        trn2.Rollback();
                        cnn2.Close();
                        MessageBox.Show(sqlEx2.Message, Global.Msj021);
                        return;
                    }
                    trn2.Commit();
                    cnn2.Close();

                    // Global.GV* now hold the saved values. GV00 and GV01 therefore become the
                    // originals used by the duplicate checks and the WHERE of any later edit save.
                    Global.GV00 = V00; Global.GV01 = V01; Global.GV04 = V04; Global.GV05 = V05; Global.GV06 = V06;
                    Global.GV07 = V07; Global.GV08 = V08; Global.GV09 = V09; Global.GV11 = V11; Global.GV15 = V15; Global.GV35 = V35;
                    // Reached only after a successful commit. A failure has already returned from
                    // the catch block, with DialogResult left unchanged.
                    DialogResult = DialogResult.OK;
                }
            }
        }
    }
}
