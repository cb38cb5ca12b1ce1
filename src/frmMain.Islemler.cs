/*
 * Runs the main window's work. It reads settings and language texts from XML, turns each active
 * scale's text file into rows of the SQLite table PLUTbl, writes those rows out as a tab-separated
 * file and sends that file to the scale through the SDK declarations. Hotkeys, custom barcodes,
 * advertisement text and PLU deletion follow the same per-scale loop, with status labels LbDurum
 * and LbIslem and optional rows in LogTbl. Methods share a read connection set (cnn1) and a write
 * set (cnn2), each opened fresh for every use. DisVeri_Ayarlari_Al fills the parse fields before
 * an import, and timer1 can run chosen uploads automatically.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using System.Xml;
using System.Net;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Drawing;

namespace DalvoLio
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Read-side set. Each OkuBaglantiAc call replaces it, and the method that opened it also
        /// closes it; the imports and Db3PluSil also write through it with trn1. Because YeniLogNo
        /// reopens cnn1, a method must be finished with rdr1 before it calls LogKaydet.
        /// </summary>
        private SQLiteConnection cnn1 = null;
        private SQLiteCommand cmd1 = null;
        private SQLiteDataReader rdr1 = null;
        private SQLiteTransaction trn1 = null;

        /// <summary>
        /// Write-side set from YazBaglantiAc, used by LogKaydet and PluToHotkey. A separate
        /// connection lets PluToHotkey update rows while rdr1 is still reading on cnn1.
        /// </summary>
        private SQLiteConnection cnn2 = null;
        private SQLiteCommand cmd2 = null;
        private SQLiteDataReader rdr2 = null;
        private SQLiteTransaction trn2 = null;

        /// <summary>
        /// Hotkey slot number that PluToHotkey writes to. It counts up from 1, once for each PLU
        /// row read.
        /// </summary>
        private int SiraNo = 0;

        public static String SecTerazi;

        //*-------------------------------------------------------------
        private int PluSira = 0, BarSira = 0, AdiSira = 0, FiyatSira = 0;
        private int TlSira = 0, KrsSira = 0;
        private int PluBas = 0, BarBas = 0, UrunBas = 0, FiyatBas = 0;
        private int TlBas = 0, KrsBas = 0;
        private int TopKaySayisi = 0, PluAdet = 0, BarAdet = 0, UrunAdet = 0, FiyatAdet = 0;
        private int TlAdet = 0, KrsAdet = 0;
        /// <summary>
        /// KrsHane is how many of the last price digits are decimals. BarHane is the width that
        /// barcodes are left-padded to with '0'; a value of 0 leaves them as read.
        /// </summary>
        private int KrsHane = 0, BastanAtla = 0, SondanAtla = 0, BarHane = 0;
        /// <summary>
        /// Zero-based column index of each field in a separated line, set as the configured 1-based
        /// column minus 1. The number matches the F00, F01 … settings keys, so S04 comes from F04S.
        /// </summary>
        private int S00 = 0, S01 = 0, S04 = 0, S05 = 0, S06 = 0, S07 = 0, S08 = 0, S09 = 0, S11 = 0, S15 = 0;
        private int S87 = 0, S97 = 0;
        /// <summary>
        /// Zero-based start of a cut within a line or a column; a configured F00B of 3 gives B00 =
        /// 2.
        /// </summary>
        private int B00 = 0, B01 = 0, B04 = 0, B05 = 0, B06 = 0, B07 = 0, B08 = 0, B09 = 0, B11 = 0, B15 = 0;
        private int B87 = 0, B97 = 0;
        /// <summary>
        /// Length of that cut. With B00 = 2 and A00 = 5, Substring(B00, A00) takes the 3rd to 7th
        /// characters.
        /// </summary>
        private int A00 = 0, A01 = 0, A04 = 0, A05 = 0, A06 = 0, A07 = 0, A08 = 0, A09 = 0, A11 = 0, A15 = 0;
        private int A87 = 0, A97 = 0;
        /// <summary>
        /// Of these, Para carries the price text that an import settles on for the current line.
        /// </summary>
        private String PluID, Barkod, UrunAdi, Fiyat, FiyatTl, FiyatKrs, Para;
        private String BirimID, BarTipi, EtiketID;
        private String IlkHucreDegeri, SonHucreDegeri;
        /// <summary>
        /// AlanAyiraci "0" means fixed-width lines, "1" means semicolon-separated and "2" means
        /// tab-separated, as TxtToDb3 and Ayiracli_VeriAl read it.
        /// </summary>
        private String Baslik, AlanAyiraci, DisVeriDosyasi;
        /// <summary>
        /// VmUmTipi "E" gives every PLU one fixed product type; any other value looks the type up
        /// by barcode prefix.
        /// </summary>
        private String VmUmTipi, Ondalik, FTip;
        /// <summary>
        /// O00 and O01 are texts put in front of the ID and the barcode before both are checked and
        /// stored.
        /// </summary>
        private String O00, O01, SqlKomutu1, SqlKomutu2;
        private String PluVy, BarVy, AdiVy, FiyatVy, TlVy, KrsVy;
        /// <summary>
        /// Per-line state of an import. OnEkVarmi records whether the barcode prefix matched a
        /// type, Hatalimi "E" rejects the line, and HataNotu collects the reason text written
        /// before the line in RtBox.
        /// </summary>
        private String PluOnEk, BarOnEk, OnEkVarmi, Hatalimi, HataNotu;

        /// <summary>
        /// "E" takes a whole separated column; "H" cuts it with the matching B and A fields.
        /// </summary>
        private String VM00, VM01, VM04, VM05, VM06, VM07, VM08, VM09, VM11, VM15, VM87, VM97;
        /// <summary>
        /// TM05, TM06 and TM15 decide whether those fields come from the line ("H"). TM15 "E" uses
        /// the fixed value Global.F15ST instead.
        /// </summary>
        private String T08, Q08, W08, Q09, W09, Q11, W11, TM08, TM09, TM05, TM06, TM11, TM15;
        /// <summary>
        /// Values of one PLU row, in PLUTbl column order after the scale ID. By the header Db3toTxt
        /// writes, V00 lands under ID, V01 under ItemCode, V02 under DepartmentID, V04 under Name1,
        /// V07 under Price, V08 under UnitID, V09 under BarcodeType1, V11 under Label1ID and V15
        /// under ValidDate.
        /// </summary>
        private String V00, V01, V02, V03, V04, V05, V06, V07, V08, V09, V10;
        private String V11, V12, V13, V14, V15, V16, V17, V18, V19, V20;
        private String V21, V22, V23, V24, V25, V26, V27, V28, V29, V30;
        private String V31, V32, V33, V34, V35, V36, V37, V38, V39, V40;
        private String V41, V42, V43, V44, V45, V46, V47, V48, V49, V50;
        private String V51, V52, V53, V54, V55, V56, V57, V58, V59, V60;
        private String V87, V97;

        public frmMain()
        {
            InitializeComponent();
        }

        public static Boolean IsNumeric(String GelStr)
        {
            // Uses Double.TryParse with the current culture, so leading or trailing whitespace, a
            // sign, group separators and the culture's decimal mark are accepted. "12a" fails, and
            // null gives false without parsing.
            if (GelStr != null)
            {
                double sayi;
                if (Double.TryParse(GelStr, out sayi))
                    return true;
                else
                    return false;
            }
            else
                return false;
        }

        //*-------------------------------------------------------------
        public int PluVarmi(String GelPlu, String GelTerId)
        {
            // Counts the PLUTbl rows with this ID for this scale. A null ID returns 0 without
            // touching the database.
            int Top = 0;
            if (GelPlu != null)
            {
                OkuBaglantiAc();
                // OkuBaglantiAc leaves the new command unbound, so every caller sets
                // cmd1.Connection itself before using it.
                cmd1.Connection = cnn1;
                cmd1.Parameters.Clear();
                //----------------------------------------------------------------
                Global.Sql_Komutu1 = "SELECT Count(ID) FROM PluTbl WHERE ID=@ID AND TeraziID=@TeraziID";
                System.Windows.Forms.MessageBox.Show("Global.Sql_Komutu1 : " + Global.Sql_Komutu1);
                cmd1.CommandText = Global.Sql_Komutu1;
                cmd1.Parameters.AddWithValue("@ID", GelPlu);
                // A null scale ID is sent as empty text, so it matches only rows stored with an
                // empty TeraziID.
                cmd1.Parameters.AddWithValue("@TeraziID", GelTerId ?? "");
                rdr1 = cmd1.ExecuteReader();
                rdr1.Read();
                // COUNT always yields one row, so a single Read is enough.
                Top = Convert.ToInt32(rdr1[0].ToString());
                rdr1.Close();
                cnn1.Close();
                return Top;
            }
            else
                return Top;
        }
        public int TxtDosya_KayitSayisi(String DosyaAdi)
        {
            int sayi = 0;
            // Counts '\r' characters, not lines, so only CR or CRLF breaks count. Three lines
            // separated by CRLF hold 2 and the method returns 3; with a trailing CRLF it returns
            // 4.
            sayi = File.ReadAllText(DosyaAdi).Count(ch => ch == '\r');
            // One '\r' or none gives 0. A one- or two-line file, or a file with LF-only breaks, is
            // therefore treated as empty by TxtToDb3.
            if (sayi > 1)
                return sayi + 1;
            else
                return 0;
        }

        private void OkuBaglantiAc()
        {
            // Each call builds a new connection from Global.DbFile and a bare command and opens
            // it. The previous cnn1 object is simply replaced, so callers close theirs first.
            String conn = "Data Source=" + Global.DbFile;
            cnn1 = new SQLiteConnection(conn);
            cmd1 = new SQLiteCommand();
            cnn1.Open();
        }
        private void YazBaglantiAc()
        {
            // Same as OkuBaglantiAc, for the write set cnn2 and cmd2.
            String conn = "Data Source=" + Global.DbFile;
            cnn2 = new SQLiteConnection(conn);
            cmd2 = new SQLiteCommand();
            cnn2.Open();
        }

        #region "Dil Tanımlama İşlemleri"
        private void Dil_Ayarlari_Al()
        {
            // Loads the language file chosen in frmMain_Load, copies its 68 message texts into
            // Global, then puts them on menus and tool tips. Handlers call this again at their
            // start so that status texts follow the current file.
            XmlDocument xDoc = new XmlDocument();
            xDoc.Load(Global.DilDosyasi);
            // Every P6_Messages element is read, and a later one overwrites an earlier one. A
            // missing child element makes x[...] null, and reading its InnerText throws.
            XmlNodeList nodeList = xDoc.GetElementsByTagName("P6_Messages");

            foreach (XmlNode x in nodeList)
            {
                Global.Msj001 = x["Msj001"].InnerText;
                Global.Msj002 = x["Msj002"].InnerText;
                Global.Msj003 = x["Msj003"].InnerText;
                Global.Msj004 = x["Msj004"].InnerText;
                Global.Msj005 = x["Msj005"].InnerText;
                Global.Msj006 = x["Msj006"].InnerText;
                Global.Msj007 = x["Msj007"].InnerText;
                Global.Msj008 = x["Msj008"].InnerText;
                Global.Msj009 = x["Msj009"].InnerText;
                Global.Msj010 = x["Msj010"].InnerText;
                Global.Msj011 = x["Msj011"].InnerText;
                Global.Msj012 = x["Msj012"].InnerText;
                Global.Msj013 = x["Msj013"].InnerText;
                Global.Msj014 = x["Msj014"].InnerText;
                Global.Msj015 = x["Msj015"].InnerText;
                Global.Msj016 = x["Msj016"].InnerText;
                Global.Msj017 = x["Msj017"].InnerText;
                Global.Msj018 = x["Msj018"].InnerText;
                Global.Msj019 = x["Msj019"].InnerText;
                Global.Msj020 = x["Msj020"].InnerText;
                Global.Msj021 = x["Msj021"].InnerText;
                Global.Msj022 = x["Msj022"].InnerText;
                Global.Msj023 = x["Msj023"].InnerText;
                Global.Msj024 = x["Msj024"].InnerText;
                Global.Msj025 = x["Msj025"].InnerText;
                Global.Msj026 = x["Msj026"].InnerText;
                Global.Msj027 = x["Msj027"].InnerText;
                Global.Msj028 = x["Msj028"].InnerText;
                Global.Msj029 = x["Msj029"].InnerText;
                Global.Msj030 = x["Msj030"].InnerText;
                Global.Msj031 = x["Msj031"].InnerText;
                Global.Msj032 = x["Msj032"].InnerText;
                Global.Msj033 = x["Msj033"].InnerText;
                Global.Msj034 = x["Msj034"].InnerText;
                Global.Msj035 = x["Msj035"].InnerText;
                Global.Msj036 = x["Msj036"].InnerText;
                Global.Msj037 = x["Msj037"].InnerText;
                Global.Msj038 = x["Msj038"].InnerText;
                Global.Msj039 = x["Msj039"].InnerText;
                Global.Msj040 = x["Msj040"].InnerText;
                Global.Msj041 = x["Msj041"].InnerText;
                Global.Msj042 = x["Msj042"].InnerText;
                Global.Msj043 = x["Msj043"].InnerText;
                Global.Msj044 = x["Msj044"].InnerText;
                Global.Msj045 = x["Msj045"].InnerText;
                Global.Msj046 = x["Msj046"].InnerText;
                Global.Msj047 = x["Msj047"].InnerText;
                Global.Msj048 = x["Msj048"].InnerText;
                Global.Msj049 = x["Msj049"].InnerText;
                Global.Msj050 = x["Msj050"].InnerText;
                Global.Msj051 = x["Msj051"].InnerText;
                Global.Msj052 = x["Msj052"].InnerText;
                Global.Msj053 = x["Msj053"].InnerText;
                Global.Msj054 = x["Msj054"].InnerText;
                Global.Msj055 = x["Msj055"].InnerText;
                Global.Msj056 = x["Msj056"].InnerText;
                Global.Msj057 = x["Msj057"].InnerText;
                Global.Msj058 = x["Msj058"].InnerText;
                Global.Msj059 = x["Msj059"].InnerText;
                Global.Msj060 = x["Msj060"].InnerText;
                Global.Msj061 = x["Msj061"].InnerText;
                Global.Msj062 = x["Msj062"].InnerText;
                Global.Msj063 = x["Msj063"].InnerText;
                Global.Msj064 = x["Msj064"].InnerText;
                Global.Msj065 = x["Msj065"].InnerText;
                Global.Msj066 = x["Msj066"].InnerText;
                Global.Msj067 = x["Msj067"].InnerText;
                Global.Msj068 = x["Msj068"].InnerText;
            }
            //----------------------------------
            AmIslemler.Text = Global.Msj001;
            AmTanimlamalar.Text = Global.Msj002;
            AmAyarlar.Text = Global.Msj003;
            AmHakkinda.Text = Global.Msj004;
            AmPluYukle.Text = Global.Msj005;
            AmKisayolYukle.Text = Global.Msj006;
            AmBarYukle.Text = Global.Msj007;
            AmReklam.Text = Global.Msj008;
            AmPLUSil.Text = Global.Msj009;
            AmProgCikis.Text = Global.Msj010;
            AmTeraziler.Text = Global.Msj011;
            AmTeraziGrup.Text = Global.Msj012;
            AmUrunler.Text = Global.Msj013;
            AmKisaYol.Text = Global.Msj014;
            AmVeriFormati.Text = Global.Msj015;
            AmGenelAyarlar.Text = Global.Msj016;
            AmLoglar.Text = Global.Msj017;
            AmPluLog.Text = Global.Msj018;
            Stl1.Text = Global.Msj020;
            // Tool buttons reuse the texts of their menu twins, so both show the same words.
            BtnPluYukle.ToolTipText = Global.Msj005;
            BtnKyolYukle.ToolTipText = Global.Msj006;
            BtnLog.ToolTipText = Global.Msj017;
            BtnKapat.ToolTipText = Global.Msj010;
            BtnSayac.ToolTipText = Global.Msj039;
        }
        #endregion

        #region "Genel Ayarlar"
        internal void GenelAyarlari_Al()
        {
            // Reads GenelAyar.xml from the current directory into Global. The "E"/"H" flags and
            // the times read here control logging, scale choice, the notice check and the
            // countdown.
            XmlDocument xDoc = new XmlDocument();
            xDoc.Load("GenelAyar.xml");
            XmlNodeList nodeList;

            nodeList = xDoc.GetElementsByTagName("Settings");

            foreach (XmlNode x in nodeList)
            {
                // Only the first two letters are kept, and frmMain_Load maps them to a language
                // file. A shorter text makes Substring throw.
                Global.PrgDili = x["Language"].InnerText.Substring(0, 2);
                Global.ReklamBilgisi = x["Advertisment"].InnerText;
                Global.LogK = x["LogKayit"].InnerText;
                Global.DVAl = x["DisVeriAl"].InnerText;
                Global.OVSil = x["EskiPLUSil"].InnerText;
                Global.Bildirim = x["Bildirim"].InnerText;
                Global.TrzSec = x["TeraziSecimi"].InnerText;
                Global.PrgOndalik = x["Ondalik"].InnerText;
                // When OscB and OscP are both "H", the PLU and hotkey handlers ask for
                // confirmation. The two times are "HH:mm:ss" texts that are compared with
                // midnight.
                Global.OscB = x["OtoBaslatVarmi"].InnerText;
                Global.OscP = x["OtoPeriyotVarmi"].InnerText;
                Global.OtoBaslatSure = x["OtoBaslatSure"].InnerText;
                Global.OtoPeriyotSure = x["OtoPeriyotSure"].InnerText;
                // Osc1 to Osc4 set to "E" choose which uploads timer1_Tick runs when the countdown
                // ends: PLU, hotkey, custom barcode and advertisement, in that order.
                Global.Osc1 = x["OtoSecenek1"].InnerText;
                Global.Osc2 = x["OtoSecenek2"].InnerText;
                Global.Osc3 = x["OtoSecenek3"].InnerText;
                Global.Osc4 = x["OtoSecenek4"].InnerText;
                // HKYontem picks the order PluToHotkey fills slots in: 0 by ID, 1 by ItemCode, 2
                // by Name1. The text must be a whole number, or Convert.ToInt32 throws.
                Global.HKYontem = Convert.ToInt32(x["OtoHotkey"].InnerText);
            }
        }
        #endregion

        #region "Uzun ürün Tiplerini Al"
        private void UrunTiplerini_Al()
        {
            XmlDocument xDoc = new XmlDocument();
            xDoc.Load(Global.UrunTipAyarDosyasi);

            XmlNode node = xDoc.DocumentElement;

            foreach (XmlNode element in node.ChildNodes)
            {
                Rt.Text = Rt.Text + element.InnerText + "\r\n";
            }
        }
        #endregion

        #region "Dış Veri Bilgilerini Al"
        private void DisVeri_Ayarlari_Al()
        {
            // Reads the external data format into Global, then derives the parse fields. A value
            // of "-" means unset and becomes empty text. The code below converts a position only
            // when its mode needs it, because Convert.ToInt32 of empty text throws.
            XmlDocument xDoc = new XmlDocument();
            xDoc.Load(Global.DisVeriAyarDosyasi);
            XmlNodeList nodeList;

            nodeList = xDoc.GetElementsByTagName("Settings");

            foreach (XmlNode x in nodeList)
            {
                // Separator "0" means fixed-width lines; any other value makes the S settings
                // column numbers.
                Global.Separator = x["Separator"].InnerText;
                //-----------------
                Global.F00S = x["F00S"].InnerText;
                Global.F00V = x["F00V"].InnerText;
                Global.F00B = x["F00B"].InnerText;
                Global.F00A = x["F00A"].InnerText;
                Global.F00O = x["F00O"].InnerText;
                if (Global.F00S == "-") Global.F00S = "";
                if (Global.F00B == "-") Global.F00B = "";
                if (Global.F00A == "-") Global.F00A = "";
                if (Global.F00O == "-") Global.F00O = "";
                //------------------
                Global.F01S = x["F01S"].InnerText;
                Global.F01V = x["F01V"].InnerText;
                Global.F01B = x["F01B"].InnerText;
                Global.F01A = x["F01A"].InnerText;
                Global.F01O = x["F01O"].InnerText;
                if (Global.F01S == "-") Global.F01S = "";
                if (Global.F01B == "-") Global.F01B = "";
                if (Global.F01A == "-") Global.F01A = "";
                if (Global.F01O == "-") Global.F01O = "";
                //------------------
                Global.F04S = x["F04S"].InnerText;
                Global.F04V = x["F04V"].InnerText;
                Global.F04B = x["F04B"].InnerText;
                Global.F04A = x["F04A"].InnerText;
                if (Global.F04S == "-") Global.F04S = "";
                if (Global.F04B == "-") Global.F04B = "";
                if (Global.F04A == "-") Global.F04A = "";
                //------------------
                Global.FTip = x["FTip"].InnerText;
                // FTip, read just above, selects the price layout. "0" reads one price field (F07)
                // with KrsH decimals; any other value reads whole and fractional parts from F87
                // and F97.
                Global.F07S = x["F07S"].InnerText;
                Global.F07V = x["F07V"].InnerText;
                Global.F07B = x["F07B"].InnerText;
                Global.F07A = x["F07A"].InnerText;
                if (Global.F07S == "-") Global.F07S = "";
                if (Global.F07B == "-") Global.F07B = "";
                if (Global.F07A == "-") Global.F07A = "";
                //----
                Global.KrsH = x["KrsH"].InnerText;
                //----
                Global.F87S = x["F87S"].InnerText;
                Global.F87V = x["F87V"].InnerText;
                Global.F87B = x["F87B"].InnerText;
                Global.F87A = x["F87A"].InnerText;
                if (Global.F87S == "-") Global.F87S = "";
                if (Global.F87V == "-") Global.F87V = "";
                if (Global.F87B == "-") Global.F87B = "";
                if (Global.F87A == "-") Global.F87A = "";
                //-----
                Global.F97S = x["F97S"].InnerText;
                Global.F97V = x["F97V"].InnerText;
                Global.F97B = x["F97B"].InnerText;
                Global.F97A = x["F97A"].InnerText;
                if (Global.F97S == "-") Global.F97S = "";
                if (Global.F97V == "-") Global.F97V = "";
                if (Global.F97B == "-") Global.F97B = "";
                if (Global.F97A == "-") Global.F97A = "";
                //----------------------
                Global.F05T = x["F05T"].InnerText;
                Global.F05S = x["F05S"].InnerText;
                if (Global.F05S == "-") Global.F05S = "";
                Global.F05V = x["F05V"].InnerText;
                Global.F05B = x["F05B"].InnerText;
                Global.F05A = x["F05A"].InnerText;
                //----
                Global.F06T = x["F06T"].InnerText;
                Global.F06S = x["F06S"].InnerText;
                Global.F06V = x["F06V"].InnerText;
                Global.F06B = x["F06B"].InnerText;
                Global.F06A = x["F06A"].InnerText;
                if (Global.F06S == "-") Global.F06S = "";
                if (Global.F06B == "-") Global.F06B = "";
                if (Global.F06A == "-") Global.F06A = "";
                //-----
                Global.F15T = x["F15T"].InnerText;
                Global.F15S = x["F15S"].InnerText;
                Global.F15V = x["F15V"].InnerText;
                Global.F15B = x["F15B"].InnerText;
                Global.F15A = x["F15A"].InnerText;
                Global.F15ST = x["F15ST"].InnerText;
                if (Global.F15S == "-") Global.F15S = "";
                if (Global.F15B == "-") Global.F15B = "";
                if (Global.F15A == "-") Global.F15A = "";
                //------------------
                Global.BasdanAtla = x["BasdanAtla"].InnerText.Trim();
                //--------
                Global.SondanAtla = x["SondanAtla"].InnerText.Trim();
                //--------
                Global.Tamamla = x["Tamamla"].InnerText;
                //--------
                Global.UrStTipi = x["UrStTipi"].InnerText;
                // UtCount is how many types the type file lists, and UrStTipi "E" uses one fixed
                // type instead. BasdanAtla and SondanAtla, read above, are how many lines the
                // imports skip at the start and end of a data file.
                Global.UtCount = x["UtCount"].InnerText;
                //------
            }
            AlanAyiraci = Global.Separator;
            // Configured columns and offsets are 1-based, so F00S "2" gives S00 = 1, the second
            // column.
            if (Global.Separator != "0")
                S00 = Convert.ToInt32(Global.F00S) - 1;
            VM00 = Global.F00V;
            if (VM00 == "H")
            {
                B00 = Convert.ToInt32(Global.F00B) - 1;
                A00 = Convert.ToInt32(Global.F00A);
            }
            // The ID and barcode prefixes are read in every mode; a "-" leaves them empty, so
            // nothing is put in front.
            O00 = Global.F00O;

            if (Global.Separator != "0")
                S01 = Convert.ToInt32(Global.F01S) - 1;
            VM01 = Global.F01V;
            if (VM01 == "H")
            {
                B01 = Convert.ToInt32(Global.F01B) - 1;
                A01 = Convert.ToInt32(Global.F01A);
            }
            O01 = Global.F01O;

            if (Global.Separator != "0")
                S04 = Convert.ToInt32(Global.F04S) - 1;
            VM04 = Global.F04V;
            if (VM04 == "H")
            {
                B04 = Convert.ToInt32(Global.F04B) - 1;
                A04 = Convert.ToInt32(Global.F04A);
            }
            TM05 = Global.F05T;
            // Fields 05 and 06 are read from the line only when their T flag is "H"; otherwise the
            // imports store a single space.
            if (TM05 == "H")
            {
                if (Global.Separator != "0")
                    S05 = Convert.ToInt32(Global.F05S) - 1;
                VM05 = Global.F05V;
                if (VM05 == "H")
                {
                    B05 = Convert.ToInt32(Global.F05B) - 1;
                    A05 = Convert.ToInt32(Global.F05A);
                }
            }
            TM06 = Global.F06T;
            if (TM06 == "H")
            {
                if (Global.Separator != "0")
                    S06 = Convert.ToInt32(Global.F06S) - 1;
                VM06 = Global.F06V;
                if (VM06 == "H")
                {
                    B06 = Convert.ToInt32(Global.F06B) - 1;
                    A06 = Convert.ToInt32(Global.F06A);
                }
            }

            Global.FiyatTipi = Global.FTip;
            // In fixed-width mode the price is always cut with F07B and F07A. In separated mode
            // its column comes from F07S, and a cut is added only when F07V is "H".
            if (Global.FiyatTipi == "0")
            {
                if (Global.Separator == "0")
                {
                    B07 = Convert.ToInt32(Global.F07B) - 1;
                    A07 = Convert.ToInt32(Global.F07A);
                }
                else
                {
                    S07 = Convert.ToInt32(Global.F07S) - 1;
                    VM07 = Global.F07V;
                }
                if (VM07 == "H")
                {
                    B07 = Convert.ToInt32(Global.F07B) - 1;
                    A07 = Convert.ToInt32(Global.F07A);
                }
                // KrsH is the number of trailing decimal digits; the imports handle 0 to 4.
                KrsHane = Convert.ToInt32(Global.KrsH);
            }
            else
            {
                // Split price. In separated mode F87S and F97S give the columns of the whole and
                // fractional parts, and a cut of either part needs its V flag set to "H".
                if (Global.Separator != "0")
                {
                    S87 = Convert.ToInt32(Global.F87S) - 1;
                    VM87 = Global.F87V;
                    S97 = Convert.ToInt32(Global.F97S) - 1;
                    VM97 = Global.F97V;
                }
                if (VM87 == "H")
                {
                    B87 = Convert.ToInt32(Global.F87B) - 1;
                    A87 = Convert.ToInt32(Global.F87A);
                }
                if (VM97 == "H")
                {
                    B97 = Convert.ToInt32(Global.F97B) - 1;
                    A97 = Convert.ToInt32(Global.F97A);
                }
            }

            TM15 = Global.F15T;
            // Field 15 is taken from the line when TM15 is "H"; when it is "E", the imports use
            // the fixed text F15ST.
            if (TM15 == "H")
            {
                if (Global.Separator != "0")
                    S15 = Convert.ToInt32(Global.F15S) - 1;
                VM15 = Global.F15V;
                if (VM15 == "H")
                {
                    B15 = Convert.ToInt32(Global.F15B) - 1;
                    A15 = Convert.ToInt32(Global.F15A);
                }
            }
            //-------
            int UtToplam;
            // UtCount must be a whole number. In type-file mode Rt must hold four lines per type,
            // or Rt.Lines[...] throws below.
            UtToplam = Convert.ToInt32(Global.UtCount);
            ChbUtOnEk.Items.Clear();
            ChbUtTipi.Items.Clear();
            ChbUtBarNo.Items.Clear();
            ChbUtEtNo.Items.Clear();

            VmUmTipi = Global.UrStTipi;
            // Single fixed type: prefix "27", type text Msj027, barcode type "150" and label "1".
            // The fixed-width import falls back to the same prefix, barcode type and label.
            if (VmUmTipi == "E")
            {
                ChbUtOnEk.Items.Add("27");
                ChbUtTipi.Items.Add(Global.Msj027);
                ChbUtBarNo.Items.Add("150");
                ChbUtEtNo.Items.Add("1");
            }
            else
            {
                UrunTiplerini_Al();
                int Satir = 0;
                for (int Tip = 0; Tip < UtToplam; Tip++)
                {
                    ChbUtOnEk.Items.Add(Rt.Lines[Satir]);
                    ChbUtTipi.Items.Add(Rt.Lines[Satir + 1]);
                    ChbUtBarNo.Items.Add(Rt.Lines[Satir + 2]);
                    ChbUtEtNo.Items.Add(Rt.Lines[Satir + 3]);
                    Satir = Satir + 4;
                }
            }
        }
        #endregion

        //*-------------------------------------------------------------
        private void timer1_Tick(object sender, EventArgs e)
        {

            // Counts LbKalSure down by one second per tick, since the designer sets timer1 to 1000
            // ms. The label text is both the display and the state, and it is parsed back into a
            // time on every tick.
            DateTime endTimeDisplay = DateTime.Parse(LbKalSure.Text);
            LbKalSure.Text = endTimeDisplay.AddSeconds(-1).ToString("HH:mm:ss");

            // Character 7 of "HH:mm:ss" is the last digit of the seconds, so the colour flips on
            // every tick. For example, "00:00:09" gives 9, which is odd, so the text is blue.
            int Gsn = Convert.ToInt32(LbKalSure.Text.Substring(7, 1));
            if ((Gsn % 2) == 0)
                LbKalSure.ForeColor = Color.Red;
            else
                LbKalSure.ForeColor = Color.Blue;

            // The jobs fire only at exactly 00:00:00 while the countdown is shown.
            if (LbKalSure.Text == "00:00:00" && LbKalSure.Visible == true)
            {
                // DoEvents lets the label repaint at 00:00:00 before the jobs start.
                Application.DoEvents();
                // The timer stops before the jobs run. The DoEvents calls inside the jobs pump
                // messages, so a running timer could tick again in the middle of them.
                timer1.Stop();
                //----
                LbKalSure.Visible = false;
                BtnSayac.Visible = false;

                // Each chosen job runs in turn on the UI thread. The barcode and advertisement
                // handlers always ask for confirmation; the PLU and hotkey handlers ask only when
                // both auto flags are "H".
                if (Global.Osc1 == "E")
                    BtnPluYukle_Click(sender, e);
                if (Global.Osc2 == "E")
                    BtnKyolYukle_Click(sender, e);
                if (Global.Osc3 == "E")
                    AM_CusBarYukle_Click(sender, e);
                if (Global.Osc4 == "E")
                    AmReklam_Click(sender, e);

                //------
                if (Convert.ToDateTime(Global.OtoPeriyotSure) > DateTime.Parse("00:00:00"))
                {
                    // A period above 00:00:00 restarts the countdown from that time. With no
                    // period, the countdown stays off after one run.
                    LbKalSure.Text = Global.OtoPeriyotSure;
                    LbKalSure.Visible = true;
                    BtnSayac.Visible = true;
                    timer1.Start();
                }
            }
        }
        //*-------------------------------------------------------------
        public int PluSayisi(String GelTerID)
        {
            // Counts the scale's PLU rows. BtnKyolYukle_Click builds hotkeys only for scales where
            // this count is above 0.
            int Top = 0;
            OkuBaglantiAc();
            cmd1.Connection = cnn1;
            cmd1.Parameters.Clear();
            //------------------------------------
            Global.Sql_Komutu1 = "SELECT COUNT(ItemCode) FROM PLUTbl Where TeraziID=@TeraziID";
            cmd1.CommandText = Global.Sql_Komutu1;
            cmd1.Parameters.AddWithValue("@TeraziID", GelTerID ?? "");
            rdr1 = cmd1.ExecuteReader();
            rdr1.Read();
            Top = Convert.ToInt32(rdr1[0].ToString());
            rdr1.Close();
            cnn1.Close();
            //------------------------------------
            return Top;
        }

        //*-------------------------------------------------------------
        private void BtnKyolYukle_Click(object sender, EventArgs e)
        {
            // Re-reads the texts so the status words match the current language file, then clears
            // and hides the status labels for this run.
            Dil_Ayarlari_Al();
            LbDurum.Text = Global.Msj029;
            LbIslem.Text = "";
            LbIslem.Visible = false;
            LbDurum.Visible = false;

            //---------------------
            if (Global.OscB == "H" && Global.OscP == "H")
            {
                // Confirmation is asked only when neither auto start nor periodic run is set, and
                // No ends the handler.
                DialogResult sonuc = MessageBox.Show(Global.Msj053, Global.Msj028, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (sonuc == DialogResult.No) return;
            }
            //---------------------
            if (Global.LogK == "E")
            {
                LvVeri.Visible = true;
                LogListele();
            }

            Application.DoEvents();
            //-------------
            if (Global.TrzSec == "E")
            {
                // With scale choice on, work starts only after the selection dialog returns OK.
                // The loop then walks whatever ChbTeraziIP and ChbTeraziID hold, by the same
                // index.
                P12_TeraziSec frm1 = new P12_TeraziSec();
                frm1.ChSec.Checked = true;
                if (frm1.ShowDialog() == DialogResult.OK)
                {
                    for (int t = 0; t < ChbTeraziIP.Items.Count; t++)
                    {
                        if (PluSayisi(ChbTeraziID.Items[t].ToString()) > 0)
                        {
                            // The order matters. PluToHotkey fills HotkeyTbl from PLUTbl,
                            // HotkeytoTxt writes HKey_<IP>.txt from that table, and HotkeyYukle
                            // sends the file.
                            PluToHotkey(ChbTeraziID.Items[t].ToString());
                            HotkeytoTxt(ChbTeraziIP.Items[t].ToString(), ChbTeraziID.Items[t].ToString());
                            HotkeyYukle(ChbTeraziIP.Items[t].ToString());
                        }
                        else
                        {
                            LbIslem.BackColor = Color.Red;
                            LbIslem.ForeColor = Color.White;
                            LbDurum.Visible = true;
                            LbIslem.Visible = true;
                            // The Turkish text puts the IP first and the English text puts it
                            // last. For any other language file, Global.Mesaj keeps its previous
                            // text.
                            if (Global.DilDosyasi == Global.DilTR)
                                Global.Mesaj = ChbTeraziIP.Items[t].ToString() + Global.Msj056;
                            if (Global.DilDosyasi == Global.DilEN)
                                Global.Mesaj = Global.Msj056 + ChbTeraziIP.Items[t].ToString();
                            LbIslem.Text = Global.Mesaj;
                            if (Global.LogK == "E")
                                LogKaydet(Global.Mesaj);
                        }
                    }
                }
            }
            else
            {
                // Without scale choice, every active scale is processed the same way.
                for (int t = 0; t < ChbTeraziIP.Items.Count; t++)
                {
                    if (PluSayisi(ChbTeraziID.Items[t].ToString()) > 0)
                    {
                        PluToHotkey(ChbTeraziID.Items[t].ToString());
                        HotkeytoTxt(ChbTeraziIP.Items[t].ToString(), ChbTeraziID.Items[t].ToString());
                        HotkeyYukle(ChbTeraziIP.Items[t].ToString());
                    }
                    else
                    {
                        LbIslem.BackColor = Color.Red;
                        LbIslem.ForeColor = Color.White;
                        LbDurum.Visible = true;
                        LbIslem.Visible = true;
                        if (Global.DilDosyasi == Global.DilTR)
                            Global.Mesaj = ChbTeraziIP.Items[t].ToString() + Global.Msj056;
                        if (Global.DilDosyasi == Global.DilEN)
                            Global.Mesaj = Global.Msj056 + ChbTeraziIP.Items[t].ToString();
                        LbIslem.Text = Global.Mesaj;
                        if (Global.LogK == "E")
                            LogKaydet(Global.Mesaj);
                    }
                }
            }
        }

        //*-------------------------------------------------------------
        private void Ayarlari_Al()
        {
            // Reads the same parse fields as DisVeri_Ayarlari_Al, but from the INI file
            // Global.AyarDosyasi, section "Data Settings". It also reads the data file name, the
            // skip counts, the barcode width and the F08, F09 and F11 values. A missing file only
            // shows a warning and sets nothing.
            if (!File.Exists(Global.AyarDosyasi))
            {
                System.Windows.Forms.MessageBox.Show("Ayar Dosyası Bulunamadı.", "UYARI");
            }
            else
            {
                IniFile MyIni1 = new IniFile(Global.AyarDosyasi);
                AlanAyiraci = MyIni1.IniReadValue("Data Settings", "Separator");
                DisVeriDosyasi = MyIni1.IniReadValue("Data Settings", "DataFile").Trim();
                BastanAtla = Convert.ToInt32(MyIni1.IniReadValue("Data Settings", "BasdanAtla").Trim());
                SondanAtla = Convert.ToInt32(MyIni1.IniReadValue("Data Settings", "SondanAtla").Trim());
                // Tamamla is the width the imports left-pad barcodes to.
                BarHane = Convert.ToInt32(MyIni1.IniReadValue("Data Settings", "Tamamla").Trim());
                Ondalik = MyIni1.IniReadValue("Data Settings", "Ondalik");
                //------------
                if (AlanAyiraci != "0")
                    S00 = Convert.ToInt32(MyIni1.IniReadValue("Data Settings", "F00S").Trim()) - 1;
                VM00 = MyIni1.IniReadValue("Data Settings", "F00V").Trim();
                if (VM00 == "H")
                {
                    B00 = Convert.ToInt32(MyIni1.IniReadValue("Data Settings", "F00B").Trim()) - 1;
                    A00 = Convert.ToInt32(MyIni1.IniReadValue("Data Settings", "F00A").Trim());
                }
                O00 = MyIni1.IniReadValue("Data Settings", "F00O").Trim();
                //--------------------------
                if (AlanAyiraci != "0")
                    S01 = Convert.ToInt32(MyIni1.IniReadValue("Data Settings", "F01S").Trim()) - 1;
                VM01 = MyIni1.IniReadValue("Data Settings", "F01V").Trim();
                if (VM01 == "H")
                {
                    B01 = Convert.ToInt32(MyIni1.IniReadValue("Data Settings", "F01B").Trim()) - 1;
                    A01 = Convert.ToInt32(MyIni1.IniReadValue("Data Settings", "F01A").Trim());
                }
                O01 = MyIni1.IniReadValue("Data Settings", "F01O").Trim();

                //-----------------------------
                if (AlanAyiraci != "0")
                    S04 = Convert.ToInt32(MyIni1.IniReadValue("Data Settings", "F04S").Trim()) - 1;
                VM04 = MyIni1.IniReadValue("Data Settings", "F04V").Trim();
                if (VM04 == "H")
                {
                    B04 = Convert.ToInt32(MyIni1.IniReadValue("Data Settings", "F04B").Trim()) - 1;
                    A04 = Convert.ToInt32(MyIni1.IniReadValue("Data Settings", "F04A").Trim());
                }
                //-------------------------
                Global.FiyatTipi = MyIni1.IniReadValue("Data Settings", "FTip").Trim();
                if (Global.FiyatTipi == "0")
                {
                    if (AlanAyiraci == "0")
                    {
                        B07 = Convert.ToInt32(MyIni1.IniReadValue("Data Settings", "F07B").Trim()) - 1;
                        A07 = Convert.ToInt32(MyIni1.IniReadValue("Data Settings", "F07A").Trim());
                    }
                    else
                    {
                        S07 = Convert.ToInt32(MyIni1.IniReadValue("Data Settings", "F07S").Trim()) - 1;
                        VM07 = MyIni1.IniReadValue("Data Settings", "F07V").Trim();
                    }
                    if (VM07 == "H")
                    {
                        B07 = Convert.ToInt32(MyIni1.IniReadValue("Data Settings", "F07B").Trim()) - 1;
                        A07 = Convert.ToInt32(MyIni1.IniReadValue("Data Settings", "F07A").Trim());
                    }
                    //-------------------
                    KrsHane = Convert.ToInt32(MyIni1.IniReadValue("Data Settings", "KrsH").Trim());
                }
                //-------------------
                else
                {
                    if (AlanAyiraci != "0")
                    {
                        S87 = Convert.ToInt32(MyIni1.IniReadValue("Data Settings", "F87S").Trim()) - 1;
                        VM87 = MyIni1.IniReadValue("Data Settings", "F87V").Trim();
                        S97 = Convert.ToInt32(MyIni1.IniReadValue("Data Settings", "F97S").Trim()) - 1;
                        VM97 = MyIni1.IniReadValue("Data Settings", "F97V").Trim();
                    }
                    if (VM87 == "H")
                    {
                        B87 = Convert.ToInt32(MyIni1.IniReadValue("Data Settings", "F87B").Trim()) - 1;
                        A87 = Convert.ToInt32(MyIni1.IniReadValue("Data Settings", "F87A").Trim());
                    }
                    if (VM97 == "H")
                    {
                        B97 = Convert.ToInt32(MyIni1.IniReadValue("Data Settings", "F97B").Trim()) - 1;
                        A97 = Convert.ToInt32(MyIni1.IniReadValue("Data Settings", "F97A").Trim());
                    }
                }
                //------------------
                // Etiket No *
                TM08 = MyIni1.IniReadValue("Data Settings", "F08T").Trim();
                // Field 08 is read from the line only when F08T is "H". The W and Q values of
                // fields 08, 09 and 11 are read as text in every mode.
                if (TM08 == "H")
                {
                    if (AlanAyiraci != "0")
                        S08 = Convert.ToInt32(MyIni1.IniReadValue("Data Settings", "F08S").Trim()) - 1;
                    VM08 = MyIni1.IniReadValue("Data Settings", "F08V").Trim();
                    if (VM08 == "H")
                    {
                        B08 = Convert.ToInt32(MyIni1.IniReadValue("Data Settings", "F08B").Trim()) - 1;
                        A08 = Convert.ToInt32(MyIni1.IniReadValue("Data Settings", "F08A").Trim());
                    }
                }

                W08 = MyIni1.IniReadValue("Data Settings", "F08W").Trim();
                Q08 = MyIni1.IniReadValue("Data Settings", "F08Q").Trim();
                //--
                W09 = MyIni1.IniReadValue("Data Settings", "F09W").Trim();
                Q09 = MyIni1.IniReadValue("Data Settings", "F09Q").Trim();
                //--
                W11 = MyIni1.IniReadValue("Data Settings", "F11W").Trim();
                Q11 = MyIni1.IniReadValue("Data Settings", "F11Q").Trim();
                //----------------
                TM15 = MyIni1.IniReadValue("Data Settings", "F15T").Trim();
                if (TM15 == "H")
                {

                    if (AlanAyiraci != "0")
                        S15 = Convert.ToInt32(MyIni1.IniReadValue("Data Settings", "F15S").Trim()) - 1;
                    VM15 = MyIni1.IniReadValue("Data Settings", "F15V").Trim();
                    if (VM15 == "H")
                    {
                        B15 = Convert.ToInt32(MyIni1.IniReadValue("Data Settings", "F15B").Trim()) - 1;
                        A15 = Convert.ToInt32(MyIni1.IniReadValue("Data Settings", "F15A").Trim());
                    }
                }
            }
        }
        //*-------------------------------------------------------------
        private void BarkodAyarlariAl()
        {
            // Fetches the scale's custom barcode table into BarExport.txt beside the program,
            // using the ScalesIpNo label as the address. Aktif_Terazileri_Al puts an IP in that
            // label only when exactly one scale is active.
            string Klasor = Path.GetDirectoryName(Application.ExecutablePath) + "\\";
            string BarOku = Klasor + "BarExport.txt";

            uint addr = MakeHostToDWord(ScalesIpNo.Text.Trim());
            TASSDKDeviceInfo DeviceInfo = new TASSDKDeviceInfo();
            if (AclasSDK_GetDevicesInfo(addr, 0, ASSDK_ProtocolType_None, ref DeviceInfo))
            {
                System.Windows.Forms.Application.DoEvents();
                TASSDKOnProgressEvent OnProgress = new TASSDKOnProgressEvent(OnProgressEvent);

                AclasSDK_WaitForTask(AclasSDK_ExecTaskA(DeviceInfo.Addr, DeviceInfo.Port, DeviceInfo.ProtocolType, ASSDK_ProcType_UP, ASSDK_DataType_CustomBarcode, BarOku, OnProgress, null));
                // The SDK calls OnProgress until the task ends, so it is kept alive until then.
                GC.KeepAlive(OnProgress);
            }
            System.Windows.Forms.MessageBox.Show("İşlem Tamamlandı");
        }

        //*-------------------------------------------------------------
        private void BtnBarYukle_Click(object sender, EventArgs e)
        {

        }


        //*-------------------------------------------------------------
        private void Durum_Kontrolu()
        {
            // The upload, delete, barcode and advertisement commands need at least one active
            // scale. Global.AkTerSayisi comes from Aktif_Terazileri_Al, which has to run before
            // this.
            if (Global.AkTerSayisi > 0)
            {
                BtnPluYukle.Enabled = true;
                AmPluYukle.Enabled = true;
                AmPLUSil.Enabled = true;
                AmBarYukle.Enabled = true;
                AmReklam.Enabled = true;
                BtnKyolYukle.Enabled = true;
                AmKisayolYukle.Enabled = true;
                
            }
            else
            {
                BtnPluYukle.Enabled = false;
                AmPluYukle.Enabled = false;
                AmPLUSil.Enabled = false;
                AmBarYukle.Enabled = false;
                AmReklam.Enabled = false;
                BtnKyolYukle.Enabled = false;
                AmKisayolYukle.Enabled = false;
                
            }
        }

        //*-------------------------------------------------------------
        private void BtnSayac_Click(object sender, EventArgs e)
        {
            // Grey text marks the paused state. The first click stops timer1 and greys the time;
            // the next click restarts it in blue. The two ResimList images mark stopped and
            // running.
            if (LbKalSure.ForeColor != Color.Gray)
            {
                timer1.Stop();
                LbKalSure.ForeColor = Color.Gray;
                BtnSayac.Image = ResimList.Images[1];
                BtnSayac.ToolTipText = Global.Msj037;
                if (Global.LogK == "E")
                    LogKaydet(Global.Msj038);
            }
            else
            {
                timer1.Start();
                LbKalSure.ForeColor = Color.Blue;
                BtnSayac.Image = ResimList.Images[0];
                BtnSayac.ToolTipText = Global.Msj039;
                if (Global.LogK == "E")
                    LogKaydet(Global.Msj040);
            }
        }
        //*-------------------------------------------------------------
        private void LogListele()
        {
            // Reloads LvVeri with today's LogTbl rows. Tarih is compared as dd.MM.yyyy text, the
            // same format LogKaydet writes, so a row stored in another date format would not
            // match.
            LvVeri.Items.Clear();
            String GTarih = System.DateTime.Now.ToString("dd.MM.yyyy");
            //------
            String ChangeLogs = "SELECT * FROM LogTbl Where Tarih=@Tarih Order By LogNo";
            OkuBaglantiAc();
            cmd1.Connection = cnn1;
            cmd1.Parameters.Clear();
            cmd1.CommandText = ChangeLogs;
            cmd1.Parameters.AddWithValue("@Tarih", GTarih);
            rdr1 = cmd1.ExecuteReader();
            while (rdr1.Read())
            {
                // Only the first four columns are shown, matching the four headers frmMain_Load
                // adds.
                ListViewItem lst = LvVeri.Items.Add(rdr1[0].ToString());
                lst.SubItems.Add(rdr1[1].ToString());
                lst.SubItems.Add(rdr1[2].ToString());
                lst.SubItems.Add(rdr1[3].ToString());
                lst.EnsureVisible();
            }
            rdr1.Close();
            cnn1.Close();
        }
        //*-------------------------------------------------------------
        private void LogEkrAc()
        {
            // Toggles the log list, and refreshes it from the database only when it is about to be
            // shown.
            if (LvVeri.Visible == false)
            {
                LogListele();
                LvVeri.Visible = true;
            }
            else
                LvVeri.Visible = false;
        }


        //*-------------------------------------------------------------
        private void BtnLog_Click(object sender, EventArgs e)
        {
            LbDurum.Visible = false;
            LbIslem.Visible = false;
            LogEkrAc();
        }
        //*-------------------------------------------------------------
        private void LogKaydet(String GIslem)
        {
            //-----------------
            String PLogNo = YeniLogNo();
            //-----------------
            String PTarih = System.DateTime.Now.ToString("dd.MM.yyyy");
            // The log number comes from YeniLogNo as the row count plus one, and YeniLogNo reopens
            // cnn1. Date and time are stored as dd.MM.yyyy and HH:mm:ss text, and the date matches
            // what LogListele filters on.
            String PSaat = System.DateTime.Now.ToString("HH:mm:ss");

            //*-------------------------
            YazBaglantiAc();
            cmd2.Connection = cnn2;
            // The insert runs in its own transaction on cnn2. If the insert fails, the exception
            // text appears in LbIslem, the empty transaction is still committed, and the row is
            // still added to LvVeri.
            trn2 = cnn2.BeginTransaction();
            cmd2.Transaction = trn2;
            //----
            Global.SqlLog = "INSERT INTO LogTbl VALUES(@LogNo,@Tarih,@Saat,@Islem)";
            try
            {
                cmd2.Parameters.Clear();
                cmd2.CommandText = Global.SqlLog;
                cmd2.Parameters.AddWithValue("@LogNo", PLogNo);
                cmd2.Parameters.AddWithValue("@Tarih", PTarih);
                cmd2.Parameters.AddWithValue("@Saat", PSaat);
                cmd2.Parameters.AddWithValue("@Islem", GIslem ?? "");
                cmd2.ExecuteNonQuery();
                Application.DoEvents();
            }
            catch (Exception Hata1)
            {
                LbDurum.Visible = true;
                LbIslem.Visible = true;
                //------
                LbDurum.Text = " Durum : ";
                LbIslem.Text = Hata1.ToString();
            }
            trn2.Commit();
            cnn2.Close();
            //*-------------------------
            ListViewItem lst = LvVeri.Items.Add(PLogNo);
            lst.SubItems.Add(PTarih);
            lst.SubItems.Add(PSaat);
            lst.SubItems.Add(GIslem);
            lst.EnsureVisible();
        }


        //*-------------------------------------------------------------
        private void AmGenelAyarlar_Click(object sender, EventArgs e)
        {
            // After the settings dialog returns OK, the texts and the active scales are reloaded.
            P02_Ayarlar frm1 = new P02_Ayarlar();
            if (frm1.ShowDialog() == DialogResult.OK)
            {
                Dil_Ayarlari_Al();
                Aktif_Terazileri_Al();

                if (Global.LogK == "E")
                {
                    LogKaydet(Global.Msj041);
                }
            }
        }
        //*-------------------------------------------------------------
        private void AmLoglar_Click(object sender, EventArgs e)
        {
            // Hides the main log list and opens the log form as a maximized MDI child; Show
            // returns at once.
            LvVeri.Visible = false;
            P05_Loglar frm1 = new P05_Loglar();
            frm1.MdiParent = this;
            frm1.WindowState = FormWindowState.Maximized;
            frm1.Show();
        }

        //*-------------------------------------------------------------
        public static bool WebdeReklamVarmi()

        {

            // Reports whether the fixed advertisement link answers. Any response counts as true; a
            // WebException, such as no connection or an HTTP error status, gives false. Other
            // exceptions propagate.
            String Link = "http://downloads.example/download/Reklam.png";



            try
            {

                System.Net.WebRequest Istek = System.Net.WebRequest.Create(Link);

                // Only the answer matters, so the response is closed at once without reading its
                // body.
                System.Net.WebResponse Cevap = Istek.GetResponse();
                Cevap.Close();

            }

            catch (System.Net.WebException)
            {

                return false;

            }



            return true;

        }

        private void ScalesIpNo_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the scale label opens the same scale list dialog as the menu item.
            AmTeraziler_Click(sender, e);
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // Startup order: general settings, language file, background advertisement, countdown,
            // SDK start, active scales, PLU count, command states, then log columns. A missing
            // general or language file shows a message and calls Application.Exit, and the else
            // branches keep the rest of the method from running.
            if (!File.Exists(Global.GenelAyarDosyasi))
            {
                MessageBox.Show("GenelAyar.Xml Dosyası Bulunamadı.\rProgram Kapatılacaktır.\r\rFile Not Found GenelAyar.Xml\rThe Program Will Be Closed.", "Uyarı! (Warning!)", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
            else
            {
                GenelAyarlari_Al();
                //------
                if (Global.PrgDili == "TR")
                    Global.DilDosyasi = Global.DilTR;
                // The two-letter code from GenelAyarlari_Al picks the language file. An unknown
                // code leaves Global.DilDosyasi as it was.
                if (Global.PrgDili == "EN")
                    Global.DilDosyasi = Global.DilEN;
                if (Global.PrgDili == "AZ")
                    Global.DilDosyasi = Global.DilAZ;
                if (Global.PrgDili == "RU")
                    Global.DilDosyasi = Global.DilRU;
                if (Global.PrgDili == "AR")
                    Global.DilDosyasi = Global.DilAR;
                if (Global.PrgDili == "IR")
                    Global.DilDosyasi = Global.DilIR;
                //------
                if (!File.Exists(Global.DilDosyasi))
                {
                    // Only the Turkish and English files get a message here; for any other
                    // language a missing file closes the program without one.
                    if (Global.DilDosyasi == Global.DilTR)
                        MessageBox.Show(Global.DilDosyasi + "\rDosyası Bulunamadı.\rProgram Kapatılacaktır.", "Uyarı !", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (Global.DilDosyasi == Global.DilEN)
                        MessageBox.Show("File Not Found\r" + Global.DilDosyasi + "\rThe program will be closed.", "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Application.Exit();
                }
                else
                {
                    Dil_Ayarlari_Al();
                    // Defaults for when no local Reklam.png exists: a date old enough that any web
                    // copy counts as newer, and RDAlindi "0", meaning nothing was fetched.
                    Global.YerDosyaTarihi = "01.01.2000 00:00:00";
                    Global.RDAlindi = "0";

                    String YerReklam = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Reklam.png");
                    if (File.Exists(YerReklam))
                    {
                        // The local file's creation time gives its age. new Bitmap(path) keeps
                        // that file open until the bitmap is disposed, which frmMain_FormClosed
                        // does when a new copy was fetched.
                        FileInfo DsFileInfo = new FileInfo(YerReklam);
                        Global.YerDosyaTarihi = DsFileInfo.CreationTime.ToString();
                        this.BackgroundImage = new Bitmap(YerReklam);
                    }
                    DateTime DsDosyaTarihi = Convert.ToDateTime(Global.YerDosyaTarihi);
                    if (Global.Bildirim == "E")
                    {
                        // With notices on, the web copy is checked only when the link answers. Its
                        // Last-Modified date and Content-Length come from a second request to
                        // Global.Weburl.
                        if (WebdeReklamVarmi())
                        {
                            Uri url = new Uri(Global.Weburl);
                            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                            Global.WebDosyaTarihi = response.LastModified.ToString();
                            Global.WebDosyaBoyutu = response.ContentLength.ToString();
                            response.Close();
                            // ContentLength is -1 when the server sends no length, and -1 passes
                            // the non-zero test below.
                            DateTime WbDosyaTarihi = Convert.ToDateTime(Global.WebDosyaTarihi);
                            // An empty web copy is not downloaded; the start goes on as usual.
                            if (Convert.ToInt32(Global.WebDosyaBoyutu) != 0 && WbDosyaTarihi > DsDosyaTarihi)
                            {
                                // RDAlindi "1" tells frmMain_FormClosed to move the downloaded
                                // AdwFile1 over AdwFile2. DownloadFileAsync returns at once, so
                                // the move happens only if the file exists by the time the form
                                // closes.
                                Global.RDAlindi = "1";
                                if (File.Exists(Global.AdwFile1))
                                    File.Delete(Global.AdwFile1);
                                WebClient WC = new WebClient();
                                WC.DownloadFileAsync(new System.Uri(Global.Weburl), Global.AdwFile1);
                            }
                        }
                    }

                    //------
                    if (Convert.ToDateTime(Global.OtoBaslatSure) > DateTime.Parse("00:00:00"))
                    {
                        // A start time above 00:00:00 starts the countdown. When a period is also
                        // set, the next block overwrites the label, so the period time counts down
                        // first. For example, start 00:05:00 with period 01:00:00 shows 01:00:00.
                        LbKalSure.Text = Global.OtoBaslatSure;
                        LbKalSure.Visible = true;
                        BtnSayac.Visible = true;
                        timer1.Start();
                    }
                    //------
                    if (Convert.ToDateTime(Global.OtoPeriyotSure) > DateTime.Parse("00:00:00"))
                    {
                        LbKalSure.Text = Global.OtoPeriyotSure;
                        LbKalSure.Visible = true;
                        BtnSayac.Visible = true;
                        timer1.Start();
                    }
                    //-----------
                    AclasSDK_Initialize();
                    //------
                    Aktif_Terazileri_Al();
                    // Global.PLUSayisi becomes the total PLU count over all scales; Yeni_SiraNo
                    // later uses it as its guard.
                    PLU_Sayisi_Al();
                    Durum_Kontrolu();
                    //------
                    LvVeri.Columns.Clear();
                    // The four columns hold log number, date, time and text, the order in which
                    // LogListele and LogKaydet fill them.
                    LvVeri.Columns.Add(Global.Msj024, 70);
                    LvVeri.Columns.Add(Global.Msj025, 90);
                    LvVeri.Columns.Add(Global.Msj026, 80);
                    LvVeri.Columns.Add(Global.Msj027, 400);
                    //-----------
                    if (Global.LogK == "E")
                    {
                        LogKaydet(Global.Msj042);
                        BtnLog.Visible = true;
                    }
                }
            }
        }

        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing work runs only while the general settings file still exists. Texts are
            // reloaded for the closing log text, a fetched advertisement file replaces AdwFile2,
            // and the SDK is finalized last.
            if (File.Exists(Global.GenelAyarDosyasi))
            {
                Dil_Ayarlari_Al();
                if (Global.RDAlindi == "1")
                {
                    // The background bitmap is disposed first, so any file it was loaded from is
                    // no longer held open when files are moved.
                    this.BackgroundImage.Dispose();
                    if (File.Exists(Global.AdwFile1))
                    {
                        if (File.Exists(Global.AdwFile2))
                            File.Delete(Global.AdwFile2);
                        // File.Move does not overwrite an existing target, which is why AdwFile2
                        // is deleted just before it.
                        File.Move(Global.AdwFile1, Global.AdwFile2);
                        File.Delete(Global.AdwFile1);
                    }
                }
                if (Global.LogK == "E")
                    LogKaydet(Global.Msj043);
                AclasSDK_Finalize();
            }
        }

        private void BtnTemizle_Click(object sender, EventArgs e)
        {

        }

        private void BarkodAyariYukle(String TrzIP)
        {
            // Sends Global.BarkodAyarDosyasi to one scale as its custom barcode table. Success
            // needs both a device answer and ASSDK_Err_Success after the task; either failure
            // leads to the red Msj052 message.
            LbDurum.Visible = true;
            LbIslem.Visible = true;
            uint addr = MakeHostToDWord(TrzIP);
            TASSDKDeviceInfo DeviceInfo = new TASSDKDeviceInfo();
            bool Basarili = AclasSDK_GetDevicesInfo(addr, 0, ASSDK_ProtocolType_None, ref DeviceInfo);
            if (Basarili)
            {
                LbIslem.BackColor = Color.Khaki;
                LbIslem.ForeColor = Color.Black;
                System.Windows.Forms.Application.DoEvents();
                TASSDKOnProgressEvent OnProgress = new TASSDKOnProgressEvent(OnProgressEvent);
                //download
                AclasSDK_WaitForTask(AclasSDK_ExecTaskA(DeviceInfo.Addr, DeviceInfo.Port, DeviceInfo.ProtocolType, ASSDK_ProcType_Down, ASSDK_DataType_CustomBarcode, Global.BarkodAyarDosyasi, OnProgress, null));
                // The SDK calls OnProgress until the task ends, so it is kept alive until then.
                GC.KeepAlive(OnProgress);
                Basarili = AclasSDK_GetLastTaskError() == ASSDK_Err_Success;
            }
            if (Basarili)
            {
                if (Global.DilDosyasi == Global.DilTR)
                    Global.Mesaj = TrzIP + Global.Msj058;
                if (Global.DilDosyasi == Global.DilEN)
                    Global.Mesaj = Global.Msj058 + TrzIP;
                LbIslem.Text = Global.Mesaj;
                if (Global.LogK == "E")
                    LogKaydet(Global.Mesaj);
            }
            else
            {
                LbIslem.BackColor = Color.Red;
                LbIslem.ForeColor = Color.White;
                if (Global.DilDosyasi == Global.DilTR)
                    Global.Mesaj = TrzIP + Global.Msj052;
                if (Global.DilDosyasi == Global.DilEN)
                    Global.Mesaj = Global.Msj052 + TrzIP;
                LbIslem.Text = Global.Mesaj;
                if (Global.LogK == "E")
                    LogKaydet(Global.Mesaj);
            }
        }
        private void ReklamYukle(String TrzIP)
        {
            // Same steps as BarkodAyariYukle, but sends Global.ReklamDosyasi, which AmReklam_Click
            // writes just before, as advertisement data.
            LbDurum.Visible = true;
            LbIslem.Visible = true;
            uint addr = MakeHostToDWord(TrzIP);
            TASSDKDeviceInfo DeviceInfo = new TASSDKDeviceInfo();
            bool Basarili = AclasSDK_GetDevicesInfo(addr, 0, ASSDK_ProtocolType_None, ref DeviceInfo);
            if (Basarili)
            {
                LbIslem.BackColor = Color.Khaki;
                LbIslem.ForeColor = Color.Black;

                Application.DoEvents();

                TASSDKOnProgressEvent OnProgress = new TASSDKOnProgressEvent(OnProgressEvent);

                //download
                AclasSDK_WaitForTask(AclasSDK_ExecTaskA(DeviceInfo.Addr, DeviceInfo.Port, DeviceInfo.ProtocolType, ASSDK_ProcType_Down, ASSDK_DataType_AdvertisementInfo, Global.ReklamDosyasi, OnProgress, null));
                // The SDK calls OnProgress until the task ends, so it is kept alive until then.
                GC.KeepAlive(OnProgress);
                Basarili = AclasSDK_GetLastTaskError() == ASSDK_Err_Success;
            }
            if (Basarili)
            {
                if (Global.DilDosyasi == Global.DilTR)
                    Global.Mesaj = TrzIP + Global.Msj060;
                if (Global.DilDosyasi == Global.DilEN)
                    Global.Mesaj = Global.Msj060 + TrzIP;
                LbIslem.Text = Global.Mesaj;
                if (Global.LogK == "E")
                    LogKaydet(Global.Mesaj);
            }
            else
            {
                LbIslem.BackColor = Color.Red;
                LbIslem.ForeColor = Color.White;
                if (Global.DilDosyasi == Global.DilTR)
                    Global.Mesaj = TrzIP + Global.Msj052;
                if (Global.DilDosyasi == Global.DilEN)
                    Global.Mesaj = Global.Msj052 + TrzIP;
                LbIslem.Text = Global.Mesaj;
                if (Global.LogK == "E")
                    LogKaydet(Global.Mesaj);
            }
        }

        private void HotKeyAl(String GelTerID)
        {
            // The text "a" fills both lists with 225 empty rows. Any other value loads HKeyId and
            // HKeyAdi of that scale's HotkeyTbl rows, in SiraNo order, into the two lists by the
            // same index.
            if (GelTerID == "a")
            {
                LbHKod.Items.Clear();
                LbHAdi.Items.Clear();
                for (int t = 0; t < 225; t++)
                {
                    LbHKod.Items.Add("");
                    LbHAdi.Items.Add("");
                }
            }
            else
            {
                LbHKod.Items.Clear();
                LbHAdi.Items.Clear();
                //--------------------------------------------------------------
                String Sql_1 = "SELECT * FROM HotkeyTbl WHERE TeraziID=@TeraziID ORDER BY SiraNo";
                OkuBaglantiAc();
                cmd1.Connection = cnn1;
                cmd1.Parameters.Clear();
                cmd1.CommandText = Sql_1;
                cmd1.Parameters.AddWithValue("@TeraziID", GelTerID ?? "");
                rdr1 = cmd1.ExecuteReader();
                while (rdr1.Read())
                {
                    LbHKod.Items.Add(rdr1["HKeyId"].ToString().Trim());
                    LbHAdi.Items.Add(rdr1["HKeyAdi"].ToString().Trim());
                }
                rdr1.Close();
                //--------------------------------------------------------------
                cnn1.Close();
            }
        }
        private void PluToHotkey(String GelTerID)
        {
            // Global.HKYontem chooses the order in which PLUs fill hotkey slots; any other value
            // leaves SqlKomutu1 as the last method set it. Limit 0,224 caps the run at 224 rows.
            if (Global.HKYontem == 0)
                SqlKomutu1 = "SELECT * FROM PLUTbl Where TeraziID=@TeraziID ORDER BY ID Limit 0,224";
            if (Global.HKYontem == 1)
                SqlKomutu1 = "SELECT * FROM PLUTbl Where TeraziID=@TeraziID ORDER BY ItemCode Limit 0,224";
            if (Global.HKYontem == 2)
                SqlKomutu1 = "SELECT * FROM PLUTbl Where TeraziID=@TeraziID ORDER BY Name1 Limit 0,224";
            //*-------------------------
            Global.PLUSayisi = 0;
            // Global.PLUSayisi is reset here as a side effect, and slots start at 1.
            SiraNo = 1;
            //*-------------------------
            OkuBaglantiAc();
            cmd1.Connection = cnn1;
            cmd1.Parameters.Clear();
            cmd1.CommandText = SqlKomutu1;
            cmd1.Parameters.AddWithValue("@TeraziID", GelTerID ?? "");
            // Rows are read on cnn1 while the updates run on cnn2 in one transaction, which is
            // committed after the loop.
            rdr1 = cmd1.ExecuteReader();
            //*-------------------------
            YazBaglantiAc();
            cmd2.Connection = cnn2;
            trn2 = cnn2.BeginTransaction();
            cmd2.Transaction = trn2;
            //*-------------------------
            while (rdr1.Read())
            {
                // UPDATE only, so slot n of the scale must already exist in HotkeyTbl. Slots past
                // the number of PLUs read keep their old values; with 10 PLUs, slots 1 to 10 are
                // overwritten and slot 11 onward stays as it was.
                SqlKomutu2 = "UPDATE HotkeyTbl SET HKeyId=@HKeyId,HKeyAdi=@HKeyAdi WHERE SiraNo=@SiraNo AND TeraziID=@TeraziID";
                cmd2.Parameters.Clear();
                cmd2.CommandText = SqlKomutu2;
                cmd2.Parameters.AddWithValue("@HKeyId", rdr1["ID"].ToString());
                cmd2.Parameters.AddWithValue("@HKeyAdi", rdr1["Name1"].ToString());
                cmd2.Parameters.AddWithValue("@SiraNo", SiraNo.ToString());
                cmd2.Parameters.AddWithValue("@TeraziID", GelTerID ?? "");
                cmd2.ExecuteNonQuery();

                SiraNo = SiraNo + 1;
            }
            rdr1.Close();
            cnn1.Close();

            trn2.Commit();
            cnn2.Close();
        }
        private void HotkeyYukle(String TrzIP)
        {
            // Sends HKey_<IP>.txt, written by HotkeytoTxt. If that file is missing, nothing is
            // sent and no message is set.
            string Klasor = Path.GetDirectoryName(Application.ExecutablePath) + "\\";
            string TxtDosya = Klasor + "HKey_" + TrzIP + ".txt";
            if (File.Exists(TxtDosya))
            {
                LbDurum.Visible = true;
                LbIslem.Visible = true;
                uint addr = MakeHostToDWord(TrzIP);
                TASSDKDeviceInfo DeviceInfo = new TASSDKDeviceInfo();
                bool Basarili = AclasSDK_GetDevicesInfo(addr, 0, ASSDK_ProtocolType_None, ref DeviceInfo);
                if (Basarili)
                {
                    TASSDKOnProgressEvent OnProgress = new TASSDKOnProgressEvent(OnProgressEvent);

                    System.Windows.Forms.Application.DoEvents();

                    AclasSDK_WaitForTask(AclasSDK_ExecTaskA(DeviceInfo.Addr, DeviceInfo.Port, DeviceInfo.ProtocolType, ASSDK_ProcType_Down, ASSDK_DataType_HotKey, TxtDosya, OnProgress, null));
                    // The SDK calls OnProgress until the task ends, so it is kept alive until then.
                    GC.KeepAlive(OnProgress);
                    Basarili = AclasSDK_GetLastTaskError() == ASSDK_Err_Success;
                }
                if (Basarili)
                {
                    LbIslem.BackColor = Color.Yellow;
                    LbIslem.ForeColor = Color.Black;
                    LbDurum.Visible = true;
                    LbIslem.Visible = true;
                    if (Global.DilDosyasi == Global.DilTR)
                        Global.Mesaj = TrzIP + Global.Msj055;
                    if (Global.DilDosyasi == Global.DilEN)
                        Global.Mesaj = Global.Msj055 + TrzIP;
                    LbIslem.Text = Global.Mesaj;
                    if (Global.LogK == "E")
                        LogKaydet(Global.Mesaj);
                }
                else
                {
                    LbIslem.BackColor = Color.Red;
                    LbIslem.ForeColor = Color.White;
                    if (Global.DilDosyasi == Global.DilTR)
                        LbIslem.Text = TrzIP + Global.Msj052;
                    if (Global.LogK == "E")
                    {
                        LvVeri.Visible = true;
                        if (Global.DilDosyasi == Global.DilTR)
                            LogKaydet(TrzIP + Global.Msj052);
                        LogListele();
                    }
                }
            }
            // Both status labels are hidden on every path before the method returns.
            LbDurum.Visible = false;
            LbIslem.Visible = false;
        }
        private void HotkeytoTxt(String GelTrzIp, String GelTrzId)
        {
            // Rewrites HKey_<IP>.txt beside the program in code page 1254 as tab-separated text: a
            // header, then one row per HotkeyTbl row of the scale in SiraNo order. Each row fixes
            // department 0, keyboard 1 and the style columns, numbers the buttons from 1 and uses
            // HKeyId as the button value. Every line ends with a tab, like the header.
            string SqlTxtDosya = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + "HKey_" + GelTrzIp + ".txt";
            StreamWriter SqlTxtDosyasi = null;
            //----
            if (File.Exists(SqlTxtDosya))
                File.Delete(SqlTxtDosya);
            //-----------
            SqlTxtDosyasi = new StreamWriter(SqlTxtDosya, false, System.Text.Encoding.GetEncoding(1254));
            SqlTxtDosyasi.WriteLine("DepartmentID" + "\t" + "KeyboardID" + "\t" + "ButtonIndex" + "\t" + "ButtonValue" + "\t" + "BackgroundColor" + "\t" + "FontColor" + "\t" + "FontSize" + "\t" + "FontName" + "\t" + "FontStyle" + "\t" + "IsFunKey" + "\t" + "IsShowPLUCode" + "\t");
            //----
            String SqlHKodu;
            int ButonSirasi = 1;
            SqlKomutu1 = "SELECT * FROM HotkeyTbl Where TeraziID=@TeraziID ORDER BY SiraNo";
            OkuBaglantiAc();
            cmd1.Connection = cnn1;
            cmd1.Parameters.Clear();
            //*-------------------------
            cmd1.CommandText = SqlKomutu1;
            cmd1.Parameters.AddWithValue("@TeraziID", GelTrzId ?? "");
            rdr1 = cmd1.ExecuteReader();
            //*-------------------------
            while (rdr1.Read())
            {
                SqlHKodu = rdr1["HKeyId"].ToString().Trim();
                SqlTxtDosyasi.WriteLine("0" + "\t" + "1" + "\t" + ButonSirasi.ToString() + "\t" + SqlHKodu + "\t" + "16777215" + "\t" + "0" + "\t" + "9" + "\t" + "Segoe UI" + "\t" + "0" + "\t" + "0" + "\t" + "0" + "\t");
                ButonSirasi = ButonSirasi + 1;
            }
            rdr1.Close();
            cnn1.Close();
            //*-------------------------
            SqlTxtDosyasi.Flush();
            SqlTxtDosyasi.Close();
        }

        private void Aktif_Terazileri_Al()
        {
            // Refills three lists by index from the TeraziTbl rows whose AKTIFMI is '0' (IP, ID
            // and data file name), so item t of each list belongs to the same scale. Rows are
            // ordered by the IP text, not numerically.
            Global.AkTerSayisi = 0;
            ChbTeraziIP.Items.Clear();
            ChbTeraziID.Items.Clear();
            ChbTerDisVeriDosyasi.Items.Clear();
            //------------------
            String SqlTerazi = "SELECT * FROM TeraziTbl WHERE AKTIFMI='0' ORDER BY TERAZI_IPNO";
            OkuBaglantiAc();
            cmd1.Connection = cnn1;
            cmd1.Parameters.Clear();
            //------------------
            cmd1.CommandText = SqlTerazi;
            rdr1 = cmd1.ExecuteReader();
            while (rdr1.Read())
            {
                ChbTeraziIP.Items.Add(rdr1["TERAZI_IPNO"].ToString().Trim());
                ChbTeraziID.Items.Add(rdr1["ID"].ToString().Trim());
                ChbTerDisVeriDosyasi.Items.Add(rdr1["VERIDOSYASI"].ToString().Trim());
                // Global.AkTerSayisi counts the rows read; Durum_Kontrolu and the label text below
                // rely on it.
                Global.AkTerSayisi = Global.AkTerSayisi + 1;
            }
            rdr1.Close();
            cnn1.Close();
            //------------------------
            if (Global.AkTerSayisi == 0)
                ScalesIpNo.Text = Global.Msj021;
            else
            {
                // No scale shows Msj021, one scale shows its IP, and more show the count followed
                // by Msj023. ScalesIpNo therefore holds an address only when there is a single
                // scale.
                if (Global.AkTerSayisi == 1)
                    ScalesIpNo.Text = ChbTeraziIP.Items[0].ToString();
                else
                    ScalesIpNo.Text = Global.AkTerSayisi + " " + Global.Msj023;
            }
        }
        private void PLU_Sayisi_Al()
        {
            // Counts every PLUTbl row across all scales into Global.PLUSayisi.
            Global.PLUSayisi = 0;
            OkuBaglantiAc();
            cmd1.Connection = cnn1;
            cmd1.Parameters.Clear();
            //------------------------------------
            Global.Sql_Komutu1 = "SELECT COUNT (*) FROM PLUTbl";
            cmd1.CommandText = Global.Sql_Komutu1;
            rdr1 = cmd1.ExecuteReader();
            rdr1.Read();
            Global.PLUSayisi = Convert.ToInt32(rdr1[0].ToString());
            rdr1.Close();
            cnn1.Close();
        }

        private void AM_CusBarYukle_Click(object sender, EventArgs e)
        {
            //--------------------
            Dil_Ayarlari_Al();
            // The format settings are re-read as well. This handler always asks for confirmation,
            // even when timer1_Tick starts it.
            DisVeri_Ayarlari_Al();
            //---------------------
            LbDurum.Text = Global.Msj029;
            LbIslem.Text = "";
            LbDurum.Visible = false;
            LbIslem.Visible = false;
            //---------------------
            DialogResult sonuc = MessageBox.Show(Global.Msj057, Global.Msj028, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (sonuc == DialogResult.No)
                return;
            //---------------------
            if (Global.LogK == "E")
            {
                LvVeri.Visible = true;
                LogListele();
            }
            //-----------------------
            Global.BarkodAyarDosyasi = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + "CusBar.txt";
            // CusBar.txt beside the program is the file BarkodAyariYukle sends to every scale.
            System.Windows.Forms.Application.DoEvents();
            if (Global.TrzSec == "E")
            {
                P12_TeraziSec frm1 = new P12_TeraziSec();
                frm1.ChSec.Checked = true;
                if (frm1.ShowDialog() == DialogResult.OK)
                {
                    for (int t = 0; t < ChbTeraziIP.Items.Count; t++)
                    {
                        BarkodAyariYukle(ChbTeraziIP.Items[t].ToString());
                    }
                }
            }
            else
            {
                for (int t = 0; t < ChbTeraziIP.Items.Count; t++)
                {
                    BarkodAyariYukle(ChbTeraziIP.Items[t].ToString());
                }
            }
            // After the loop the label turns yellow and shows the last scale's message.
            LbIslem.BackColor = Color.Yellow;
            LbIslem.ForeColor = Color.Black;
            LbDurum.Visible = true;
            LbIslem.Visible = true;
            if (Global.LogK == "E")
                LvVeri.Focus();
        }

        private void AM_ProgCikis_Click(object sender, EventArgs e)
        {
            // Closing the main form ends the program; under Mono Application.Exit skipped
            // FormClosed, so the close log row and AclasSDK_Finalize never ran.
            Close();
        }

        private void PLUSil(String TrzIP)
        {
            //----------------------
            LbDurum.Visible = true;
            // Deletes all PLUs on one scale using ASSDK_ProcType_Del with the file name "*";
            // PLUTbl is not changed here.
            LbIslem.Visible = true;
            //----------------------
            uint addr = MakeHostToDWord(TrzIP);
            TASSDKDeviceInfo DeviceInfo = new TASSDKDeviceInfo();
            bool Basarili = AclasSDK_GetDevicesInfo(addr, 0, ASSDK_ProtocolType_None, ref DeviceInfo);
            if (Basarili)
            {
                LbIslem.BackColor = Color.Khaki;
                LbIslem.ForeColor = Color.Black;
                //------------------------
                TASSDKOnProgressEvent OnProgress = new TASSDKOnProgressEvent(OnProgressEvent);
                System.Windows.Forms.Application.DoEvents();
                AclasSDK_WaitForTask(AclasSDK_ExecTaskA(DeviceInfo.Addr, DeviceInfo.Port, DeviceInfo.ProtocolType, ASSDK_ProcType_Del, ASSDK_DataType_PLU, "*", OnProgress, null));
                // The SDK calls OnProgress until the task ends, so it is kept alive until then.
                GC.KeepAlive(OnProgress);
                Basarili = AclasSDK_GetLastTaskError() == ASSDK_Err_Success;
            }
            if (Basarili)
            {
                //------------------------
                LbIslem.BackColor = Color.Red;
                // Success is also shown in red, with Msj062.
                LbIslem.ForeColor = Color.White;
                if (Global.DilDosyasi == Global.DilTR)
                    Global.Mesaj = TrzIP + Global.Msj062;
                if (Global.DilDosyasi == Global.DilEN)
                    Global.Mesaj = Global.Msj062 + TrzIP;
                LbIslem.Text = Global.Mesaj;
                if (Global.LogK == "E")
                    LogKaydet(Global.Mesaj);
            }
            else
            {
                LbIslem.BackColor = Color.Red;
                LbIslem.ForeColor = Color.White;
                if (Global.DilDosyasi == Global.DilTR)
                    Global.Mesaj = TrzIP + Global.Msj052;
                if (Global.DilDosyasi == Global.DilEN)
                    Global.Mesaj = Global.Msj052 + TrzIP;
                LbIslem.Text = Global.Mesaj;
                if (Global.LogK == "E")
                    LogKaydet(Global.Mesaj);
            }
        }
        private void AM_PLUSil_Click(object sender, EventArgs e)
        {
            //--------------------
            Dil_Ayarlari_Al();
            //---------------------
            DialogResult sonuc = MessageBox.Show(Global.Msj061, Global.Msj028, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            // No cancels. After Yes, the same per-scale loop as the other upload handlers runs
            // PLUSil.
            if (sonuc == DialogResult.No)
                return;
            //--------------------------------
            LbDurum.Visible = false;
            LbIslem.Visible = false;
            //---------------------
            if (Global.LogK == "E")
            {
                LvVeri.Visible = true;
                LogListele();
            }
            //-------------
            Application.DoEvents();
            //-------------
            if (Global.TrzSec == "E")
            {
                P12_TeraziSec frm1 = new P12_TeraziSec();
                frm1.ChSec.Checked = true;
                if (frm1.ShowDialog() == DialogResult.OK)
                {
                    for (int t = 0; t < ChbTeraziIP.Items.Count; t++)
                    {
                        PLUSil(ChbTeraziIP.Items[t].ToString());
                    }
                }
            }
            else
            {
                for (int t = 0; t < ChbTeraziIP.Items.Count; t++)
                {
                    PLUSil(ChbTeraziIP.Items[t].ToString());
                }

            }
            LbIslem.BackColor = Color.Yellow;
            LbIslem.ForeColor = Color.Black;
            LbDurum.Visible = true;
            LbIslem.Visible = true;
            if (Global.LogK == "E")
                LvVeri.Focus();
        }

        private void BtnUrunler_Click(object sender, EventArgs e)
        {
            P14_Urunler frm1 = new P14_Urunler();
            frm1.MdiParent = this;
            frm1.WindowState = FormWindowState.Maximized;
            frm1.Show();
        }
        private void BtnKapat_Click(object sender, EventArgs e)
        {
            // Closing the main form ends the program; under Mono Application.Exit skipped
            // FormClosed, so the close log row and AclasSDK_Finalize never ran.
            Close();
        }

        private void BtnFormat_Click(object sender, EventArgs e)
        {
            P15_DisVeriFormati frm1 = new P15_DisVeriFormati();
            frm1.ShowDialog();
        }

        public void LogKayit(String TrzIpNo)
        {
            // Fetches the scale's sale records into PluLog.txt beside the program. The closing
            // message is shown whether or not a device answered.
            string Klasor = Path.GetDirectoryName(Application.ExecutablePath) + "\\";
            string LgOku = Klasor + "PluLog.txt";

            uint addr = MakeHostToDWord(TrzIpNo);
            TASSDKDeviceInfo DeviceInfo = new TASSDKDeviceInfo();
            if (AclasSDK_GetDevicesInfo(addr, 0, ASSDK_ProtocolType_None, ref DeviceInfo))
            {
                System.Windows.Forms.Application.DoEvents();
                TASSDKOnProgressEvent OnProgress = new TASSDKOnProgressEvent(OnProgressEvent);

                AclasSDK_WaitForTask(AclasSDK_ExecTaskA(DeviceInfo.Addr, DeviceInfo.Port, DeviceInfo.ProtocolType, ASSDK_ProcType_UP, ASSDK_DataType_SaleRecord, LgOku, OnProgress, null));
                // The SDK calls OnProgress until the task ends, so it is kept alive until then.
                GC.KeepAlive(OnProgress);
            }
            System.Windows.Forms.MessageBox.Show("İşlem Tamamlandı");
        }

        private void Hakkinda_Click(object sender, EventArgs e)
        {
            P01_About frm1 = new P01_About();
            frm1.ShowDialog();
        }

        private void CbTerazi_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void AmUrunler_Click(object sender, EventArgs e)
        {
            // Hides the log list, opens the products form as a maximized MDI child without waiting
            // for it, then refreshes the hidden log list.
            LvVeri.Visible = false;
            P14_Urunler frm1 = new P14_Urunler();
            frm1.MdiParent = this;
            frm1.WindowState = FormWindowState.Maximized;
            frm1.Show();

            LogListele();
        }

        private void AmTeraziler_Click(object sender, EventArgs e)
        {
            // Modal scale list. On OK, texts, active scales and command states are reloaded in
            // that order, because Durum_Kontrolu reads the count that Aktif_Terazileri_Al sets.
            P11_Teraziler frm1 = new P11_Teraziler();
            if (frm1.ShowDialog() == DialogResult.OK)
            {
                Dil_Ayarlari_Al();
                Aktif_Terazileri_Al();
                Durum_Kontrolu();
            }
        }

        private void AmVeriFormati_Click(object sender, EventArgs e)
        {
            P15_DisVeriFormati frm1 = new P15_DisVeriFormati();
            frm1.ShowDialog();
        }

        private void AmKisayol_Click(object sender, EventArgs e)
        {
            LvVeri.Visible = false;
            P03_Hotkey frm1 = new P03_Hotkey();
            frm1.MdiParent = this;
            frm1.WindowState = FormWindowState.Maximized;
            frm1.Show();
        }

        private void AmReklam_Click(object sender, EventArgs e)
        {
            //--------------------
            Dil_Ayarlari_Al();
            //---------------------
            DialogResult sonuc = MessageBox.Show(Global.Msj059, Global.Msj028, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            // No cancels before any file or status change.
            if (sonuc == DialogResult.No)
                return;
            //--------------------------------
            LbDurum.Visible = false;
            LbIslem.Visible = false;
            //---------------------
            if (Global.LogK == "E")
            {
                LvVeri.Visible = true;
                LogListele();
            }
            //-------------
            Application.DoEvents();
            //-------------
            GenelAyarlari_Al();
            // General settings are re-read just above, so Global.ReklamBilgisi holds the current
            // advertisement text. The file gets a "Value" header line and that text as its one
            // data line, in code page 1254.
            Global.ReklamDosyasi = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + "Reklam.txt";
            //*-------------------------
            StreamWriter SqlTxtDosyasi = null;
            if (File.Exists(Global.ReklamDosyasi))
                File.Delete(Global.ReklamDosyasi);
            //-----------
            SqlTxtDosyasi = new StreamWriter(Global.ReklamDosyasi, false, System.Text.Encoding.GetEncoding(1254));
            //---
            SqlTxtDosyasi.WriteLine("Value");
            SqlTxtDosyasi.WriteLine(Global.ReklamBilgisi);
            //---
            SqlTxtDosyasi.Flush();
            SqlTxtDosyasi.Close();
            //----
            if (Global.TrzSec == "E")
            {
                P12_TeraziSec frm1 = new P12_TeraziSec();
                frm1.ChSec.Checked = true;
                if (frm1.ShowDialog() == DialogResult.OK)
                {
                    for (int t = 0; t < ChbTeraziIP.Items.Count; t++)
                    {
                        ReklamYukle(ChbTeraziIP.Items[t].ToString());
                    }
                }
            }
            else
            {
                for (int t = 0; t < ChbTeraziIP.Items.Count; t++)
                {
                    ReklamYukle(ChbTeraziIP.Items[t].ToString());
                }
            }

            LbIslem.BackColor = Color.Yellow;
            LbIslem.ForeColor = Color.Black;
            LbDurum.Visible = true;
            LbIslem.Visible = true;
            if (Global.LogK == "E")
                LvVeri.Focus();
        }


        //*-------------------------------------------------------------
        private void Db3PluSil(String TrzId)
        {
            // Deletes the scale's PLUTbl rows in one transaction, so an import starts from an
            // empty set for that scale; rows of other scales stay.
            OkuBaglantiAc();
            cmd1.Connection = cnn1;
            trn1 = cnn1.BeginTransaction();
            cmd1.Transaction = trn1;
            //----
            SqlKomutu1 = "DELETE FROM PLUTbl WHERE TeraziID=@TeraziID";
            cmd1.Parameters.Clear();
            cmd1.CommandText = SqlKomutu1;
            cmd1.Parameters.AddWithValue("@TeraziID", TrzId ?? "");
            cmd1.ExecuteNonQuery();

            trn1.Commit();
            cnn1.Close();
        }

        private void Yeni_SiraNo()
        {
            // Sets Global.SonSiraNo to the next ID: 1 when Global.PLUSayisi is 0, otherwise
            // MAX(ID) + 1, so a highest ID of 57 gives 58. The count check matters because MAX of
            // an empty table is NULL, and Convert.ToInt32 rejects its empty text.
            if (Global.PLUSayisi == 0)
                Global.SonSiraNo = 1;
            else
            {
                OkuBaglantiAc();
                cmd1.Connection = cnn1;
                cmd1.Parameters.Clear();
                //------------------------------------
                Global.Sql_Komutu1 = "SELECT MAX (ID) FROM PLUTbl";
                cmd1.CommandText = Global.Sql_Komutu1;
                rdr1 = cmd1.ExecuteReader();
                rdr1.Read();
                //----
                Global.SonSiraNo = Convert.ToInt32(rdr1[0].ToString()) + 1;

                rdr1.Close();
                cnn1.Close();
            }
        }
        public String YeniLogNo()
        {
            // Next log number as text: the LogTbl row count plus one, so 12 rows give "13".
            // Global.LogSira keeps the same number.
            OkuBaglantiAc();
            cmd1.Connection = cnn1;
            cmd1.Parameters.Clear();
            //------------------------------------
            Global.Sql_Komutu1 = "SELECT Count(LogNo) FROM LogTbl";
            cmd1.CommandText = Global.Sql_Komutu1;
            rdr1 = cmd1.ExecuteReader();
            rdr1.Read();
            //----
            Global.LogSira = Convert.ToInt32(rdr1[0].ToString()) + 1;
            String Sira = Global.LogSira.ToString();

            rdr1.Close();
            cnn1.Close();
            //----
            return Sira;
        }
        //*-------------------------------------------------------------
        public String Tamamla(String GBilgi, int GAdet)
        {
            // Left-pads with '0' to GAdet characters, so ("123", 6) gives "000123". Longer text
            // comes back unchanged, and a null GBilgi throws.
            return GBilgi.PadLeft(GAdet, '0');
        }

        //*-------------------------------------------------------------
        private void PluKomutuHazirla(String[] Degerler)
        {
            // Builds a positional INSERT with one parameter per value, named @P0, @P1 and so on,
            // so the values must be in PLUTbl column order. The 62-value arrays of the imports
            // give @P0 to @P61. Null values are stored as empty text, and cmd1 must already be
            // bound to cnn1 and trn1.
            String[] Adlar = new String[Degerler.Length];
            cmd1.Parameters.Clear();
            for (int i = 0; i < Degerler.Length; i++)
            {
                Adlar[i] = "@P" + i;
                cmd1.Parameters.AddWithValue(Adlar[i], Degerler[i] ?? "");
            }
            SqlKomutu1 = "INSERT INTO PLUTbl VALUES(" + String.Join(",", Adlar) + ")";
            cmd1.CommandText = SqlKomutu1;
        }

        //*-------------------------------------------------------------
        private void Sabit_VeriAl(String ScaleID, String ScaleIP, String ScaleExtDataFile)
        {
            // Imports a fixed-width file, where every field is a Substring at its B and A offsets.
            // Lines pass through the hidden RtDv box. RtBox collects each rejected line with its
            // reason, and that text becomes Hata.txt.
            RtDv.Lines = File.ReadAllLines(ScaleExtDataFile, System.Text.Encoding.GetEncoding(1254));  // Read the file.

            RtBox.Text = "";
            // TopKaySayisi from TxtDosya_KayitSayisi and the lines in RtDv are counted
            // differently, so the count is capped at what RtDv actually holds.
            int TxtBoyut = RtDv.Lines.Count();
            if (TopKaySayisi > TxtBoyut)
                TopKaySayisi = TxtBoyut;

            // Yeni_SiraNo runs before cnn1 is reopened, because it uses the same fields.
            Yeni_SiraNo();
            OkuBaglantiAc();
            cmd1.Connection = cnn1;
            // All inserts share one transaction. A line that throws while its fields are cut, such
            // as a Substring past the end of the line for ID or barcode, is rejected as faulty and
            // the other lines are saved.
            trn1 = cnn1.BeginTransaction();
            cmd1.Transaction = trn1;
            Global.PLUSayisi = 0;
            Global.HataliPluSayisi = 0;
            int IlkSatir = Convert.ToInt32(Global.BasdanAtla);
            // Lines from IlkSatir up to, but not including, SonSatir are read. For example, 100
            // lines with BasdanAtla 1 and SondanAtla 2 read indexes 1 to 97, so AktPluSayisi is
            // 97.
            int SonSatir = TopKaySayisi - Convert.ToInt32(Global.SondanAtla);

            Global.AktPluSayisi = SonSatir - IlkSatir;
            // ProgressBar.Maximum rejects a negative value, so the two skip counts together must
            // not exceed the line count.
            Pb.Maximum = Global.AktPluSayisi;
            Pb.Visible = true;

            Application.DoEvents();

            for (int satir = IlkSatir; satir < SonSatir; satir++)
            {
                String DtSatir = RtDv.Lines[satir];
                if (DtSatir != null)
                {
                    // Lines under 13 characters are rejected before any cut is tried.
                    if (DtSatir.Length < 13)
                    {
                        Global.HataliPluSayisi = Global.HataliPluSayisi + 1;
                        HataNotu = Global.Msj067;
                        RtBox.Text = RtBox.Text + HataNotu + DtSatir + "\r\n";
                    }
                    else
                    {
                        try
                        {
                            //-----------------------
                            Hatalimi = "H";
                            HataNotu = "";
                            // Global.ErrCount is reset for each line, and any increase rejects the
                            // line.
                            Global.ErrCount = 0;
                            //--
                            V00 = O00 + DtSatir.Substring(B00, A00);
                            // The cut barcode is padded to BarHane digits first, and then the O01
                            // prefix is put in front.
                            V01 = O01 + DtSatir.Substring(B01, A01).PadLeft(BarHane, '0');
                            // V04, stored under Name1, is cut and trimmed without any check.
                            V04 = DtSatir.Substring(B04, A04).Trim();
                            if (Global.FiyatTipi == "0")
                            {
                                try
                                {
                                    // When the price cut runs past the line end, the catch takes
                                    // everything from B07 on. For example, a 20-character line
                                    // with B07 15 and A07 8 gives its last 5 characters.
                                    V07 = DtSatir.Substring(B07, A07).Trim();
                                }
                                catch
                                {
                                    V07 = DtSatir.Substring(B07).Trim();

                                }

                                // KrsHane 0 takes the price text as it is, without a numeric
                                // check.
                                if (KrsHane == 0)
                                    Para = V07;
                                else
                                {
                                    // The integer is divided by 10 to the power KrsHane and
                                    // formatted with the current culture, which adds group
                                    // separators; the separator that is not PrgOndalik is then
                                    // removed. "123456" with KrsHane 2 becomes "1,234.56" under a
                                    // dot-decimal culture, then "1234.56" with PrgOndalik "."
                                    // (under a comma-decimal culture, "1234,56" with ",").
                                    // PrgOndalik has to match the culture's decimal mark.
                                    if (KrsHane == 1)
                                        V07 = (Convert.ToDouble(V07) / 10.0).ToString("N1");
                                    if (KrsHane == 2)
                                        V07 = (Convert.ToDouble(V07) / 100.0).ToString("N2");
                                    if (KrsHane == 3)
                                        V07 = (Convert.ToDouble(V07) / 1000.0).ToString("N3");
                                    if (KrsHane == 4)
                                        V07 = (Convert.ToDouble(V07) / 10000.0).ToString("N4");
                                    if (Global.PrgOndalik == ",")
                                        V07 = V07.Trim().Replace(".", "");
                                    else
                                        V07 = V07.Trim().Replace(",", "");
                                    //----
                                    if (!IsNumeric(V07))
                                        Global.ErrCount = Global.ErrCount + 1;
                                }
                            }
                            // Split price. The whole and fractional texts are checked separately
                            // and joined with a dot when the line is accepted, so "12" and "50"
                            // give "12.50".
                            if (Global.FiyatTipi == "1")
                            {
                                V87 = DtSatir.Substring(B87, A87).Trim();
                                V97 = DtSatir.Substring(B97, A97).Trim();
                                if (!IsNumeric(V87))
                                    Global.ErrCount = Global.ErrCount + 1;
                                if (!IsNumeric(V97))
                                    Global.ErrCount = Global.ErrCount + 1;
                            }
                            // Both the ID and the barcode must pass IsNumeric, and each failure
                            // adds its own reason text.
                            if (!IsNumeric(V00))
                            {
                                Global.ErrCount = Global.ErrCount + 1;
                                HataNotu = HataNotu + Global.Msj064;
                            }
                            if (!IsNumeric(V01))
                            {
                                Global.ErrCount = Global.ErrCount + 1;
                                HataNotu = HataNotu + Global.Msj065;
                            }
                            if (Global.ErrCount > 0)
                            {
                                Global.HataliPluSayisi = Global.HataliPluSayisi + 1;
                                RtBox.Text = RtBox.Text + HataNotu + DtSatir + "\r\n";
                            }
                            else
                            {
                                // Rows whose ID is 0, or is no whole number in int range, are not
                                // inserted.
                                if (int.TryParse(V00, out int PluNo) && PluNo != 0)
                                {
                                    //----
                                    if (Global.FiyatTipi == "0")
                                        Para = V07;
                                    else if (Global.FiyatTipi == "1")
                                    {
                                        Para = V87 + "." + V97;
                                    }
                                    //-------------
                                    V03 = "0";
                                    // Fields 05 and 06 are cut from the line only when their T
                                    // flag is "H"; otherwise they are stored as a single space.
                                    if (TM05 == "H")
                                        V05 = DtSatir.Substring(B05, A05).Trim();
                                    else
                                        V05 = " ";
                                    //-----
                                    if (TM06 == "H")
                                        V06 = DtSatir.Substring(B06, A06).Trim();
                                    else
                                        V06 = " ";
                                    //------
                                    V07 = Para;
                                    // Any comma left in the price becomes a dot, so "1234,56" is
                                    // stored as "1234.56".
                                    V07 = V07.Replace(",", ".");
                                    //------
                                    if (VmUmTipi == "E")
                                    {
                                        // Single-type mode stores V02 "27", V08 "4", V09 "150" and
                                        // V11 "1" for every PLU.
                                        V02 = "27";
                                        V08 = "4";
                                        V09 = "150";
                                        V11 = "1";
                                    }
                                    else
                                    {
                                        // The first two characters of the stored barcode, prefix
                                        // included, pick the type from the lists
                                        // DisVeri_Ayarlari_Al fills. The loop does not stop at a
                                        // match, so a later equal prefix wins. V08 is set only
                                        // when the type text equals Msj034 (giving "4") or Msj035
                                        // (giving "10").
                                        BarOnEk = V01.Substring(0, 2).Trim();
                                        OnEkVarmi = "H";
                                        for (int i = 0; i < ChbUtOnEk.Items.Count; i++)
                                        {
                                            if (BarOnEk == ChbUtOnEk.Items[i].ToString())
                                            {
                                                V02 = ChbUtOnEk.Items[i].ToString();
                                                if (ChbUtTipi.Items[i].ToString() == Global.Msj034)
                                                    V08 = "4";
                                                if (ChbUtTipi.Items[i].ToString() == Global.Msj035)
                                                    V08 = "10";
                                                V09 = ChbUtBarNo.Items[i].ToString();
                                                V11 = ChbUtEtNo.Items[i].ToString();
                                                OnEkVarmi = "E";
                                            }
                                        }
                                        // When no prefix matches, this import falls back to the
                                        // single-type values; the separated import rejects such a
                                        // line instead.
                                        if (OnEkVarmi == "H")
                                        {
                                            V02 = "27";
                                            V08 = "4";
                                            V09 = "150";
                                            V11 = "1";
                                        }
                                    }
                                    // The remaining columns are constants, except V15, which is
                                    // the fixed F15ST when TM15 is "E" and is otherwise cut with
                                    // B15 and A15.
                                    V10 = "0";
                                    V12 = "0";
                                    V13 = "1899-12-30 00:00:00";
                                    V14 = "0";
                                    if (TM15 == "E")
                                        V15 = Global.F15ST;
                                    else
                                        V15 = DtSatir.Substring(B15, A15).Trim();
                                    V16 = "0";
                                    V17 = "0";
                                    V18 = "0";
                                    V19 = "0";
                                    //--
                                    V20 = "0";
                                    V21 = "0";
                                    V22 = "0";
                                    V23 = "0";
                                    V24 = "0";
                                    V25 = "0";
                                    V26 = "0";
                                    V27 = "0";
                                    V28 = "0";
                                    V29 = "0";
                                    V30 = "0";
                                    V31 = "0";
                                    V32 = "0";
                                    V33 = "0";
                                    V34 = "0";
                                    V35 = "0";
                                    V36 = "0";
                                    V37 = "0";
                                    V38 = "0";
                                    V39 = " ";
                                    //-------
                                    V40 = "0";
                                    V41 = "0";
                                    V42 = "0";
                                    V43 = "0";
                                    V44 = "0";
                                    V45 = "48";
                                    V46 = "127";
                                    V47 = "0";
                                    V48 = "0";
                                    V49 = "0";
                                    //--
                                    V50 = "0";
                                    V51 = "0";
                                    V52 = " ";
                                    V53 = "0";
                                    V54 = " ";
                                    V55 = "1899-12-30 00:00:00";
                                    V56 = "1899-12-30 00:00:00";
                                    V57 = "0";
                                    V58 = "0";
                                    V59 = "0";
                                    V60 = "0";
                                    //-------------------

                                    String[] PluDegerleri = { ScaleID, V00, V01, V02, V03, V04, V05, V06, V07, V08, V09, V10, V11, V12, V13, V14, V15, V16, V17, V18, V19, V20, V21, V22, V23, V24, V25, V26, V27, V28, V29, V30, V31, V32, V33, V34, V35, V36, V37, V38, V39, V40, V41, V42, V43, V44, V45, V46, V47, V48, V49, V50, V51, V52, V53, V54, V55, V56, V47, V58, V59, V60 };
                                    try
                                    {
                                        // An INSERT that throws counts the line as faulty with
                                        // Msj068, and the loop continues in the same transaction.
                                        PluKomutuHazirla(PluDegerleri);
                                        cmd1.ExecuteNonQuery();

                                        Application.DoEvents();
                                        // Global.PLUSayisi counts the inserted rows here and
                                        // drives the progress bar.
                                        Global.PLUSayisi = Global.PLUSayisi + 1;
                                    }
                                    catch (Exception)
                                    {
                                        Global.HataliPluSayisi = Global.HataliPluSayisi + 1;
                                        HataNotu = Global.Msj068;
                                        RtBox.Text = RtBox.Text + HataNotu + DtSatir + "\r\n";
                                    }
                                }
                                else
                                {
                                    HataNotu = Global.Msj064;
                                    RtBox.Text = RtBox.Text + HataNotu + DtSatir + "\r\n";
                                }
                            }
                        }
                        catch (Exception)
                        {
                            // A line shorter than a field's position and length, or with a price
                            // that is no number, is rejected.
                            Global.HataliPluSayisi = Global.HataliPluSayisi + 1;
                            HataNotu = Global.Msj067;
                            RtBox.Text = RtBox.Text + HataNotu + DtSatir + "\r\n";
                        }
                    }

                }
                else
                {
                    Global.HataliPluSayisi = Global.HataliPluSayisi + 1;
                    HataNotu = Global.Msj067;
                    RtBox.Text = RtBox.Text + HataNotu + DtSatir + "\r\n";
                }
                // The bar shows inserted rows, so it ends below Maximum when lines were rejected.
                Pb.Value = Global.PLUSayisi;
            }
            // There is one commit for the whole file; an exception that escapes the loop leaves
            // the inserts uncommitted.
            trn1.Commit();
            cnn1.Close();
            Pb.Visible = false;
            // BtnPluYukle_Click reads Global.HatasizPluSayisi to decide whether to write and send
            // the file.
            Global.HatasizPluSayisi = Global.PLUSayisi;

            // Only the Turkish language file gets a status text here. Hata.txt beside the program
            // is rewritten from RtBox when lines were rejected, and deleted when none were.
            if (Global.HataliPluSayisi > 0)
            {
                if (Global.DilDosyasi == Global.DilTR)
                {
                    frmMain fr = (frmMain)Application.OpenForms["frmMain"];
                    fr.LbDurum.Visible = true;
                    fr.LbIslem.Visible = true;
                    fr.LbIslem.Text = ScaleIP + Global.Msj045 + Global.AktPluSayisi + Global.Msj046 + Global.HataliPluSayisi + Global.Msj049;
                    if (Global.LogK == "E")
                        LogKaydet(ScaleIP + Global.Msj045 + Global.AktPluSayisi + Global.Msj046 + Global.HataliPluSayisi + Global.Msj049);
                }
                //-------
                string Klasor2 = Path.GetDirectoryName(Application.ExecutablePath) + "\\";
                string PRapor2 = Klasor2 + "Hata.txt";
                if (File.Exists(PRapor2))
                    File.Delete(PRapor2);

                // A StreamWriter with no encoding given writes UTF-8, unlike the code page 1254
                // files sent to the scales.
                TextWriter tw2 = new StreamWriter(PRapor2);
                tw2.Write(RtBox.Text);
                tw2.Close();
                tw2.Dispose();
            }
            else
            {
                if (Global.DilDosyasi == Global.DilTR)
                {
                    frmMain fr = (frmMain)Application.OpenForms["frmMain"];
                    fr.LbDurum.Visible = true;
                    fr.LbIslem.Visible = true;
                    fr.LbIslem.BackColor = Color.Yellow;
                    fr.LbIslem.ForeColor = Color.Black;
                    fr.LbIslem.Text = ScaleIP + Global.Msj045 + Global.AktPluSayisi + Global.Msj046;
                    if (Global.LogK == "E")
                        LogKaydet(ScaleIP + Global.Msj045 + Global.AktPluSayisi + Global.Msj046);
                }
                //------------
                string PRapor2 = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + "Hata.txt";
                if (File.Exists(PRapor2))
                    File.Delete(PRapor2);
            }
        }
        private void Ayiracli_VeriAl(String ScaleID, String ScaleIP, String ScaleExtDataFile)
        {
            // Imports a semicolon- or tab-separated file. Each field is the column picked by its S
            // index, trimmed, and cut with B and A when its V flag is "H". Rejected lines are
            // collected in RtBox with their reason and end up in Hata.txt.
            RtDv.Lines = File.ReadAllLines(ScaleExtDataFile, System.Text.Encoding.GetEncoding(1254));  // Read the file.

            RtBox.Text = "";
            char delimiterChar;
            // AlanAyiraci "1" splits on ';'; any other value splits on a tab.
            if (AlanAyiraci == "1")
                delimiterChar = ';';
            else
                delimiterChar = '\t';
            int TxtBoyut = RtDv.Lines.Count();
            if (TopKaySayisi > TxtBoyut)
                TopKaySayisi = TxtBoyut;

            OkuBaglantiAc();
            cmd1.Connection = cnn1;
            trn1 = cnn1.BeginTransaction();
            cmd1.Transaction = trn1;
            // All three counters start at 0 for this file. Unlike the fixed-width import, this one
            // counts accepted rows in HatasizPluSayisi directly.
            Global.AktPluSayisi = 0;
            Global.HatasizPluSayisi = 0;
            Global.HataliPluSayisi = 0;
            int IlkSatir = Convert.ToInt32(Global.BasdanAtla);
            int SonSatir = TopKaySayisi - Convert.ToInt32(Global.SondanAtla);

            Global.AktPluSayisi = SonSatir - IlkSatir;
            Pb.Maximum = Global.AktPluSayisi;
            // The bar advances once per line read, whatever the outcome.
            Pb.Value = 0;
            Pb.Visible = true;

            Application.DoEvents();

            for (int satir = IlkSatir; satir < SonSatir; satir++)
            {
                String DtSatir = RtDv.Lines[satir];
                if (DtSatir != null)
                {
                    // Lines under 15 characters are rejected with Msj068 before splitting.
                    if (DtSatir.Length < 15)
                    {
                        Global.HataliPluSayisi = Global.HataliPluSayisi + 1;
                        HataNotu = Global.Msj068;
                        RtBox.Text = RtBox.Text + HataNotu + DtSatir + "\r\n";
                    }
                    else
                    {
                        try
                        {
                            //-----------------------
                            Global.ErrCount = 0;
                            Hatalimi = "H";
                            // Each field re-splits the line. An S index past the last column throws
                            // IndexOutOfRangeException, and the catch below rejects the line.
                            HataNotu = "";
                            //--
                            if (VM00 == "E")
                                V00 = O00 + DtSatir.Split(delimiterChar)[S00].Trim();
                            else
                                V00 = O00 + DtSatir.Split(delimiterChar)[S00].Trim().Substring(B00, A00);
                            //---
                            if (VM01 == "E")
                                V01 = O01 + DtSatir.Split(delimiterChar)[S01].Trim().PadLeft(BarHane, '0');
                            else
                                V01 = O01 + DtSatir.Split(delimiterChar)[S01].Trim().Substring(B01, A01).PadLeft(BarHane, '0');
                            //---
                            if (VM04 == "E")
                                V04 = DtSatir.Split(delimiterChar)[S04].Trim();
                            else
                                V04 = DtSatir.Split(delimiterChar)[S04].Trim().Substring(B04, A04);

                            if (Global.FiyatTipi == "0")
                            {
                                if (VM07 == "E")
                                    V07 = DtSatir.Split(delimiterChar)[S07].Trim();
                                else
                                    V07 = DtSatir.Split(delimiterChar)[S07].Trim().Substring(B07, A07);
                                if (!IsNumeric(V07))
                                    Global.ErrCount = Global.ErrCount + 1;
                                else
                                {
                                    if (KrsHane == 0)
                                        V07 = Convert.ToDouble(V07).ToString();
                                    if (KrsHane == 1)
                                        V07 = (Convert.ToDouble(V07) / 10.0).ToString("N1");
                                    if (KrsHane == 2)
                                        V07 = (Convert.ToDouble(V07) / 100.0).ToString("N2");
                                    if (KrsHane == 3)
                                        V07 = (Convert.ToDouble(V07) / 1000.0).ToString("N3");
                                    if (KrsHane == 4)
                                        V07 = (Convert.ToDouble(V07) / 10000.0).ToString("N4");
                                    // As in Sabit_VeriAl, the group separator left by the N format
                                    // is removed according to PrgOndalik.
                                    if (Global.PrgOndalik == ",")
                                        V07 = V07.Trim().Replace(".", "");
                                    else
                                        V07 = V07.Trim().Replace(",", "");
                                    //----
                                    Para = V07;
                                }
                            }
                            if (Global.FiyatTipi == "1")
                            {
                                if (VM87 == "E")
                                    V87 = DtSatir.Split(delimiterChar)[S87].Trim();
                                else
                                    V87 = DtSatir.Split(delimiterChar)[S87].Trim().Substring(B87, A87);
                                if (VM97 == "E")
                                    V97 = DtSatir.Split(delimiterChar)[S97].Trim();
                                else
                                    V97 = DtSatir.Split(delimiterChar)[S97].Trim().Substring(B97, A97);


                                if (!IsNumeric(V87))
                                    Global.ErrCount = Global.ErrCount + 1;
                                if (!IsNumeric(V97))
                                    Global.ErrCount = Global.ErrCount + 1;
                                // The two parts are joined with a comma and parsed with the
                                // current culture, so "12" and "50" give 12.5 where the comma is
                                // the decimal mark. The joined text is parsed only when both parts
                                // passed.
                                Para = V87 + "," + V97;
                                if (Global.ErrCount == 0)
                                    Para = Convert.ToDouble(Para).ToString();
                            }

                            if (!IsNumeric(V00))
                            {
                                Global.ErrCount = Global.ErrCount + 1;
                                HataNotu = HataNotu + Global.Msj064;
                            }
                            if (!IsNumeric(V01))
                            {
                                Global.ErrCount = Global.ErrCount + 1;
                                HataNotu = HataNotu + Global.Msj065;
                            }
                            // Para is checked as well, which also covers the split price after it
                            // was rewritten.
                            if (!IsNumeric(Para))
                            {
                                Global.ErrCount = Global.ErrCount + 1;
                                HataNotu = HataNotu + Global.Msj066;
                            }
                            if (Global.ErrCount > 0)
                            {
                                Global.HataliPluSayisi = Global.HataliPluSayisi + 1;
                                RtBox.Text = RtBox.Text + HataNotu + DtSatir + "\r\n";
                            }
                            else
                            {
                                // Rows whose ID is 0, or is no whole number in int range, count as
                                // faulty with Msj064.
                                if (int.TryParse(V00, out int PluNo) && PluNo != 0)
                                {
                                    V03 = "0";
                                    // In this mode V05 and V06 are not read from the line; they
                                    // are stored as a single space.
                                    V05 = " ";
                                    V06 = " ";
                                    V07 = Para.Replace(",", ".");
                                    //------
                                    if (VmUmTipi == "E")
                                    {
                                        V02 = "27";
                                        V08 = "4";
                                        V09 = "150";
                                        V11 = "1";
                                    }
                                    else
                                    {
                                        // Prefix lookup works as in Sabit_VeriAl. A barcode whose
                                        // first two characters match no listed type sets Hatalimi
                                        // "E", and the line is later rejected with Msj067.
                                        BarOnEk = V01.Substring(0, 2).Trim();
                                        OnEkVarmi = "H";
                                        for (int i = 0; i < ChbUtOnEk.Items.Count; i++)
                                        {
                                            if (BarOnEk == ChbUtOnEk.Items[i].ToString())
                                            {
                                                V02 = ChbUtOnEk.Items[i].ToString();
                                                if (ChbUtTipi.Items[i].ToString() == Global.Msj034)
                                                    V08 = "4";
                                                if (ChbUtTipi.Items[i].ToString() == Global.Msj035)
                                                    V08 = "10";
                                                V09 = ChbUtBarNo.Items[i].ToString();
                                                V11 = ChbUtEtNo.Items[i].ToString();
                                                OnEkVarmi = "E";
                                            }
                                        }
                                        if (OnEkVarmi == "H")
                                        {
                                            Hatalimi = "E";
                                            HataNotu = HataNotu + Global.Msj063;
                                        }
                                    }
                                    //-------------
                                    V10 = "0";
                                    V12 = "0";
                                    V13 = "1899-12-30 00:00:00";
                                    V14 = "0";
                                    //--
                                    if (TM15 == "E")
                                        V15 = Global.F15ST;
                                    else
                                    {
                                        // When TM15 is not "E", field 15 follows its column and V
                                        // flag like the other fields.
                                        if (VM15 == "E")
                                            V15 = DtSatir.Split(delimiterChar)[S15].Trim();
                                        else
                                            V15 = DtSatir.Split(delimiterChar)[S15].Trim().Substring(B15, A15);
                                    }
                                    //---
                                    V16 = "0";
                                    V17 = "0";
                                    V18 = "0";
                                    V19 = "0";
                                    //--
                                    V20 = "0";
                                    V21 = "0";
                                    V22 = "0";
                                    V23 = "0";
                                    V24 = "0";
                                    V25 = "0";
                                    V26 = "0";
                                    V27 = "0";
                                    V28 = "0";
                                    V29 = "0";
                                    V30 = "0";
                                    V31 = "0";
                                    V32 = "0";
                                    V33 = "0";
                                    V34 = "0";
                                    V35 = "0";
                                    V36 = "0";
                                    V37 = "0";
                                    V38 = "0";
                                    V39 = " ";
                                    //-------
                                    V40 = "0";
                                    V41 = "0";
                                    V42 = "0";
                                    V43 = "0";
                                    V44 = "0";
                                    V45 = "48";
                                    V46 = "127";
                                    V47 = "0";
                                    V48 = "0";
                                    V49 = "0";
                                    //--
                                    V50 = "0";
                                    V51 = "0";
                                    V52 = " ";
                                    V53 = "0";
                                    V54 = " ";
                                    V55 = "1899-12-30 00:00:00";
                                    V56 = "1899-12-30 00:00:00";
                                    V57 = "0";
                                    V58 = "0";
                                    V59 = "0";
                                    V60 = "0";
                                    //-------------------
                                    if (Hatalimi == "H")
                                    {
                                        String[] PluDegerleri = { ScaleID, V00, V01, V02, V03, V04, V05, V06, V07, V08, V09, V10, V11, V12, V13, V14, V15, V16, V17, V18, V19, V20, V21, V22, V23, V24, V25, V26, V27, V28, V29, V30, V31, V32, V33, V34, V35, V36, V37, V38, V39, V40, V41, V42, V43, V44, V45, V46, V47, V48, V49, V50, V51, V52, V53, V54, V55, V56, V47, V58, V59, V60 };
                                        // An INSERT that throws counts as faulty with Msj068, and
                                        // the loop continues in the same transaction.
                                        try
                                        {
                                            PluKomutuHazirla(PluDegerleri);
                                            cmd1.ExecuteNonQuery();

                                            Application.DoEvents();
                                            Global.HatasizPluSayisi = Global.HatasizPluSayisi + 1;
                                        }
                                        catch (Exception)
                                        {
                                            Global.HataliPluSayisi = Global.HataliPluSayisi + 1;
                                            HataNotu = Global.Msj068;
                                            RtBox.Text = RtBox.Text + HataNotu + DtSatir + "\r\n";
                                        }
                                    }
                                    else
                                    {
                                        // Here Hatalimi "E" means the prefix matched no type, and
                                        // the stored note becomes Msj067.
                                        Global.HataliPluSayisi = Global.HataliPluSayisi + 1;
                                        HataNotu = Global.Msj067;
                                        RtBox.Text = RtBox.Text + HataNotu + DtSatir + "\r\n";
                                    }
                                }
                                else
                                {
                                    Global.HataliPluSayisi = Global.HataliPluSayisi + 1;
                                    HataNotu = Global.Msj064;
                                    RtBox.Text = RtBox.Text + HataNotu + DtSatir + "\r\n";
                                }
                            }
                        }
                        catch (Exception)
                        {
                            // A line that lacks a column, or whose column is shorter than a cut,
                            // is rejected.
                            Global.HataliPluSayisi = Global.HataliPluSayisi + 1;
                            HataNotu = Global.Msj067;
                            RtBox.Text = RtBox.Text + HataNotu + DtSatir + "\r\n";
                        }
                    }
                }
                else
                {
                    Global.HataliPluSayisi = Global.HataliPluSayisi + 1;
                    HataNotu = Global.Msj068;
                    RtBox.Text = RtBox.Text + HataNotu + DtSatir + "\r\n";
                }
                Pb.Value = Pb.Value + 1;
            }
            // There is one commit for the whole file, as in the fixed-width import.
            trn1.Commit();
            cnn1.Close();
            Pb.Visible = false;

            if (Global.HataliPluSayisi > 0)
            {
                frmMain fr = (frmMain)Application.OpenForms["frmMain"];
                fr.LbDurum.Visible = true;
                fr.LbIslem.Visible = true;
                // The Turkish and English texts put count, IP and reject count in different
                // orders. Hata.txt is rewritten from RtBox when any line was rejected.
                if (Global.DilDosyasi == Global.DilTR)
                    Global.Mesaj = ScaleIP + Global.Msj045 + Global.AktPluSayisi + Global.Msj046 + Global.HataliPluSayisi + Global.Msj049;
                if (Global.DilDosyasi == Global.DilEN)
                    Global.Mesaj = Global.AktPluSayisi + Global.Msj046 + Global.Msj045 + ScaleIP + "," + Global.HataliPluSayisi + Global.Msj049;
                fr.LbIslem.Text = Global.Mesaj;
                if (Global.LogK == "E")
                    LogKaydet(Global.Mesaj);
                //-------
                string PRapor2 = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + "Hata.txt";
                if (File.Exists(PRapor2))
                    File.Delete(PRapor2);

                TextWriter tw2 = new StreamWriter(PRapor2);
                tw2.Write(RtBox.Text);
                tw2.Close();
                tw2.Dispose();
            }
            else
            {
                // With no rejects, the summary turns yellow and any Hata.txt left from an earlier
                // run is deleted.
                frmMain fr = (frmMain)Application.OpenForms["frmMain"];
                fr.LbDurum.Visible = true;
                fr.LbIslem.Visible = true;
                fr.LbIslem.BackColor = Color.Yellow;
                fr.LbIslem.ForeColor = Color.Black;
                if (Global.DilDosyasi == Global.DilTR)
                    Global.Mesaj = ScaleIP + Global.Msj045 + Global.AktPluSayisi + Global.Msj046;
                if (Global.DilDosyasi == Global.DilEN)
                    Global.Mesaj = Global.AktPluSayisi + Global.Msj046 + Global.Msj045 + ScaleIP;
                fr.LbIslem.Text = Global.Mesaj;
                if (Global.LogK == "E")
                    LogKaydet(Global.Mesaj);
                //-------
                string PRapor2 = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + "Hata.txt";
                if (File.Exists(PRapor2))
                    File.Delete(PRapor2);
            }
        }

        private void TxtToDb3(String GTerID, String GTerIP, String GTerVeriDosyasi)
        {
            // The scale's old rows are deleted before counting, so even a file counted as empty
            // leaves that scale with no PLUs in PLUTbl. AlanAyiraci "0" takes the fixed-width
            // import, "1" and "2" take the separated one, and any other value imports nothing.
            Db3PluSil(GTerID);
            TopKaySayisi = TxtDosya_KayitSayisi(GTerVeriDosyasi);
            if (TopKaySayisi > 0)
            {
                if (AlanAyiraci == "0")
                    Sabit_VeriAl(GTerID, GTerIP, GTerVeriDosyasi);
                if (AlanAyiraci == "1" || AlanAyiraci == "2")
                    Ayiracli_VeriAl(GTerID, GTerIP, GTerVeriDosyasi);
            }
        }


        //*-------------------------------------------------------------
        private void Db3toTxt(String GelTrzIp, String GelTrzId)
        {
            // Rewrites Plu_<IP>.txt beside the program in code page 1254: a header of 61 column
            // names, then one tab-separated row per PLUTbl row of the scale. Global.PLUSayisi
            // counts the rows written.
            Global.PLUSayisi = 0;
            string SqlTxtDosya = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + "Plu_" + GelTrzIp + ".txt";
            StreamWriter SqlTxtDosyasi = null;
            //----
            if (File.Exists(SqlTxtDosya))
                File.Delete(SqlTxtDosya);
            //-----------
            SqlTxtDosyasi = new StreamWriter(SqlTxtDosya, false, System.Text.Encoding.GetEncoding(1254));
            SqlTxtDosyasi.WriteLine("ID" + "\t" + "ItemCode" + "\t" + "DepartmentID" + "\t" + "GroupID" + "\t" + "Name1" + "\t" + "Name2" + "\t" + "Name3" + "\t" + "Price" + "\t" + "UnitID" + "\t" + "BarcodeType1" + "\t" + "BarcodeType2" + "\t" + "Label1ID" + "\t" + "Label2ID" + "\t" + "ProducedDate" + "\t" + "FreshnessDate" + "\t" + "ValidDate" + "\t" + "PackageType" + "\t" + "PackageWeight" + "\t" + "PackagePrice" + "\t" + "PackageRange" + "\t" + "PackageDays" + "\t" + "PackageHours" + "\t" + "Text1ID" + "\t" + "Text2ID" + "\t" + "Text3ID" + "\t" + "Text4ID" + "\t" + "Text5ID" + "\t" + "Text6ID" + "\t" + "Text7ID" + "\t" + "Text8ID" + "\t" + "DiscountID" + "\t" + "DiscountRate" + "\t" + "HalfDiscount" + "\t" + "QuarterDiscount" + "\t" + "TareID" + "\t" + "TareValue" + "\t" + "IceID" + "\t" + "ICEValue" + "\t" + "OriginID" + "\t" + "TraceabilityID" + "\t" + "LimitPrice" + "\t" + "Tax1" + "\t" + "Tax2" + "\t" + "Tax3" + "\t" + "Tax4" + "\t" + "Flag1" + "\t" + "Flag2" + "\t" + "Flag3" + "\t" + "ProducedDateRule" + "\t" + "FreshnessDateFrom" + "\t" + "ValidDateFrom" + "\t" + "PackageDateFrom" + "\t" + "SpeedCode" + "\t" + "Position1" + "\t" + "SalesCategory" + "\t" + "DiscountBeginTime" + "\t" + "DiscountEndTime" + "\t" + "DiscountPrice" + "\t" + "DiscountFlag" + "\t" + "Message1" + "\t" + "UnitPrintName" + "\t");
            //----
            String Satir;
            int Say;
            SqlKomutu1 = "SELECT * FROM PLUtbl Where TeraziID=@TeraziID";
            OkuBaglantiAc();
            cmd1.Connection = cnn1;
            cmd1.Parameters.Clear();
            //*-------------------------
            cmd1.CommandText = SqlKomutu1;
            cmd1.Parameters.AddWithValue("@TeraziID", GelTrzId ?? "");
            rdr1 = cmd1.ExecuteReader();
            //*-------------------------
            while (rdr1.Read())
            {
                Satir = "";
                // Columns 1 to 61 are written. Column 0, which the imports fill with the scale ID,
                // is left out, and each value is trimmed and followed by a tab.
                for (Say = 0; Say < 61; Say++)
                {
                    Satir = Satir + rdr1[Say + 1].ToString().Trim() + "\t";
                }
                SqlTxtDosyasi.WriteLine(Satir);
                Global.PLUSayisi = Global.PLUSayisi + 1;
            }
            rdr1.Close();
            cnn1.Close();
            //*-------------------------
            SqlTxtDosyasi.Flush();
            SqlTxtDosyasi.Close();
        }

        private void PLUYukle(String TrzIP)
        {
            // Sends Plu_<IP>.txt, written by Db3toTxt, to one scale as PLU data; the success text
            // reports Global.HatasizPluSayisi from the import just run. A missing file is reported
            // with Msj047, and the log list is shown.
            string Klasor = Path.GetDirectoryName(Application.ExecutablePath) + "\\";
            string TxtDosya = Klasor + "Plu_" + TrzIP + ".txt";
            if (File.Exists(TxtDosya))
            {
                LbDurum.Visible = true;
                LbIslem.Visible = true;
                uint addr = MakeHostToDWord(TrzIP);
                TASSDKDeviceInfo DeviceInfo = new TASSDKDeviceInfo();
                bool Basarili = AclasSDK_GetDevicesInfo(addr, 0, ASSDK_ProtocolType_None, ref DeviceInfo);
                if (Basarili)
                {
                    TASSDKOnProgressEvent OnProgress = new TASSDKOnProgressEvent(OnProgressEvent);
                    //download
                    System.Windows.Forms.Application.DoEvents();
                    AclasSDK_WaitForTask(AclasSDK_ExecTaskA(DeviceInfo.Addr, DeviceInfo.Port, DeviceInfo.ProtocolType, ASSDK_ProcType_Down, ASSDK_DataType_PLU, TxtDosya, OnProgress, null));
                    // The SDK calls OnProgress until the task ends, so it is kept alive until then.
                    GC.KeepAlive(OnProgress);
                    Basarili = AclasSDK_GetLastTaskError() == ASSDK_Err_Success;
                }
                if (Basarili)
                {
                    LbIslem.BackColor = Color.Khaki;
                    LbIslem.ForeColor = Color.Black;
                    if (Global.DilDosyasi == Global.DilTR)
                        Global.Mesaj = TrzIP + Global.Msj045 + Global.HatasizPluSayisi + Global.Msj051;
                    if (Global.DilDosyasi == Global.DilEN)
                        Global.Mesaj = Global.HatasizPluSayisi + Global.Msj051 + Global.Msj045 + TrzIP;
                    LbIslem.Text = Global.Mesaj;
                    if (Global.LogK == "E")
                        LogKaydet(Global.Mesaj);
                }
                else
                {
                    LbIslem.BackColor = Color.Red;
                    LbIslem.ForeColor = Color.White;
                    if (Global.DilDosyasi == Global.DilTR)
                        Global.Mesaj = TrzIP + Global.Msj052;
                    if (Global.DilDosyasi == Global.DilEN)
                        Global.Mesaj = Global.Msj052 + TrzIP;
                    LbIslem.Text = Global.Mesaj;
                    if (Global.LogK == "E")
                    {
                        LogKaydet(Global.Mesaj);
                        LvVeri.Visible = true;
                        LogListele();
                    }
                }
            }
            else
            {
                LbIslem.BackColor = Color.Red;
                LbIslem.ForeColor = Color.White;
                if (Global.DilDosyasi == Global.DilTR)
                    Global.Mesaj = TrzIP + Global.Msj047;
                if (Global.DilDosyasi == Global.DilEN)
                    Global.Mesaj = Global.Msj047 + TrzIP;
                LbIslem.Text = Global.Mesaj;
                if (Global.LogK == "E")
                    LogKaydet(Global.Mesaj);
                LvVeri.Visible = true;
                LogListele();
            }
            // Both status labels are hidden on every path before the method returns.
            LbDurum.Visible = false;
            LbIslem.Visible = false;
        }
        private void BtnPluYukle_Click(object sender, EventArgs e)
        {
            //--------------------
            Dil_Ayarlari_Al();
            // The data format is re-read so that every import in this run uses the current
            // settings.
            DisVeri_Ayarlari_Al();
            // A scale choice made for another command leaves only the chosen scales in
            // ChbTeraziID and ChbTeraziIP, so every active scale is read again with its data file.
            Aktif_Terazileri_Al();
            //---------------------
            LbDurum.Text = Global.Msj029;
            LbIslem.Text = "";
            LbDurum.Visible = false;
            LbIslem.Visible = false;
            //---------------------
            if (Global.OscB == "H" && Global.OscP == "H")
            {
                DialogResult sonuc = MessageBox.Show(Global.Msj048, Global.Msj028, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (sonuc == DialogResult.No)
                    return;
            }
            //---------------------
            if (Global.LogK == "E")
            {
                LvVeri.Visible = true;
                LogListele();
            }

            Application.DoEvents();

            // For each active scale t, the three lists give IP, ID and data file at the same
            // index.
            for (int TTr = 0; TTr < ChbTeraziIP.Items.Count; TTr++)
            {
                // An empty data file name is reported with Msj054 and a name that does not exist
                // with Msj047; only an existing file goes on to the import.
                if (ChbTerDisVeriDosyasi.Items[TTr].ToString().Trim().Length > 0)
                {
                    if (!File.Exists(ChbTerDisVeriDosyasi.Items[TTr].ToString().Trim()))
                    {
                        LbIslem.BackColor = Color.Red;
                        LbIslem.ForeColor = Color.White;

                        LbDurum.Visible = true;
                        LbIslem.Visible = true;
                        if (Global.DilDosyasi == Global.DilTR)
                            Global.Mesaj = ChbTeraziIP.Items[TTr].ToString() + Global.Msj047;
                        if (Global.DilDosyasi == Global.DilEN)
                            Global.Mesaj = Global.Msj047 + ChbTeraziIP.Items[TTr].ToString();
                        LbIslem.Text = Global.Mesaj;
                        if (Global.LogK == "E")
                            LogKaydet(Global.Mesaj);
                    }
                    else
                    {
                        LbIslem.BackColor = Color.Yellow;
                        LbIslem.ForeColor = Color.Black;
                        LbDurum.Visible = true;
                        LbIslem.Visible = true;
                        LbIslem.Text = Global.Msj029;
                        if (Global.LogK == "E")
                            LvVeri.Focus();
                        //----
                        TxtToDb3(ChbTeraziID.Items[TTr].ToString(), ChbTeraziIP.Items[TTr].ToString(), ChbTerDisVeriDosyasi.Items[TTr].ToString());
                        // Order per scale: TxtToDb3 replaces the scale's rows in PLUTbl, Db3toTxt
                        // writes them to Plu_<IP>.txt, and PLUYukle sends that file. With no
                        // accepted row, nothing is written or sent.
                        if (Global.HatasizPluSayisi > 0)
                        {
                            Db3toTxt(ChbTeraziIP.Items[TTr].ToString(), ChbTeraziID.Items[TTr].ToString());
                            PLUYukle(ChbTeraziIP.Items[TTr].ToString());
                        }
                    }
                }
                else
                {
                    LbIslem.BackColor = Color.Red;
                    LbIslem.ForeColor = Color.White;

                    LbDurum.Visible = true;
                    LbIslem.Visible = true;
                    if (Global.DilDosyasi == Global.DilTR)
                        Global.Mesaj = ChbTeraziIP.Items[TTr].ToString() + Global.Msj054;
                    if (Global.DilDosyasi == Global.DilEN)
                        Global.Mesaj = Global.Msj054 + ChbTeraziIP.Items[TTr].ToString();
                    LbIslem.Text = Global.Mesaj;
                    if (Global.LogK == "E")
                    {
                        LvVeri.Visible = true;
                        LogKaydet(Global.Mesaj);
                        LogListele();
                    }
                }
            }
            //------
        }
        private void BtnTeraziler_Click(object sender, EventArgs e)
        {
            // Reloads the scales and the PLU total after the dialog returns OK. The full set of
            // upload commands needs both active scales and PLUs; active scales alone enable only
            // the PLU upload and delete menu items.
            LbDurum.Visible = false;
            LbIslem.Visible = false;
            P11_Teraziler frm1 = new P11_Teraziler();
            frm1.ShowDialog();
            if (frm1.DialogResult == DialogResult.OK)
            {
                Aktif_Terazileri_Al();
                PLU_Sayisi_Al();
                if (Global.AkTerSayisi > 0 && Global.PLUSayisi > 0)
                {
                    BtnPluYukle.Enabled = true;
                    AmPluYukle.Enabled = true;
                    AmPLUSil.Enabled = true;
                    AmBarYukle.Enabled = true;
                    AmReklam.Enabled = true;
                    BtnKyolYukle.Enabled = true;
                    AmKisaYol.Enabled = true;
                }
                else if (Global.AkTerSayisi > 0)
                {
                    AmPluYukle.Enabled = true;
                    AmPLUSil.Enabled = true;
                }
                else
                {
                    BtnPluYukle.Enabled = false;
                    AmPluYukle.Enabled = false;
                    BtnKyolYukle.Enabled = false;
                    AmKisaYol.Enabled = false;
                    AmBarYukle.Enabled = false;
                    AmPLUSil.Enabled = false;
                }
            }
            // The log list is refreshed whatever the dialog result.
            LogListele();
        }
        /// <summary>
        /// Escape hides or shows the log like BtnLog.
        /// </summary>
        private void LvVeri_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
                BtnLog_Click(sender, e);
        }

        private void AmTeraziGrup_Click(object sender, EventArgs e)
        {
            P16_TeraziGruplari frm1 = new P16_TeraziGruplari();
            frm1.ShowDialog();
        }

        private void AmPluLog_Click(object sender, EventArgs e)
        {
            // Hides the log list and opens the PLU log form as a maximized MDI child.
            LvVeri.Visible = false;
            P18_PluLog frm1 = new P18_PluLog();
            frm1.MdiParent = this;
            frm1.WindowState = FormWindowState.Maximized;
            frm1.Show();
        }
    }
}
