/*
 * Edits the 224 hotkey slots that HotkeyTbl stores for each scale and sends them to the scale
 * through the native AclasSDK library. Choosing an IP in CbTerAdi loads that scale's slots, in
 * SiraNo order, into the hidden LbHKod and LbHAdi lists. HotkeyListele spreads those lists over
 * two 8 by 14 grids, one for slots 1 to 112 and one for slots 113 to 224. Cell clicks, the
 * right-click menu and the auto-fill and clear commands write HotkeyTbl and then reload the grids.
 * Sending writes Kisayol.txt from the table and hands that file to the SDK. All methods share the
 * cnn1/cmd1 and cnn2/cmd2 fields, which are reopened on each call.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Xml.Serialization;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Xml; 

namespace DalvoLio
{
    public partial class P03_Hotkey : Form
    {
        /// <summary>
        /// Every DllImport below binds to this native library, which is loaded on the first call
        /// into it, so a missing file shows up only then, as a DllNotFoundException.
        /// </summary>
        const string LibraryName = "AclasSDK.dll";

        /// <summary>
        /// Task status codes: OnProgressEvent switches on them, and HotkeytoScale compares
        /// AclasSDK_GetLastTaskError with ASSDK_Err_Success.
        /// </summary>
        const int ASSDK_Err_Success = 0;
        const int ASSDK_Err_Progress = 1;
        const int ASSDK_Err_Terminate = 2;

        /// <summary>
        /// Protocol selectors. HotkeytoScale passes ASSDK_ProtocolType_None for the device lookup
        /// and then uses the protocol the SDK reports back.
        /// </summary>
        const int ASSDK_ProtocolType_None = 0;
        const int ASSDK_ProtocolType_Pecr = 1;
        const int ASSDK_ProtocolType_Hecr = 2;
        const int ASSDK_ProtocolType_TSecr = 3;

        /// <summary>
        /// Task directions. In this form, only ASSDK_ProcType_Down is passed to a task.
        /// </summary>
        const int ASSDK_ProcType_Down = 0;
        const int ASSDK_ProcType_UP = 1;
        const int ASSDK_ProcType_Edit = 2;
        const int ASSDK_ProcType_Del = 3;
        const int ASSDK_ProcType_List = 4;
        const int ASSDK_ProcType_Empty = 5;

        const int ASSDK_ProcType_Reserve = 16;

        /// <summary>
        /// Data kinds a task carries. HotkeytoScale sends with ASSDK_DataType_HotKey, so the file
        /// it hands over is the hotkey table that HotkeytoTxt writes.
        /// </summary>
        const int ASSDK_DataType_PLU = 0;
        const int ASSDK_DataType_Unit = 1;
        const int ASSDK_DataType_Department = 2;
        const int ASSDK_DataType_HotKey = 3;
        const int ASSDK_DataType_Group = 4;
        const int ASSDK_DataType_Discount = 5;
        const int ASSDK_DataType_Origin = 6;
        const int ASSDK_DataType_Country = 7;
        const int ASSDK_DataType_SlaughterHouse = 8;
        const int ASSDK_DataType_Cuttinghall = 9;
        const int ASSDK_DataType_Tare = 10;
        const int ASSDK_DataType_Nutrition = 11;
        const int ASSDK_DataType_Note1 = 12;
        const int ASSDK_DataType_Note2 = 13;
        const int ASSDK_DataType_Note3 = 14;
        const int ASSDK_DataType_Options = 16;
        const int ASSDK_DataType_CustomBarcode = 17;
        const int ASSDK_DataType_LabelPrintRecord = 18;
        const int ASSDK_DataType_HeaderInfo = 19;
        const int ASSDK_DataType_FooterInfo = 20;
        const int ASSDK_DataType_AdvertisementInfo = 21;
        const int ASSDK_DataType_HeaderLogo = 22;
        const int ASSDK_DataType_FooterLogo = 23;
        const int ASSDK_DataType_LabelAdvertisement = 24;
        const int ASSDK_DataType_VendorInfo = 25;
        const int ASSDK_DataType_NutritionElement = 26;
        const int ASSDK_DataType_NutritionInfo = 27;
        const int ASSDK_DataType_Note4 = 28;

        
        /// <summary>
        /// Query text for OtoHotkey_Olustur: SqlKomutu1 holds the PLU select picked by CbSecenek,
        /// and SqlKomutu2 holds the per-slot update. If CbSecenek has no index from 0 to 2,
        /// SqlKomutu1 keeps whatever it held before.
        /// </summary>
        private string SqlKomutu1;
        private string SqlKomutu2;
       
        /// <summary>
        /// Next slot number while OtoHotkey_Olustur copies PLU rows. It is reset to 1 for each
        /// scale.
        /// </summary>
        private int SiraNo;
        // Son fare basışı sağ tuşla mı (dataGridView1/2_MouseDown yazar, CellClick okur).
        private bool SagTik;



        /// <summary>
        /// Mirror of the SDK's device record, filled by AclasSDK_GetDevicesInfo. The field order,
        /// the field types and the fixed 16- and 177-byte arrays set the marshalled layout, so
        /// changing any of them shifts every later field the native side writes.
        /// </summary>
        public struct TASSDKDeviceInfo
        {
            public uint ProtocolType;
            public uint Addr;
            public uint Port;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] Name;
            public uint ID;
            public uint Version;
            public byte Country;
            public byte DepartmentID;
            public byte KeyType;

            public ulong PrinterDot;
            public Int64 PrnStartDate;
            public uint LabelPage;
            public uint PrinterNo;
            public ushort PLUStorage;
            public ushort HotKeyCount;
            public ushort NutritionStorage;
            public ushort DiscountStorage;
            public ushort Note1Storage;
            public ushort Note2Storage;
            public ushort Note3Storage;
            public ushort Note4Storage;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 177)]
            public byte[] Adjunct;
        }


        /// <summary>
        /// Stdcall callback signature the SDK invokes while a task runs; OnProgressEvent is the
        /// handler bound to it.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void TASSDKOnProgressEvent(uint nErrorCode, uint Index, uint Total, IntPtr lpUserData);

        [DllImport(LibraryName)]
        public static extern bool AclasSDK_Initialize(IntPtr Adjuct = default(IntPtr));

        [DllImport(LibraryName)]
        public static extern void AclasSDK_Finalize();

        [DllImport(LibraryName, CharSet = CharSet.Ansi)]
        public static extern bool AclasSDK_GetDevicesInfo(uint Addr, uint Port, uint ProtocolType, ref TASSDKDeviceInfo DeviceInfo);

        [DllImport(LibraryName, CharSet = CharSet.Ansi)]
        public static extern int AclasSDK_GetNetworkSectionDevicesInfo(uint Addr, uint Port, uint ProtocolType, IntPtr lpDeviceInfos, uint dwCount);

        /// <summary>
        /// With the default DllImport character set, FileName is marshalled as an ANSI string.
        /// HotkeytoScale starts its hotkey download through this entry.
        /// </summary>
        [DllImport(LibraryName)]
        public static extern IntPtr AclasSDK_ExecTaskA(uint Addr, uint Port, uint ProtocolType,
            uint ProcType, uint DataType, String FileName, TASSDKOnProgressEvent OnProgress, IntPtr lpUserData);

        [DllImport(LibraryName, CallingConvention = CallingConvention.StdCall)]
        public static extern IntPtr AclasSDK_ExecTask(uint Addr, uint Port, uint ProtocolType,
            uint ProcType, uint DataType, String FileName, TASSDKOnProgressEvent OnProgress, IntPtr lpUserData);

        [DllImport(LibraryName, CharSet = CharSet.Unicode)]
        public static extern IntPtr AclasSDK_ExecTaskW(uint Addr, uint Port, uint ProtocolType,
            uint ProcType, uint DataType, String FileName, TASSDKOnProgressEvent OnProgress, IntPtr lpUserData);

        /// <summary>
        /// Result of the latest task; HotkeytoScale reads it right after AclasSDK_WaitForTask
        /// returns.
        /// </summary>
        [DllImport(LibraryName)]
        public static extern int AclasSDK_GetLastTaskError();

        [DllImport(LibraryName)]
        public static extern void AclasSDK_StopTask(IntPtr TaskHandle);

        /// <summary>
        /// Blocks the calling thread until the task ends. HotkeytoScale calls it on the UI thread,
        /// so the form does not respond while a file is being sent.
        /// </summary>
        [DllImport(LibraryName)]
        public static extern void AclasSDK_WaitForTask(IntPtr TaskHandle);

        //.........Hotkey işlemleri .....
        System.Data.SQLite.SQLiteConnection cnn1 = null;
        /// <summary>
        /// cnn1, cmd1, rdr1 and trn1 serve reads and most updates. OkuBaglantiAc replaces cnn1 and
        /// cmd1 on every call, so a method must finish with rdr1 and close cnn1 before calling
        /// anything else that opens them, including LogKaydet through YeniLogNo.
        /// </summary>
        System.Data.SQLite.SQLiteCommand cmd1 = null;
        System.Data.SQLite.SQLiteDataReader rdr1 = null;
        System.Data.SQLite.SQLiteTransaction trn1 = null;

        /// <summary>
        /// The second connection set, opened by YazBaglantiAc, lets OtoHotkey_Olustur write slots
        /// while rdr1 is still reading PLUTbl on cnn1. It also lets LogKaydet insert after
        /// YeniLogNo has used cnn1.
        /// </summary>
        System.Data.SQLite.SQLiteConnection cnn2 = null;
        System.Data.SQLite.SQLiteCommand cmd2 = null;
        System.Data.SQLite.SQLiteDataReader rdr2 = null;
        System.Data.SQLite.SQLiteTransaction trn2 = null;


        public P03_Hotkey()
        {
            InitializeComponent();
        }

        public uint MakeHostToDWord(string sHost)
        {
            string[] list;
            uint ret = 0;
            list = sHost.Split('.');
            if (list.Length != 4) return ret;

            for (int i = 0; i < list.Length; i++)
            {
                // A part above 255, or one that is no number, returns only the octets added
                // before it.
                if (UInt32.TryParse(list[i], out uint Parca) && Parca <= 255)
                {
                    ret += Parca << ((3 - i) * 8);
                }
                else
                    return ret;
            }

            return ret;
        }


        /// <summary>
        /// Progress handler for SDK tasks. Success and progress codes are ignored; termination and
        /// any other code show an error box. It is static, so it touches no form state.
        /// </summary>
        public static void OnProgressEvent(uint nErrorCode, uint Index, uint Total, IntPtr lpUserData)
        {
            switch (nErrorCode)
            {
                case ASSDK_Err_Success:
                    break;
                case ASSDK_Err_Progress:
                    break;
                case ASSDK_Err_Terminate:
                    MessageBox.Show("Proc Stop!", "HATA!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                default:
                    MessageBox.Show("Proc Failed!", "HATA!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }
        }

        
        /// <summary>
        /// Opens a fresh connection to Global.DbFile in cnn1 with a new cmd1. The caller sets
        /// cmd1.Connection and closes cnn1 when done.
        /// </summary>
        private void OkuBaglantiAc()
        {
            string cs = "Data Source=" + Global.DbFile;
            cnn1 = new System.Data.SQLite.SQLiteConnection(cs);
            cmd1 = new System.Data.SQLite.SQLiteCommand();
            cnn1.Open();
        }

        /// <summary>
        /// Same as OkuBaglantiAc, but for cnn2 and cmd2, used for writes that must overlap a read
        /// on cnn1.
        /// </summary>
        private void YazBaglantiAc()
        {
            string cs = "Data Source=" + Global.DbFile;
            cnn2 = new System.Data.SQLite.SQLiteConnection(cs);
            cmd2 = new System.Data.SQLite.SQLiteCommand();
            cnn2.Open();
        }

    
        /// <summary>
        /// Reloads the slot cache for one scale. LbHKod and LbHAdi receive the HKeyId and HKeyAdi
        /// of each row in SiraNo order, so list index k holds slot k+1 as long as the scale's slots
        /// run without gaps from 1. The grids are then redrawn.
        /// </summary>
        private void HotKeyAl(string GelTerID)
        {
            LbHKod.Items.Clear();
            LbHAdi.Items.Clear();
            string SQLkomut = "SELECT * FROM HotkeyTbl WHERE TeraziID=@TeraziID ORDER BY SiraNo";

            OkuBaglantiAc();

            cmd1.Connection = cnn1;
            cmd1.Parameters.Clear();
            cmd1.Parameters.AddWithValue("@TeraziID", GelTerID);
            cmd1.CommandText = SQLkomut;
            rdr1 = cmd1.ExecuteReader();

            while (rdr1.Read())
            {
                LbHKod.Items.Add(rdr1["HKeyId"].ToString().Trim());
                LbHAdi.Items.Add(rdr1["HKeyAdi"].ToString().Trim());
            }

            rdr1.Close();
            cnn1.Close();

            HotkeyListele();
        }
        
        /// <summary>
        /// Fills dataGridView1 from list entries 0 to 111 and dataGridView2 from entries 112 to
        /// 223, starting a new row every 14 cells, which gives 8 rows of 14 in each grid. An empty
        /// name shows the LbBos label for that position instead. Both loops read LbHAdi by index,
        /// so a scale with fewer than 224 rows throws ArgumentOutOfRangeException.
        /// </summary>
        private void HotkeyListele() {
            dataGridView1.Rows.Clear();
            int SatirNo = 0;
            int SutunSay = 0;

            dataGridView1.Rows.Add();
            for (int i = 0; i < 112; i++)
            {

                // Wraps after 14 cells: i = 28 starts row 2 at column 0.
                if (i > 0 && i % 14 == 0)
                {
                    dataGridView1.Rows.Add();
                    SutunSay = 0;
                    SatirNo++;
                }

                // Named slots in the first grid are shaded Gainsboro.
                if (LbHAdi.Items[i].ToString().Length > 0)
                {
                    dataGridView1.Rows[SatirNo].Cells[SutunSay].Value = LbHAdi.Items[i].ToString();
                    dataGridView1.Rows[SatirNo].Cells[SutunSay].Style.BackColor = System.Drawing.Color.Gainsboro;
                }
                else
                    dataGridView1.Rows[SatirNo].Cells[SutunSay].Value = LbBos.Items[i].ToString();


                SutunSay = SutunSay + 1;
            }

            dataGridView2.Rows.Clear();
            SatirNo = 0;
            SutunSay = 0;

          

            dataGridView2.Rows.Add();
            // i runs from 113 to 224, so i - 113 is the cell position and i - 1 is the list index.
            // For example, i = 127 gives position 14, which starts row 1, and reads list index
            // 126, which is slot 127.
            for (int i = 113; i < 225; i++)
            {
                if (i > 113 && (i - 113) % 14 == 0)
                {
                    dataGridView2.Rows.Add();
                    SutunSay = 0;
                    SatirNo++;
                }
                if (LbHAdi.Items[i - 1].ToString().Length > 0)
                    dataGridView2.Rows[SatirNo].Cells[SutunSay].Value = LbHAdi.Items[i - 1].ToString();
                else
                    dataGridView2.Rows[SatirNo].Cells[SutunSay].Value = LbBos.Items[i - 113].ToString();

                SutunSay = SutunSay + 1;
            }
        }
        
        /// <summary>
        /// Writes Kisayol.txt beside the executable as a tab-separated table in Windows code page
        /// 1254: a header, then one line per HotkeyTbl row of the scale in SiraNo order.
        /// ButtonIndex counts from 1 and ButtonValue is HKeyId, so cleared slots are written with
        /// value 0; every other column is constant. A row with HKeyId 57, read third, becomes 0, 1,
        /// 3, 57 followed by the fixed colour, font and flag columns.
        /// </summary>
        private void HotkeytoTxt(string TrzID)
        {
            string DosyaAdi = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\Kisayol.txt";
            
        
            System.IO.StreamWriter SW = null;
            if (System.IO.File.Exists(DosyaAdi))
                System.IO.File.Delete(DosyaAdi);
            // Encoding.GetEncoding(1254) works on .NET Framework; on .NET Core and later it needs
            // the code pages encoding provider registered first.
            SW = new System.IO.StreamWriter(DosyaAdi, false, Encoding.GetEncoding(1254));
            SW.WriteLine("DepartmentID\tKeyboardID\tButtonIndex\tButtonValue\tBackgroundColor\tFontColor\tFontSize\tFontName\tFontStyle\tIsFunKey\tIsShowPLUCode\t");

            string SQLkomut;
            SQLkomut = "SELECT * FROM HotkeyTbl WHERE TeraziID=@TeraziID ORDER BY SiraNo";
            
            // ButtonIndex starts at 1 for the first row read, whatever SiraNo that row has.
            int Say = 1;

            string HotKeyID;

            OkuBaglantiAc();

            cmd1.Connection = cnn1;
            cmd1.Parameters.Clear();
            cmd1.Parameters.AddWithValue("@TeraziID", TrzID);
            cmd1.CommandText = SQLkomut;
            rdr1 = cmd1.ExecuteReader();


            while (rdr1.Read())
            {
                HotKeyID = rdr1["HKeyId"].ToString().Trim();
                SW.WriteLine("0\t1\t" + Say.ToString() + "\t" + HotKeyID + "\t16777215\t0\t9\tSegoe UI\t0\t0\t0\t");
                Say++;

            }

            rdr1.Close();
            cnn1.Close();
            SW.Flush();
            SW.Close();
        
        }

        //*************************************
        //  LOG işlemleri
        //**************************************

        public string YeniLogNo()
        {
            // The next log number is the row count plus one, also left in Global.LogSira: 41 rows
            // give "42" and an empty table gives "1". The number comes from the count, not from
            // the largest existing LogNo.
            string YNo;

            OkuBaglantiAc();
            cmd1.Connection = cnn1;
            cmd1.Parameters.Clear();

            Global.Sql_Komutu1 = "SELECT Count(LogNo) FROM LogTbl";
            cmd1.CommandText = Global.Sql_Komutu1;
            rdr1 = cmd1.ExecuteReader();

            rdr1.Read();

            Global.LogSira = Convert.ToInt32(rdr1[0].ToString()) + 1;
            YNo = Global.LogSira.ToString();


            rdr1.Close();

            cnn1.Close();

            return YNo;
        }
        /// <summary>
        /// Appends one LogTbl row with today's date as dd.MM.yyyy, the time as HH:mm:ss and the
        /// given text. An insert error is swallowed and the transaction is still committed, so that
        /// error does not reach the caller.
        /// </summary>
        private void LogKaydet(string GIslem)
        {
            string YNo, LTarih, LSaat;

            // YeniLogNo opens and closes cnn1, so LogKaydet must not be called while rdr1 is still
            // reading.
            YNo = YeniLogNo();

            LTarih = System.DateTime.Now.ToString("dd.MM.yyyy");
            LSaat = System.DateTime.Now.ToString("HH:mm:ss");

            YazBaglantiAc();

            cmd2.Connection = cnn2;
            trn2 = cnn2.BeginTransaction();
            cmd2.Transaction = trn2;
            Global.SqlLog = "INSERT INTO LogTbl VALUES(@LogNo,@LTarih,@LSaat,@Aciklama)";

            try
            {
                cmd2.Parameters.Clear();
                cmd2.Parameters.AddWithValue("@LogNo", YNo);
                cmd2.Parameters.AddWithValue("@LTarih", LTarih);
                cmd2.Parameters.AddWithValue("@LSaat", LSaat);
                cmd2.Parameters.AddWithValue("@Aciklama", "" + GIslem);
                cmd2.CommandText = Global.SqlLog;
                cmd2.ExecuteNonQuery();
                Application.DoEvents();
            }
            catch (Exception)
            {
            }

            trn2.Commit();
            cnn2.Close();
        }
        //******************************************

        private void HotkeytoScale(string TrzIP)
        {
            
            // Sends the existing Kisayol.txt to the scale at TrzIP and reports the outcome on
            // frmMain's LbIslem. Success shows Msj023 in yellow, anything else shows Msj031 in
            // red, and either result adds a log row when Global.LogK is "E". The DilTR text puts
            // the IP first and the DilEN text puts it last; any other language file leaves the
            // label text unchanged. If the file is missing, nothing is sent or shown.
            string SourcePath = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            
            string FileNameKs = SourcePath + "\\Kisayol.txt";


            if (System.IO.File.Exists(FileNameKs))
            {
                uint Hostip ;

                // frmMain is looked up by name among the open forms; its status labels are shared
                // with the other handlers in this form.
                frmMain F2 = (frmMain)Application.OpenForms["frmMain"];
                F2.LbDurum.Visible = true;
                F2.LbIslem.Visible = true;

                Hostip = MakeHostToDWord(TrzIP);

                TASSDKDeviceInfo DeviceInfo = new TASSDKDeviceInfo();

                // The address is looked up with port 0 and protocol 0. The task then uses the
                // Addr, Port and ProtocolType that the SDK filled into DeviceInfo. A false
                // return, or a task that ends with an error, is reported as Msj031.
                bool Basarili = AclasSDK_GetDevicesInfo(Hostip, 0, ASSDK_ProtocolType_None, ref DeviceInfo);
                if (Basarili)
                {

                    TASSDKOnProgressEvent OnProgress = new TASSDKOnProgressEvent(OnProgressEvent);
                    // Lets the main form repaint its status labels before the blocking wait.
                    Application.DoEvents();
                    AclasSDK_WaitForTask(AclasSDK_ExecTaskA(DeviceInfo.Addr, DeviceInfo.Port, DeviceInfo.ProtocolType, ASSDK_ProcType_Down,
                    ASSDK_DataType_HotKey, FileNameKs, OnProgress, IntPtr.Zero));
                    // The SDK calls OnProgress until the task ends, so it is kept alive until then.
                    GC.KeepAlive(OnProgress);
                    Basarili = AclasSDK_GetLastTaskError() == ASSDK_Err_Success;
                }
                if (Basarili)
                {
                    F2.LbIslem.BackColor = Color.Yellow;
                    F2.LbIslem.ForeColor = Color.Black;

                    if (Global.DilDosyasi == Global.DilTR)
                        F2.LbIslem.Text = TrzIP + Global.Msj023;
                    if (Global.DilDosyasi == Global.DilEN)
                        F2.LbIslem.Text = Global.Msj023 + TrzIP;

                    if (Global.LogK == "E")
                    {
                        if (Global.DilDosyasi == Global.DilTR)
                            LogKaydet(TrzIP + Global.Msj023);
                        if (Global.DilDosyasi == Global.DilEN)
                            LogKaydet(Global.Msj023 + TrzIP);
                    }
                }
                else
                {
                    F2.LbIslem.BackColor = Color.Red;
                    F2.LbIslem.ForeColor = Color.White;
                    if (Global.DilDosyasi == Global.DilTR)
                        F2.LbIslem.Text = TrzIP + Global.Msj031;
                    if (Global.DilDosyasi == Global.DilEN)
                        F2.LbIslem.Text = Global.Msj031 + TrzIP;

                    if (Global.LogK == "E")
                    {
                        if (Global.DilDosyasi == Global.DilTR)
                            LogKaydet(TrzIP + Global.Msj031);
                        if (Global.DilDosyasi == Global.DilEN)
                            LogKaydet(Global.Msj031 + TrzIP);
                    }
                }


             
            }
        }

        /// <summary>
        /// Clears and hides the status labels on frmMain before closing, since this form writes to
        /// them.
        /// </summary>
        private void BtnKapat_Click(object sender, EventArgs e)
        {
            frmMain F1 = (frmMain)Application.OpenForms["frmMain"];
            F1.LbDurum.Text = "";
            F1.LbIslem.Text = "";
            F1.LbDurum.Visible = false;
            F1.LbIslem.Visible = false;

            Close();

           
        }

        /// <summary>
        /// Shows a button's Tag when its text is empty.
        /// </summary>
        private void dgm1_Click(object sender, EventArgs e)
        {

            System.Windows.Forms.Button BS = (System.Windows.Forms.Button)sender;
            if (BS.Text == "")
            {
                MessageBox.Show(BS.Tag.ToString());
            }

        }

        /// <summary>
        /// Button form of slot assignment: the slot is the button's TabIndex plus 113, so TabIndex
        /// 0 is slot 113. On OK from the product list, it writes Global.SecHkeyID and SecHkeyAdi to
        /// that slot of the selected scale. An update error is shown with ex.Message as the box
        /// caption, and the transaction is still committed.
        /// </summary>
        private void dgm2_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Button BS = sender as Button;

            int Say = BS.TabIndex + 113;

            P07_PluListesi FP = new P07_PluListesi();
            FP.ShowDialog();

            if (FP.DialogResult == DialogResult.OK)
            {
                OkuBaglantiAc();

                string SQLkomut1 = "UPDATE HotkeyTbl SET HKeyId=@HKeyId,HKeyAdi=@HKeyAdi WHERE TeraziID=@TeraziID AND SiraNo=@SiraNo";

                cmd1.Connection = cnn1;

                trn1 = cnn1.BeginTransaction();
                cmd1.Transaction = trn1;

                try
                {
                    cmd1.Parameters.Clear();
                    cmd1.Parameters.AddWithValue("@HKeyId", "" + Global.SecHkeyID);
                    cmd1.Parameters.AddWithValue("@HKeyAdi", "" + Global.SecHkeyAdi);
                    cmd1.Parameters.AddWithValue("@TeraziID", CbTerID.Items[CbTerAdi.SelectedIndex].ToString());
                    cmd1.Parameters.AddWithValue("@SiraNo", Say.ToString());
                    cmd1.CommandText = SQLkomut1;
                    cmd1.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Hata Oluştu", ex.Message);
                }



                trn1.Commit();
                cnn1.Close();

                BS.Text = Global.SecHkeyAdi;

            }
        }

        /// <summary>
        /// Lists the scales whose AKTIFMI is '0', in ID order. The IP text goes into CbTerAdi and
        /// the ID into the hidden CbTerID at the same index, so every handler maps
        /// CbTerAdi.SelectedIndex to a TeraziID through CbTerID. Setting SelectedIndex to 0 raises
        /// CbTerAdi_SelectedIndexChanged, which loads the first scale. With no rows, the tabs are
        /// hidden and CbTerAdi stays disabled.
        /// </summary>
        private void AktifTerazileriAl()
        {
            // Hotkeye yüklenecek terazilerin IP nolarının alınması.
            Global.AkTerSayisi = 0;
            CbTerAdi.Items.Clear();
            CbTerID.Items.Clear();

            string SQLkomut = "SELECT * FROM TeraziTbl Where AKTIFMI='0' ORDER BY ID";

            OkuBaglantiAc();

            cmd1.Connection = cnn1;
            cmd1.Parameters.Clear();
            cmd1.CommandText = SQLkomut;
            rdr1 = cmd1.ExecuteReader();

            while (rdr1.Read())
            {
                CbTerAdi.Items.Add(rdr1["TERAZI_IPNO"].ToString().Trim());
                CbTerID.Items.Add(rdr1["ID"].ToString().Trim());
                Global.AkTerSayisi++;
            }

            rdr1.Close();
            cnn1.Close();

            if (CbTerAdi.Items.Count > 0)
            {
                tabControl1.Visible = true;
                CbTerAdi.Enabled = true;
                CbTerAdi.SelectedIndex = 0;
            }
            else
            {
                tabControl1.Visible = false;
            }
        }

        /// <summary>
        /// Reads the P3_Messages strings Msj001 to Msj031 from the XML file at Global.DilDosyasi
        /// into Global and applies them to this form. XmlResolver is null, so no external DTD or
        /// entity is fetched. A missing child element makes the indexer return null and throws
        /// NullReferenceException; a missing P3_Messages element leaves the previous strings in
        /// place.
        /// </summary>
        private void Dil_Ayarlari_Al()
        {
            XmlDocument xmlBelge = new XmlDocument();
            xmlBelge.XmlResolver = null;
            xmlBelge.Load(Global.DilDosyasi);
            foreach (System.Xml.XmlNode xmlNode_P3 in
                     xmlBelge.GetElementsByTagName("P3_Messages"))
            {
                Global.Msj001 = xmlNode_P3["Msj001"].InnerText;
                Global.Msj002 = xmlNode_P3["Msj002"].InnerText;
                Global.Msj003 = xmlNode_P3["Msj003"].InnerText;
                Global.Msj004 = xmlNode_P3["Msj004"].InnerText;
                Global.Msj005 = xmlNode_P3["Msj005"].InnerText;
                Global.Msj006 = xmlNode_P3["Msj006"].InnerText;
                Global.Msj007 = xmlNode_P3["Msj007"].InnerText;
                Global.Msj008 = xmlNode_P3["Msj008"].InnerText;
                Global.Msj009 = xmlNode_P3["Msj009"].InnerText;
                Global.Msj010 = xmlNode_P3["Msj010"].InnerText;
                Global.Msj011 = xmlNode_P3["Msj011"].InnerText;
                Global.Msj012 = xmlNode_P3["Msj012"].InnerText;
                Global.Msj013 = xmlNode_P3["Msj013"].InnerText;
                Global.Msj014 = xmlNode_P3["Msj014"].InnerText;
                Global.Msj015 = xmlNode_P3["Msj015"].InnerText;
                Global.Msj016 = xmlNode_P3["Msj016"].InnerText;
                Global.Msj017 = xmlNode_P3["Msj017"].InnerText;
                Global.Msj018 = xmlNode_P3["Msj018"].InnerText;
                Global.Msj019 = xmlNode_P3["Msj019"].InnerText;
                Global.Msj020 = xmlNode_P3["Msj020"].InnerText;
                Global.Msj021 = xmlNode_P3["Msj021"].InnerText;
                Global.Msj022 = xmlNode_P3["Msj022"].InnerText;
                Global.Msj023 = xmlNode_P3["Msj023"].InnerText;
                Global.Msj024 = xmlNode_P3["Msj024"].InnerText;
                Global.Msj025 = xmlNode_P3["Msj025"].InnerText;
                Global.Msj026 = xmlNode_P3["Msj026"].InnerText;
                Global.Msj027 = xmlNode_P3["Msj027"].InnerText;
                Global.Msj028 = xmlNode_P3["Msj028"].InnerText;
                Global.Msj029 = xmlNode_P3["Msj029"].InnerText;
                Global.Msj030 = xmlNode_P3["Msj030"].InnerText;
                Global.Msj031 = xmlNode_P3["Msj031"].InnerText;
             }
            // The three order options are added in this fixed order because OtoHotkey_Olustur maps
            // index 0, 1 and 2 to ORDER BY ID, ItemCode and Name1.
            CbSecenek.Items.Clear();
           

            this.Text = Global.Msj001;
            tabPage1.Text = Global.Msj002;
            tabPage2.Text = Global.Msj003;
            BtnTerazi.ToolTipText = Global.Msj004;
            BtnSeciliYukle.Text = Global.Msj005;
            BtnTumuneYukle.Text = Global.Msj006;
            BtnTemizle.ToolTipText = Global.Msj007;
            SeciliTanimlamaSil.Text = Global.Msj008;
            TumTanimlamaSil.Text = Global.Msj009;
            BtnAuto.ToolTipText = Global.Msj010;
            OtoOlusturSecili.Text = Global.Msj011;
            OtoOlusturTumu.Text = Global.Msj012;
            BtnYazdir.ToolTipText = Global.Msj013;
            SMenu1Sil.Text = Global.Msj014;
            SMenu2Sil.Text = Global.Msj014;
            BtnKapat.Text = Global.Msj015;

            CbSecenek.Items.Add(Global.Msj018); // PLU KODUNA GÖRE
            CbSecenek.Items.Add(Global.Msj019); // BARKOD NUMARASINA GÖRE
            CbSecenek.Items.Add(Global.Msj020); // ÜRÜN ADINA GÖRE

            frmMain F1 = (frmMain)Application.OpenForms["frmMain"];
            F1.LbDurum.Text = Global.Msj016;
        }

        private void Hotkey_Load(object sender, EventArgs e)
        {
            Dil_Ayarlari_Al();
            AktifTerazileriAl();
            Global.Drm = 0;
            
            // Setting CbTerAdi.SelectedIndex to 0 again does not raise the change event, because
            // AktifTerazileriAl has already selected index 0.
            if (CbTerAdi.Items.Count > 0)
            {
                CbTerAdi.SelectedIndex = 0;
                CbSecenek.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Assigns a product to the clicked cell of the first grid. On OK, the cell shows
        /// Global.SecHkeyAdi, and HotkeyTbl receives Global.SecHkeyID and SecHkeyAdi for slot
        /// row*14 + column + 1; for example, row 2, column 5 is slot 34. An update error is not
        /// caught in this method.
        /// </summary>
        private void UrunSec1() {
            P07_PluListesi FP = new P07_PluListesi();
            FP.ShowDialog();

            if (FP.DialogResult == DialogResult.OK)
            {
                dataGridView1.CurrentCell.Value = Global.SecHkeyAdi;

                int Say = dataGridView1.CurrentCell.RowIndex * 14 + dataGridView1.CurrentCell.ColumnIndex + 1;

                string TerID = CbTerID.Items[CbTerAdi.SelectedIndex].ToString();

                OkuBaglantiAc();
                cmd1.Connection = cnn1;
                trn1 = cnn1.BeginTransaction();
                cmd1.Transaction = trn1;
                string SQLkomut1 = "UPDATE HotkeyTbl SET HKeyId=@HKeyId,HKeyAdi=@HKeyAdi WHERE TeraziID=@TeraziID AND SiraNo=@SiraNo";

                cmd1.Parameters.Clear();
                cmd1.Parameters.AddWithValue("@HKeyId", "" + Global.SecHkeyID);
                cmd1.Parameters.AddWithValue("@HKeyAdi", "" + Global.SecHkeyAdi);
                cmd1.Parameters.AddWithValue("@TeraziID", TerID);
                cmd1.Parameters.AddWithValue("@SiraNo", Say.ToString());
                cmd1.CommandText = SQLkomut1;
                cmd1.ExecuteNonQuery();

                trn1.Commit();
                cnn1.Close();
                if (Global.LogK == "E")
                    LogKaydet(CbTerAdi.Items[CbTerAdi.SelectedIndex].ToString() + " IP Numaralı Terazi İçin " + Global.SecHkeyAdi + " Kısayol Bilgisi Tanımlandı.");
            }
        }

        /// <summary>
        /// Same as UrunSec1 for the second grid, with slots offset by 113: row 2, column 5 is 2*14
        /// + 5 + 113 = 146.
        /// </summary>
        private void UrunSec2()
        {
            P07_PluListesi FP = new P07_PluListesi();
            FP.ShowDialog();

            if (FP.DialogResult == DialogResult.OK)
            {
                dataGridView2.CurrentCell.Value = Global.SecHkeyAdi;

                int Say = dataGridView2.CurrentCell.RowIndex * 14 + dataGridView2.CurrentCell.ColumnIndex + 113;

                string TerID = CbTerID.Items[CbTerAdi.SelectedIndex].ToString();


                OkuBaglantiAc();
                cmd1.Connection = cnn1;
                trn1 = cnn1.BeginTransaction();
                cmd1.Transaction = trn1;
                string SQLkomut1 = "UPDATE HotkeyTbl SET HKeyId=@HKeyId,HKeyAdi=@HKeyAdi WHERE TeraziID=@TeraziID AND SiraNo=@SiraNo";

                cmd1.Parameters.Clear();
                cmd1.Parameters.AddWithValue("@HKeyId", "" + Global.SecHkeyID);
                cmd1.Parameters.AddWithValue("@HKeyAdi", "" + Global.SecHkeyAdi);
                cmd1.Parameters.AddWithValue("@TeraziID", TerID);
                cmd1.Parameters.AddWithValue("@SiraNo", Say.ToString());
                cmd1.CommandText = SQLkomut1;
                cmd1.ExecuteNonQuery();

                trn1.Commit();
                cnn1.Close();
                if (Global.LogK == "E")
                    LogKaydet(CbTerAdi.Items[CbTerAdi.SelectedIndex].ToString() + " IP Numaralı Terazi İçin " + Global.SecHkeyAdi + " Kısayol Bilgisi Tanımlandı.");
            }
        }

        // Sağ tık da CellClick verir: ürün listesi yalnız sol tıkta açılır, sağ tıkta menü açılır.
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!SagTik)
                UrunSec1();
        }

        private void dataGridView2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!SagTik)
                UrunSec2();
        }

        private void BtnTemizle_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// MouseDown is raised before CellClick, so SagTik is already set when the CellClick
        /// handler reads it. On a right press, the hit cell goes to Global.SecX (row) and
        /// Global.SecY (column). Outside the cells, HitTest gives -1 and the clear item is
        /// disabled, which keeps SMenu1Sil_Click from indexing with -1.
        /// </summary>
        private void dataGridView1_MouseDown(object sender, MouseEventArgs e)
        {
            SagTik = e.Button == MouseButtons.Right;
            if (e.Button == MouseButtons.Right)
            {
                DataGridView.HitTestInfo hitTestInfo =dataGridView1.HitTest(e.X, e.Y);

                Global.SecX = hitTestInfo.RowIndex;
                Global.SecY = hitTestInfo.ColumnIndex;

                if (hitTestInfo.RowIndex < 0 || hitTestInfo.ColumnIndex < 0)
                    SMenu1Sil.Enabled = false;
                else
                    SMenu1Sil.Enabled = true;
            }
        }

        /// <summary>
        /// Clears the right-clicked slot of the first grid by writing HKeyId "0" and an empty name,
        /// then puts the cell's LbBos label back. Row 1, column 3 gives slot 1*14 + 3 + 1 = 18 and
        /// label LbBos[17].
        /// </summary>
        private void SMenu1Sil_Click(object sender, EventArgs e)
        {
  
            int Say = Global.SecX * 14 + Global.SecY + 1;

            string TerID = CbTerID.Items[CbTerAdi.SelectedIndex].ToString();

            OkuBaglantiAc();
            cmd1.Connection = cnn1;
            trn1 = cnn1.BeginTransaction();
            cmd1.Transaction = trn1;
            string SQLkomut1 = "UPDATE HotkeyTbl SET HKeyId=@HKeyId,HKeyAdi=@HKeyAdi WHERE TeraziID=@TeraziID AND SiraNo=@SiraNo";
            cmd1.Parameters.Clear();
            cmd1.Parameters.AddWithValue("@HKeyId", "0");
            cmd1.Parameters.AddWithValue("@HKeyAdi", "");
            cmd1.Parameters.AddWithValue("@TeraziID", TerID);
            cmd1.Parameters.AddWithValue("@SiraNo", Say.ToString());
            cmd1.CommandText = SQLkomut1;
            cmd1.ExecuteNonQuery();

            trn1.Commit();
            cnn1.Close();


            dataGridView1.Rows[Global.SecX].Cells[Global.SecY].Value = LbBos.Items[Say-1].ToString(); 
            
        }

        /// <summary>
        /// Mirror of dataGridView1_MouseDown for the second grid. Both handlers write the same
        /// Global.SecX and SecY, so the values belong to whichever grid was right-clicked last.
        /// </summary>
        private void dataGridView2_MouseDown(object sender, MouseEventArgs e)
        {
            SagTik = e.Button == MouseButtons.Right;
            if (e.Button == MouseButtons.Right)
            {
         
                DataGridView.HitTestInfo hitTestInfo = dataGridView2.HitTest(e.X, e.Y);

                Global.SecX = hitTestInfo.RowIndex;
                Global.SecY = hitTestInfo.ColumnIndex;

                   if (hitTestInfo.RowIndex < 0 || hitTestInfo.ColumnIndex <0)
                        SMenu2Sil.Enabled = false;
                   else
                        SMenu2Sil.Enabled = true;
            }
        }

        /// <summary>
        /// Second-grid clear: row 0, column 0 is slot 113, and Say - 113 brings the label index
        /// back to the cell position, here LbBos[0].
        /// </summary>
        private void SMenu2Sil_Click(object sender, EventArgs e)
        {
            int Say = Global.SecX * 14 + Global.SecY + 113;

            string TerID = CbTerID.Items[CbTerAdi.SelectedIndex].ToString();

            OkuBaglantiAc();
            cmd1.Connection = cnn1;
            trn1 = cnn1.BeginTransaction();
            cmd1.Transaction = trn1;
            string SQLkomut1 = "UPDATE HotkeyTbl SET HKeyId=@HKeyId,HKeyAdi=@HKeyAdi WHERE TeraziID=@TeraziID AND SiraNo=@SiraNo";
            cmd1.Parameters.Clear();
            cmd1.Parameters.AddWithValue("@HKeyId", "0");
            cmd1.Parameters.AddWithValue("@HKeyAdi", "");
            cmd1.Parameters.AddWithValue("@TeraziID", TerID);
            cmd1.Parameters.AddWithValue("@SiraNo", Say.ToString());
            cmd1.CommandText = SQLkomut1;
            cmd1.ExecuteNonQuery();

            trn1.Commit();
            cnn1.Close();


            dataGridView2.Rows[Global.SecX].Cells[Global.SecY].Value = LbBos.Items[Say - 113].ToString();
        }

        /// <summary>
        /// Builds Hotkey.htm from the Hotkey.sbl template beside the executable and then opens
        /// P04_Hotkeyprn. Each placeholder #n#, for n from 1 to 113, becomes n, two &lt;br&gt; tags
        /// and the slot's name padded to 50 characters, or padding alone when the slot is empty.
        /// The closing # keeps #1# from matching inside #11#.
        /// </summary>
        private void BtnYazdir_Click(object sender, EventArgs e)
        {
            // Tek tuş atama/silme LbHAdi'yi güncellemez; baskı güncel tuşları tablodan okur.
            HotKeyAl(CbTerID.Items[CbTerAdi.SelectedIndex].ToString());
            TbTasarim.Text = "";

            System.IO.StreamReader F;

            
            string SblDosyasi = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\Hotkey.sbl";

            F = System.IO.File.OpenText(SblDosyasi);

            string s;

            while((s= F.ReadLine()) != null)
                    TbTasarim.Text = TbTasarim.Text + s + "\r\n";
            F.Close();

            
            // Slot 5 named X becomes "5<br><br>X" padded with spaces to 50 characters. The
            // replacements add no line breaks, so the template lines and TbTasarim.Lines stay
            // aligned for the copy below.
            for (int i=0;i<=112;i++)
            { 
                if (LbHAdi.Items[i].ToString().Trim().Length>0)
                {
                    TbTasarim.Text = TbTasarim.Text.Replace("#" + (i + 1).ToString() + "#", (i + 1).ToString()  + "<br><br>" + LbHAdi.Items[i].ToString().PadRight(50, ' '));
                }
                else
                    TbTasarim.Text = TbTasarim.Text.Replace("#" + (i + 1).ToString() + "#", (i + 1).ToString()  + "<br><br>".PadRight(60,' '));
            }

                

            int TxtRows = System.IO.File.ReadLines(SblDosyasi).Count();
            string HtmDosyasi = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\Hotkey.htm";

            System.IO.FileStream fs = new System.IO.FileStream(HtmDosyasi, System.IO.FileMode.Create, System.IO.FileAccess.Write);
            System.IO.StreamWriter sw = new System.IO.StreamWriter(fs);


            for (int i = 1; i < TxtRows; i++)
                sw.WriteLine(TbTasarim.Lines[i]);
            sw.Flush();
            sw.Close();
            fs.Close();


            P04_Hotkeyprn frm1 = new P04_Hotkeyprn();
            frm1.StartPosition = FormStartPosition.CenterParent;
            frm1.ShowDialog();

        }

        /// <summary>
        /// Prints only dataGridView1, drawn into a bitmap at its on-screen size and placed at the
        /// top-left corner of the page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            //Size Form yazdırılıyor 
            Bitmap bmp = new Bitmap(dataGridView1.Width, dataGridView1.Height);
            dataGridView1.DrawToBitmap(bmp,

            new Rectangle(0, 0, dataGridView1.Width, dataGridView1.Height));
            e.Graphics.DrawImage(bmp, 0, 0);
            bmp.Dispose();
        }

        /// <summary>
        /// A focused combo box is highlighted yellow and turns white again on Leave.
        /// </summary>
        private void CbTerAdi_Enter(object sender, EventArgs e)
        {
            CbTerAdi.BackColor = System.Drawing.Color.Yellow;

        }

        private void CbSecenek_Enter(object sender, EventArgs e)
        {
            CbSecenek.BackColor = System.Drawing.Color.Yellow;
        }

        private void CbTerAdi_Leave(object sender, EventArgs e)
        {
            CbTerAdi.BackColor = System.Drawing.Color.White;
        }

        private void CbSecenek_Leave(object sender, EventArgs e)
        {
            CbSecenek.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Runs on each selection change, including the one AktifTerazileriAl makes; an index of
        /// -1, as after Items.Clear, is ignored. It loads the scale's slots, enables the commands,
        /// resets the order option to the first entry and clears the main-form status.
        /// </summary>
        private void CbTerAdi_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CbTerAdi.SelectedIndex >=0)
            {
                HotKeyAl(CbTerID.Items[CbTerAdi.SelectedIndex].ToString());
                HotkeyListele();
                BtnTerazi.Enabled = true;
                CbSecenek.Enabled = true;
                CbSecenek.SelectedIndex = 0;
                BtnTemizle.Enabled = true;
                BtnAuto.Enabled = true;
                BtnYazdir.Enabled = true;
                frmMain F1 = (frmMain)Application.OpenForms["frmMain"];
                F1.LbIslem.Text = "";
                F1.LbDurum.Visible = false;
                F1.LbIslem.Visible = false;
            }
        }

        private void BtnSeciliYukle_Click(object sender, EventArgs e)
        {
            // Asks for confirmation with No as the default button. It then writes Kisayol.txt for
            // the selected scale before sending it, because HotkeytoScale sends whatever the file
            // holds.
            if (MessageBox.Show(Global.Msj021, Global.Msj017,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button2) == DialogResult.No) return;

            HotkeytoTxt(CbTerID.Items[CbTerAdi.SelectedIndex].ToString());
           HotkeytoScale(CbTerAdi.Items[CbTerAdi.SelectedIndex].ToString());

        }

        private void BtnTumuneYukle_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Global.Msj022, Global.Msj017,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button2) == DialogResult.No) return;

            
            // Writes and sends the file one scale at a time. Each send blocks until its task ends
            // and overwrites the status label, so the label ends with the last scale's result.
            for (int i = 0; i < CbTerAdi.Items.Count; i++)
            {
                HotkeytoTxt(CbTerID.Items[i].ToString());
                HotkeytoScale(CbTerAdi.Items[i].ToString());
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {

        }

        
        /// <summary>
        /// Resets every slot of one scale to HKeyId "0" and an empty name in a single update. It
        /// then reports Msj026 on frmMain and, when Global.LogK is "E", in the log. The grids are
        /// not redrawn here.
        /// </summary>
        private void HotkeySil(string GTerID,string GTerIP)
        {
            OkuBaglantiAc();

            cmd1.Connection = cnn1;
            trn1 = cnn1.BeginTransaction();
            cmd1.Transaction = trn1;

            string SQLkomut1 = "UPDATE HotkeyTbl SET HKeyId=@HKeyId,HKeyAdi=@HKeyAdi WHERE TeraziID=@TeraziID";

            cmd1.Parameters.Clear();
            cmd1.Parameters.AddWithValue("@HKeyId", "0");
            cmd1.Parameters.AddWithValue("@HKeyAdi", "");
            cmd1.Parameters.AddWithValue("@TeraziID", GTerID);
            cmd1.CommandText = SQLkomut1;
            cmd1.ExecuteNonQuery();

            trn1.Commit();
            cnn1.Close();


            frmMain F2 = (frmMain)Application.OpenForms["frmMain"];

            F2.LbDurum.Visible = true;
            F2.LbIslem.Visible = true;
            F2.LbIslem.BackColor = System.Drawing.Color.Yellow;
            F2.LbIslem.ForeColor = System.Drawing.Color.Black;

            if (Global.DilDosyasi == Global.DilTR)
                F2.LbIslem.Text = GTerIP + Global.Msj026;
            if (Global.DilDosyasi == Global.DilEN)
                F2.LbIslem.Text = Global.Msj026 + GTerIP;

            if (Global.LogK == "E")
            {
                if (Global.DilDosyasi == Global.DilTR)
                    LogKaydet(GTerIP + Global.Msj026);
                if (Global.DilDosyasi == Global.DilEN)
                    LogKaydet(Global.Msj026 + GTerIP);
            }
        }
        private void SeciliTanimlamaSil_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Global.Msj024, Global.Msj017,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button2) == DialogResult.No) return;

            HotkeySil(CbTerID.Items[CbTerAdi.SelectedIndex].ToString(), CbTerAdi.Items[CbTerAdi.SelectedIndex].ToString());
            // Reloads after clearing so the grids show the LbBos labels again.
            HotKeyAl(CbTerID.Items[CbTerAdi.SelectedIndex].ToString());

        }

        /// <summary>
        /// Copies up to 224 PLU rows of the scale into its slots, starting at slot 1, in the order
        /// chosen in CbSecenek, with HKeyId taken from ID and HKeyAdi from Name1. With 30 PLUs,
        /// slots 1 to 30 are overwritten and slots 31 to 224 keep what they held. With none, it
        /// only reports Msj030 in red and changes nothing.
        /// </summary>
        private void OtoHotkey_Olustur(string GTerID ,string GTerIP)
        {

            Global.PLUSayisi = 0;

            OkuBaglantiAc();

            cmd1.Connection = cnn1;
            cmd1.Parameters.Clear();
            cmd1.Parameters.AddWithValue("@TeraziID", GTerID);
            Global.Sql_Komutu1 = "SELECT COUNT (*) FROM PLUTbl Where TeraziID=@TeraziID";
            cmd1.CommandText = Global.Sql_Komutu1;
            rdr1 = cmd1.ExecuteReader();

            rdr1.Read();

            Global.PLUSayisi = Convert.ToInt32(rdr1[0].ToString());

            rdr1.Close();
            cnn1.Close();

            frmMain F2 = (frmMain)Application.OpenForms["frmMain"];
            F2.LbDurum.Visible = true;
            F2.LbIslem.Visible = true;
            if (Global.PLUSayisi == 0)
            {
                F2.LbIslem.BackColor = Color.Red;
                F2.LbIslem.ForeColor = Color.White;

                if (Global.DilDosyasi == Global.DilTR)
                    F2.LbIslem.Text = GTerIP + Global.Msj030;
                if (Global.DilDosyasi == Global.DilEN)
                    F2.LbIslem.Text = Global.Msj030 + GTerIP;

                if (Global.LogK == "E")
                {
                    if (Global.DilDosyasi == Global.DilTR)
                        LogKaydet(GTerIP + Global.Msj030);
                    if (Global.DilDosyasi == Global.DilEN)
                        LogKaydet(Global.Msj030 + GTerIP);
                }
            }
            else
            {
                // LIMIT 0,224 means offset 0 and at most 224 rows, one per slot.
                if (CbSecenek.SelectedIndex == 0)
                    SqlKomutu1 = "SELECT * FROM PLUTbl WHERE TeraziID=@TeraziID ORDER BY ID Limit 0,224"; 
                if (CbSecenek.SelectedIndex == 1)
                    SqlKomutu1 = "SELECT * FROM PLUTbl WHERE TeraziID=@TeraziID ORDER BY ItemCode Limit 0,224"; 
                if (CbSecenek.SelectedIndex == 2)
                    SqlKomutu1 = "SELECT * FROM PLUTbl WHERE TeraziID=@TeraziID ORDER BY Name1 Limit 0,224";

                SiraNo = 1;

                OkuBaglantiAc();

                cmd1.Connection = cnn1;
                cmd1.Parameters.Clear();
                cmd1.Parameters.AddWithValue("@TeraziID", GTerID);
                cmd1.CommandText = SqlKomutu1;
                rdr1 = cmd1.ExecuteReader();


                // Writes go through cnn2 in one transaction while rdr1 is still reading on cnn1.
                // The transaction commits only after the whole read, so the slot changes land
                // together.
                YazBaglantiAc();
                cmd2.Connection = cnn2;
                trn2 = cnn2.BeginTransaction();
                cmd2.Transaction = trn2;


                while (rdr1.Read())
                {
                    // The statement text is reassigned on each row but is the same every time;
                    // only the parameters change.
                    SqlKomutu2 = "UPDATE HotkeyTbl SET HKeyId=@HKeyId,HKeyAdi=@HKeyAdi WHERE SiraNo=@SiraNo AND TeraziID=@TeraziID";
                    cmd2.Parameters.Clear();
                    cmd2.Parameters.AddWithValue("@HKeyId", rdr1["ID"].ToString());
                    cmd2.Parameters.AddWithValue("@HKeyAdi", rdr1["Name1"].ToString());
                    cmd2.Parameters.AddWithValue("@SiraNo", SiraNo.ToString());
                    cmd2.Parameters.AddWithValue("@TeraziID", GTerID);
                    cmd2.CommandText = SqlKomutu2;
                    cmd2.ExecuteNonQuery();


                    SiraNo++;
                }
                rdr1.Close();
                cnn1.Close();

                trn2.Commit();
                cnn2.Close();


                F2.LbIslem.BackColor = System.Drawing.Color.Yellow;
                F2.LbIslem.ForeColor = System.Drawing.Color.Black;
                if (Global.DilDosyasi == Global.DilTR)
                    F2.LbIslem.Text = GTerIP + Global.Msj029;
                if (Global.DilDosyasi == Global.DilEN)
                    F2.LbIslem.Text = Global.Msj029 + GTerIP;

                if (Global.LogK == "E")
                {
                    if (Global.DilDosyasi == Global.DilTR)
                        LogKaydet(GTerIP + Global.Msj029);
                    if (Global.DilDosyasi == Global.DilEN)
                        LogKaydet(Global.Msj029 + GTerIP);
                }
            }

        }
        private void OtoOlusturSecili_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Global.Msj027, Global.Msj017,
                       MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                       MessageBoxDefaultButton.Button2) == DialogResult.No) return;


            // Fills the selected scale, then reloads so the grids show the new names.
            OtoHotkey_Olustur(CbTerID.Items[CbTerAdi.SelectedIndex].ToString(), CbTerAdi.Items[CbTerAdi.SelectedIndex].ToString());
            HotKeyAl(CbTerID.Items[CbTerAdi.SelectedIndex].ToString());
        }

        private void OtoOlusturTumu_Click(object sender, EventArgs e)
        {
            
            if (MessageBox.Show(Global.Msj028, Global.Msj017,
                       MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                       MessageBoxDefaultButton.Button2) == DialogResult.No) return;

            // Every listed scale is filled using the same CbSecenek order.
            for (int i = 0; i < CbTerAdi.Items.Count; i++)
            {
                OtoHotkey_Olustur(CbTerID.Items[i].ToString(), CbTerAdi.Items[i].ToString());
                // Izgara son doldurulan teraziyi değil seçili teraziyi gösterir.
                HotKeyAl(CbTerID.Items[CbTerAdi.SelectedIndex].ToString());
            }
        }

        private void TumTanimlamaSil_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Global.Msj025, Global.Msj017,
                       MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                       MessageBoxDefaultButton.Button2) == DialogResult.No) return;

            // Clears every listed scale. HotKeyAl runs for each scale in turn, so the grids end up
            // showing the last scale in the list while CbTerAdi keeps its selection.
            for (int i = 0; i < CbTerAdi.Items.Count; i++)
            {
                HotkeySil(CbTerID.Items[i].ToString(), CbTerAdi.Items[i].ToString());
                HotKeyAl(CbTerID.Items[i].ToString());
            }
        }

        private void BtnAuto_Click(object sender, EventArgs e)
        {

        }


    }
}
