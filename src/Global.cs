/*
 * Holds application-wide state as public static fields that any form or module can read and write,
 * plus three small static helpers. The fixed locations of the database, settings, language and
 * advertisement files are computed once, when the class is first used, by joining the executable's
 * directory with a file name. Every other field starts as null, zero or its given initializer and
 * holds only what other code puts there. MakeBitmap builds a solid-colour image, GetDeviceID asks
 * the kernel for the device identifier through KernelIoControl and formats it as hexadecimal text,
 * and ApplicationLocation reports the directory taken from the executing assembly's CodeBase.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Runtime.InteropServices;
using System.Reflection;
using System.ComponentModel;
using System.Windows;
using System.Windows.Forms;
using System.Drawing;

namespace DalvoLio
{
    /// <summary>
    /// Every member is static and no field is guarded by a lock, so each field holds one value for
    /// the whole process and the last writer wins.
    /// </summary>
    public class Global
    {
        //Dosya Yolları
        public static string DbFile = Path.GetDirectoryName(Application.ExecutablePath) + "\\Data.db3";
        /// <summary>
        /// Each path here is the executable's folder, a backslash and a fixed name. For an
        /// executable at C:\App\App.exe, GenelAyarDosyasi becomes C:\App\GenelAyar.xml. The string
        /// is fixed at type initialization and is not recomputed afterwards.
        /// </summary>
        public static string GenelAyarDosyasi = Path.GetDirectoryName(Application.ExecutablePath) + "\\GenelAyar.xml";
        public static string DisVeriAyarDosyasi = Path.GetDirectoryName(Application.ExecutablePath) + "\\DisVeriAyari.xml";
        public static string UrunTipAyarDosyasi = Path.GetDirectoryName(Application.ExecutablePath) + "\\UrunTipleri.xml";
        public static string AyarDosyasi = Path.GetDirectoryName(Application.ExecutablePath) + "\\Ayar.Set";
        //Dil Dosyaları
        public static string DilTR = Path.GetDirectoryName(Application.ExecutablePath) + "\\LangTR.xml";
        /// <summary>
        /// The language file paths follow the same folder-plus-name pattern, one per language code.
        /// DilDosyasi further down is a separate field and is not filled from these here.
        /// </summary>
        public static string DilEN = Path.GetDirectoryName(Application.ExecutablePath) + "\\LangEN.xml";
        public static string DilAZ = Path.GetDirectoryName(Application.ExecutablePath) + "\\LangAZ.xml";
        public static string DilRU = Path.GetDirectoryName(Application.ExecutablePath) + "\\LangRU.xml";
        public static string DilAR = Path.GetDirectoryName(Application.ExecutablePath) + "\\LangAR.xml";
        public static string DilIR = Path.GetDirectoryName(Application.ExecutablePath) + "\\LangIR.xml";
        //----
        public static string Osc1;
        public static string Osc2;
        public static string Osc3;
        public static string Osc4;
        public static string OscB;
        public static string OscP;
        public static string LogK;
        public static string OVSil;
        public static string DVAl;
        public static string Bildirim;
        public static string TrzSec;
        public static string BildirimAl;
        public static string PluTiklandi;
        public static string OpSil;
        public static int FrmNo;
        public static int AyiracTipi;
        public static int yer;
        public static int durum;
        public static int yeni_miktar;
        public static int Gonderen; //Gonderen Formu Tanıtmak için.
        //******************
        public static int SonSiraNo;
        public static int ErrCount;
        public static int TopPluSayisi;
        public static int AktPluSayisi;
        public static int PLUSayisi;
        public static int PluLogSayisi;
        public static int HataliPluSayisi;
        public static int HatasizPluSayisi;
        public static int OnlineTerSayisi;
        public static int HKYontem; //Hatalı Kaydetme Yöntemi
        public static int Cogulmu; //Çoğullama Kullanılmakta mı?
        public static int Ondalik; //Ondalık Hane Sayısı
        public static int SecTerSay; //Seçili Terazi Sayısı
        public static int SecX; //Seçili Terazi X 
        public static int SecY; //Seçili Terazi  
        public static int AkTerSayisi;//Aktif Terazi Sayısı
        public static int LogSira;
        /// <summary>
        /// These two Win32 error codes are what GetDeviceID compares against
        /// Marshal.GetLastWin32Error, to choose between growing its buffer and reporting an
        /// unsupported call.
        /// </summary>
        private const int ERROR_NOT_SUPPORTED = 50;
        private const int ERROR_INSUFFICIENT_BUFFER = 122;
        public static string OtoBaslatSure;
        /// <summary>
        /// OtoBaslatSure and OtoPeriyotSure are held as strings rather than numbers, so code that
        /// uses them as durations has to parse them first.
        /// </summary>
        public static string OtoPeriyotSure;
        /// <summary>
        /// These are ordinary static fields rather than constants, so IOCTL_HAL_GET_DEVICEID below
        /// uses whatever value each one has at the moment it is initialized.
        /// </summary>
        private static int METHOD_BUFFERED = 0;
        private static int FILE_ANY_ACCESS = 0;
        private static int FILE_DEVICE_HAL = 0x00000101;
        /// <summary>
        /// 0x101 shifted left 16 is 0x01010000. The access and method terms are 0, and OR-ing in 84
        /// (0x54) gives 0x01010054, the code passed to KernelIoControl. Static initializers run in
        /// textual order, so the four terms must stay declared above this line; otherwise
        /// FILE_DEVICE_HAL would still be 0 here.
        /// </summary>
        private static int IOCTL_HAL_GET_DEVICEID = (((FILE_DEVICE_HAL) << 16) | ((FILE_ANY_ACCESS) << 14) | (84) | (METHOD_BUFFERED));
        public static string DisVeriDosyasi;
        public static string ReklamBilgisi;
        public static string Aktifmi;
        public static string ScaleID;
        public static string ScaleName;
        public static string ScaleIP;
        public static string DataSep;
        public static string Prg;
        public static string VT_Adi;
        public static string Tablo_Adi;
        public static string Alan_Adi;
        public static string Alan_Tipi;
        public static string Alan_Uzunluk;
        public static string TrzSecTipi;
        public static string FiyatTipi;
        public static string CnnStr;
        public static string Sql_Komutu1;
        public static string Sql_Komutu2;
        //-----
        public static string SqlLog;
        public static string LogSiraNo;
        public static string LogTarih;
        public static string LogSaat;
        public static string LogIslem;

        public static string ScaleGrupName;
        public static string ScaleDataFile;
        public static string GroupDataFile;
        public static string ScaleGrupID;
        public static string PrgDili;
        /// <summary>
        /// path starts as an empty string rather than null, so calling string methods on it before
        /// it is assigned does not hit a null reference.
        /// </summary>
        public static string path = "";
        public static string DilDosyasi;  //Seçilen Dil Dosyası
        public static string WinOndalik; //Programın Açılışındaki Ondalık Ayarı
        public static string PrgOndalik; //Programın Açılışından sonraki kullanıcı tarafından belirlelen değer
        public static string ReklamDosyasi;
        public static string BarkodAyarDosyasi;
        public static string Weburl = "http://www.scaleads.example/download/Reklam.png";
        public static DateTime OtoSaat;
        public static bool Tiklandimi = false;
        public static string GV00;
        public static string GV01;
        public static string GV02;
        public static string GV04;
        public static string GV05;
        public static string GV06;
        public static string GV07;
        public static string GV08;
        public static string GV09;
        public static string GV11;
        public static string GV15;
        public static string GV35;
        public static string GPlu;
        public static string GBarkod;
        public static string GAdi;
        public static string GFiyat;
        public static string SecHkeyID;
        public static string SecHkeyAdi;
        //**********
        public static string AdwFile1 = Path.GetDirectoryName(Application.ExecutablePath) + "\\Reklam.rkl"; //Orjinal Reklam Dosyamız
        public static string AdwFile2 = Path.GetDirectoryName(Application.ExecutablePath) + "\\Reklam.png"; //Reklam İndirmek için Kullandığımız dosyamız
        //Uzak Veri Tabanından Ayarlarda Yapılan Güncellemede Tarih Dosyasını kaydetmek için
        public static string YerDosyaTarihi;
        public static string WebDosyaTarihi;
        public static string WebDosyaBoyutu;
        public static string RDAlindi;
        public static string sec_stok_adi;
        public static string sec_barkodu;
        public static int Sifre_Varmi;
        public static int TeraziID;
        public static int TeraziGrupID;
        //-----
        public static int Drm; //WebServicede Aktif kayıt sayısı 
        public static int Aktarim_Ayari_Varmi;
        //-----
        public static int TdKSayisi; //Toplam PLU dosyası Kayıt Sayısı
        //-----
        public static int GSatir; //Listview de Seçilen Satır Numarası
        public static int SecStrNo; //Listview de Kullanılan En Son Seçilen Satırın Numarası
        //-----
        public static int Uz1;
        public static int Uz2;
        public static int Uz3;
        public static int Uz4;
        public static int Uz5;
        public static int Uz6;
        public static string B1;
        public static string B2;
        public static string B3;
        public static string B4;
        public static string B5;
        public static string B6;
        public static string B7;
        public static string B8;
        //--
        public static string msj1;
        public static string msj2;
        public static string msj3;
        public static string ek1;
        public static string ek2;
        public static string ek3;
        public static string SecPluAlanSira; //PLU ALAN SIRASI SEÇİLEN
        public static string SecPluGostSira; //PLU GOSTERİM SIRASI SEÇİLEN
        public static string SecPluSutnAdi; //PLU TABLO SUTUN ADI
        public static string SecPluStnAciklama; //PLU TABLO AÇIKLAMASI
        //--
        public static string Mesaj;
        public static string Msj001;
        public static string Msj002;
        public static string Msj003;
        public static string Msj004;
        public static string Msj005;
        public static string Msj006;
        public static string Msj007;
        public static string Msj008;
        public static string Msj009;
        public static string Msj010;
        public static string Msj011;
        public static string Msj012;
        public static string Msj013;
        public static string Msj014;
        public static string Msj015;
        public static string Msj016;
        public static string Msj017;
        public static string Msj018;
        public static string Msj019;
        public static string Msj020;
        //--
        public static string Msj021;
        public static string Msj022;
        public static string Msj023;
        public static string Msj024;
        public static string Msj025;
        public static string Msj026;
        public static string Msj027;
        public static string Msj028;
        public static string Msj029;
        public static string Msj030;
        //--
        public static string Msj031;
        public static string Msj032;
        public static string Msj033;
        public static string Msj034;
        public static string Msj035;
        public static string Msj036;
        public static string Msj037;
        public static string Msj038;
        public static string Msj039;
        public static string Msj040;
        //--
        public static string Msj041;
        public static string Msj042;
        public static string Msj043;
        public static string Msj044;
        public static string Msj045;
        public static string Msj046;
        public static string Msj047;
        public static string Msj048;
        public static string Msj049;
        public static string Msj050;
        //--
        public static string Msj051;
        public static string Msj052;
        public static string Msj053;
        public static string Msj054;
        public static string Msj055;
        public static string Msj056;
        public static string Msj057;
        public static string Msj058;
        public static string Msj059;
        public static string Msj060;
        //--
        public static string Msj061;
        public static string Msj062;
        public static string Msj063;
        public static string Msj064;
        public static string Msj065;
        public static string Msj066;
        public static string Msj067;
        public static string Msj068;
        public static string Msj069;
        public static string Msj070;
        //--
        public static string Msj071;
        public static string Msj072;
        public static string Msj073;
        public static string Msj074;
        public static string Msj075;
        public static string Msj076;
        public static string Msj077;
        public static string Msj078;
        public static string Msj079;
        public static string Msj080;
        //--
        public static string Msj081;
        public static string Msj082;
        public static string Msj083;
        public static string Msj084;
        public static string Msj085;
        public static string Msj086;
        public static string Msj087;
        public static string Msj088;
        public static string Msj089;
        public static string Msj090;
        //--
        public static string Msj091;
        public static string Msj092;
        public static string Msj093;
        public static string Msj094;
        public static string Msj095;
        public static string Msj096;
        public static string Msj097;
        public static string Msj098;
        public static string Msj099;
        public static string Msj100;
        public static string Separator;
        public static string BasdanAtla;
        public static string SondanAtla;
        public static string Tamamla;
        //--
        public static string UrStTipi;
        public static string UtCount;
        public static string F00S;
        public static string F00V;
        public static string F00B;
        public static string F00A;
        public static string F00O;
        public static string F01S;
        public static string F01V;
        public static string F01B;
        public static string F01A;
        public static string F01O;
        public static string F04S;
        public static string F04V;
        public static string F04B;
        public static string F04A;
        public static string F05T;
        public static string F05S;
        public static string F05V;
        public static string F05B;
        public static string F05A;
        public static string F06T;
        public static string F06S;
        public static string F06V;
        public static string F06B;
        public static string F06A;
        public static string FTip;
        public static string F07S;
        public static string F07V;
        public static string F07B;
        public static string F07A;
        public static string KrsH; //KRS NOKTASI HİZALAMA
        public static string F87S;
        public static string F87V;
        public static string F87B;
        public static string F87A;
        public static string F97S;
        public static string F97V;
        public static string F97B;
        public static string F97A;
        public static string F08T;
        public static string F08S;
        public static string F08V;
        public static string F08B;
        public static string F08A;
        public static string F15T;
        public static string F15S;
        public static string F15V;
        public static string F15B;
        public static string F15A;
        public static string F15ST;
        //--
        [DllImport("coredll.dll", SetLastError = true)]
        private static extern bool KernelIoControl(int dwIoControlCode, IntPtr lpInBuf, int nInBufSize, byte[] lpOutBuf, int nOutBufSize, ref int lpBytesReturned);
        /// <summary>
        /// Uses the executing assembly's CodeBase instead of Application.ExecutablePath as the
        /// file-path fields do. GetDirectoryName then drops the last segment of that string, and
        /// the result follows whatever form CodeBase takes at run time.
        /// </summary>
        public static string ApplicationLocation()
        {
            return Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase.ToString());
        }
        /// <summary>
        /// Returns a width-by-height bitmap in which every pixel is set to color. The brush and the
        /// Graphics object are released before returning, while the bitmap itself passes to the
        /// caller, who is responsible for disposing it.
        /// </summary>
        public static Bitmap MakeBitmap(System.Drawing.Color color, int width, int height)
        {
            // Create a color bitmap
            Bitmap bitmap = new Bitmap(width, height);
            // Create a graphics object for the bitmap
            Graphics g = Graphics.FromImage(bitmap);
            // Fill the bitmap with the passed in color
            System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(color);
            // Filling from 0,0 with the bitmap's own size covers the whole image; for example, a
            // 40 by 20 call paints all 800 pixels.
            g.FillRectangle(brush, 0, 0, bitmap.Width, bitmap.Height);
            // Dispose of the brush and the graphics object
            brush.Dispose();
            // The Graphics object is disposed only after FillRectangle has drawn, because the fill
            // needs it alive.
            g.Dispose();
            // Return the bitmap
            return bitmap;
        }
        /// <summary>
        /// Returns the device identifier as two runs of uppercase hexadecimal joined by a dash: the
        /// preset ID bytes first, then the platform ID bytes. It calls KernelIoControl in a loop
        /// and grows the buffer whenever the kernel reports it too small. It throws
        /// NotSupportedException when the call is unsupported and Win32Exception for any other
        /// failure.
        /// </summary>
        public static string GetDeviceID()
        {
            // Twenty bytes is exactly five 32-bit fields: the size at offset 0, then the two
            // offset/size pairs at 4, 8, 12 and 16 that are read after the call.
            byte[] outbuff = new byte[20];
            int bytesret;
            bool retok = false;
            // First chance, provide a 20 bytes buffer
            int buffersize = outbuff.Length;
            // The first four bytes tell the kernel how much room the buffer has. BitConverter
            // writes them in the machine's own byte order, the same order the ToInt32 reads below
            // expect.
            BitConverter.GetBytes(buffersize).CopyTo(outbuff, 0);
            bytesret = 0;
            // Loops until a call succeeds. Each failure either resizes the buffer and retries or
            // leaves the method by throwing.
            while (!retok)
            {
                // No input buffer is sent (IntPtr.Zero, length 0). outbuff and buffersize describe
                // where the result goes, and bytesret receives the number of bytes written, which
                // is not read afterwards.
                if (KernelIoControl(IOCTL_HAL_GET_DEVICEID, IntPtr.Zero, 0, outbuff, buffersize, ref bytesret))
                {
                    retok = true;
                }
                else
                {
                    // SetLastError = true on the import is what makes GetLastWin32Error return the
                    // error code from this particular call.
                    int err = Marshal.GetLastWin32Error();
                    switch (err)
                    {
                        // On a too-small buffer, the first four bytes of outbuff are read as the
                        // size now needed. For example, if they hold 48, a 48-byte array is
                        // allocated, its first four bytes are set to 48, and the loop calls again.
                        case ERROR_INSUFFICIENT_BUFFER:
                            // Second chance, resize the buffer to the returned size
                            buffersize = BitConverter.ToInt32(outbuff, 0);
                            // The old buffer is discarded. The new array is all zeros except for
                            // the size field written on the next line.
                            outbuff = new byte[buffersize];
                            BitConverter.GetBytes(buffersize).CopyTo(outbuff, 0);
                            break;
                        // Error 50 ends the method with NotSupportedException, keeping the Win32
                        // error as the inner exception so the code is not lost.
                        case ERROR_NOT_SUPPORTED:
                            throw new NotSupportedException("IOCTL_HAL_GET_DEVICEID is not supported on this device", new Win32Exception(err));
                        // Any other error code also ends the method, with a Win32Exception
                        // carrying that code.
                        default:
                            throw new Win32Exception(err, "Unexpected error");
                    }
                }
            }
            // Parsing the resulting structure
            int dwPresetIDOffset = BitConverter.ToInt32(outbuff, 4);
            // The four fields after the size are offsets and lengths measured from the start of
            // outbuff, which is why the loops below can index straight into the same array.
            int dwPresetIDSize = BitConverter.ToInt32(outbuff, 8);
            int dwPlatformIDOffset = BitConverter.ToInt32(outbuff, 12);
            int dwPlatformIDSize = BitConverter.ToInt32(outbuff, 16);
            StringBuilder sb = new StringBuilder();
            // Each byte becomes two uppercase hex digits. Preset bytes 0A FF and platform byte 01
            // give "0AFF-01", and a size of zero leaves that side of the dash empty.
            for (int i = dwPresetIDOffset; i < (dwPresetIDOffset + dwPresetIDSize); i++)
            {
                sb.Append(string.Format("{0:X2}", outbuff[i]));
            }
            sb.Append("-");
            // Applies the same byte-to-hex conversion to the platform ID bytes, which are placed
            // after the dash.
            for (int i = dwPlatformIDOffset; i < (dwPlatformIDOffset + dwPlatformIDSize); i++)
            {
                sb.Append(string.Format("{0:X2}", outbuff[i]));
            }
            return sb.ToString();
        }
    }
}
