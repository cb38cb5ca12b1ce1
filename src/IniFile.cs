using System;
using System.IO;

namespace DalvoLio
{
    /// <summary>
    /// Windows INI dosyasını yönetilen kodla okur: [Bölüm] başlıkları, Anahtar=Değer satırları,
    /// ';' ile başlayan açıklamalar. Bölüm ve anahtar adlarında büyük-küçük harf ayrılmaz; bulunmayan
    /// değer boş metin döner.
    /// </summary>
    public class IniFile
    {
        public string path;

        public IniFile(string INIPath)
        {
            path = INIPath;
        }

        public string IniReadValue(string Section, string Key)
        {
            string Bolum = null;
            foreach (string Ham in File.ReadAllLines(path, System.Text.Encoding.GetEncoding(1254)))
            {
                string Satir = Ham.Trim();
                if (Satir.StartsWith("[") && Satir.EndsWith("]"))
                    Bolum = Satir.Substring(1, Satir.Length - 2).Trim();
                else if (Bolum != null && String.Equals(Bolum, Section, StringComparison.OrdinalIgnoreCase) && !Satir.StartsWith(";"))
                {
                    int Esit = Satir.IndexOf('=');
                    if (Esit > 0 && String.Equals(Satir.Substring(0, Esit).Trim(), Key, StringComparison.OrdinalIgnoreCase))
                        return Satir.Substring(Esit + 1).Trim();
                }
            }
            return "";
        }
    }
}
