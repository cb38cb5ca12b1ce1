using System;
using System.Xml;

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
        /// frmMain_Load'un kod-dosya eşlemesi; bilinmeyen kod Global.DilDosyasi'nı olduğu gibi bırakır.
        /// </summary>
        protected override void Uygula(XmlElement x)
        {
            string Dil = x["Language"].InnerText.Substring(0, 2);
            if (Dil == "TR") Global.DilDosyasi = Global.DilTR;
            if (Dil == "EN") Global.DilDosyasi = Global.DilEN;
            if (Dil == "AZ") Global.DilDosyasi = Global.DilAZ;
            if (Dil == "RU") Global.DilDosyasi = Global.DilRU;
            if (Dil == "AR") Global.DilDosyasi = Global.DilAR;
            if (Dil == "IR") Global.DilDosyasi = Global.DilIR;
            Global.PrgDili = Dil;
            Global.ReklamBilgisi = x["Advertisment"].InnerText;
            Global.LogK = x["LogKayit"].InnerText;
            Global.DVAl = x["DisVeriAl"].InnerText;
            Global.OVSil = x["EskiPLUSil"].InnerText;
            Global.Bildirim = x["Bildirim"].InnerText;
            Global.TrzSec = x["TeraziSecimi"].InnerText;
            Global.PrgOndalik = x["Ondalik"].InnerText;
            Global.OscB = x["OtoBaslatVarmi"].InnerText;
            Global.OscP = x["OtoPeriyotVarmi"].InnerText;
            Global.OtoBaslatSure = x["OtoBaslatSure"].InnerText;
            Global.OtoPeriyotSure = x["OtoPeriyotSure"].InnerText;
            Global.Osc1 = x["OtoSecenek1"].InnerText;
            Global.Osc2 = x["OtoSecenek2"].InnerText;
            Global.Osc3 = x["OtoSecenek3"].InnerText;
            Global.Osc4 = x["OtoSecenek4"].InnerText;
            Global.HKYontem = Convert.ToInt32(x["OtoHotkey"].InnerText);
        }
    }
}
