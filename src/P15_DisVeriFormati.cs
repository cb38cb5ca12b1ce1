using System;

namespace DalvoLio
{
    /// <summary>
    /// Dış veri dosyasının düzeni (DisVeriAyari.xml). Yalnızca kaydeder; PLU yüklemesi
    /// (BtnPluYukle_Click) her çalışmada dosyayı yeniden okuduğundan değişiklik hemen geçerlidir.
    /// </summary>
    public class P15_DisVeriFormati : AyarFormu
    {
        public P15_DisVeriFormati() : base(Global.DisVeriAyarDosyasi, "P15_Messages")
        {
            this.Name = "P15_DisVeriFormati";
        }
    }
}
