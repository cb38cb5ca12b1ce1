using System;
using System.Windows.Forms;

namespace DalvoLio
{
    /// <summary>
    /// Genel ayarlar (GenelAyar.xml). Tamam'da değerler, frmMain.GenelAyarlari_Al ve frmMain_Load
    /// ile aynı biçimde Global'e uygulanır; frmMain ardından menü metinlerini yeniden okur.
    /// </summary>
    public class P02_Ayarlar : AyarFormu
    {
        public P02_Ayarlar() : base(Global.GenelAyarDosyasi, "P02_Messages")
        {
            this.Name = "P02_Ayarlar";
        }

        /// <summary>
        /// Kaydedilen dosyayı ana pencerenin GenelAyarlari_Al'ı yeniden okur; dil dosyası
        /// frmMain_Load'daki gibi seçilir, bilinmeyen kod Global.DilDosyasi'nı olduğu gibi bırakır.
        /// </summary>
        protected override void Uygula()
        {
            ((frmMain)Application.OpenForms["frmMain"]).GenelAyarlari_Al();
            if (Global.PrgDili == "TR") Global.DilDosyasi = Global.DilTR;
            if (Global.PrgDili == "EN") Global.DilDosyasi = Global.DilEN;
            if (Global.PrgDili == "AZ") Global.DilDosyasi = Global.DilAZ;
            if (Global.PrgDili == "RU") Global.DilDosyasi = Global.DilRU;
            if (Global.PrgDili == "AR") Global.DilDosyasi = Global.DilAR;
            if (Global.PrgDili == "IR") Global.DilDosyasi = Global.DilIR;
        }
    }
}
