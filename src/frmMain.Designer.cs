namespace DalvoLio
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.Od1 = new System.Windows.Forms.OpenFileDialog();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.Stl1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ScalesIpNo = new System.Windows.Forms.ToolStripStatusLabel();
            this.LbDurum = new System.Windows.Forms.ToolStripStatusLabel();
            this.LbIslem = new System.Windows.Forms.ToolStripStatusLabel();
            this.Pb = new System.Windows.Forms.ToolStripProgressBar();
            this.AMenu = new System.Windows.Forms.MenuStrip();
            this.AmIslemler = new System.Windows.Forms.ToolStripMenuItem();
            this.AmPluYukle = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.AmKisayolYukle = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.AmBarYukle = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.AmReklam = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.AmPLUSil = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.AmProgCikis = new System.Windows.Forms.ToolStripMenuItem();
            this.AmTanimlamalar = new System.Windows.Forms.ToolStripMenuItem();
            this.AmUrunler = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.AmKisaYol = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.AmVeriFormati = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.AmTeraziler = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
            this.AmTeraziGrup = new System.Windows.Forms.ToolStripMenuItem();
            this.AmAyarlar = new System.Windows.Forms.ToolStripMenuItem();
            this.AmGenelAyarlar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.AmLoglar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
            this.AmPluLog = new System.Windows.Forms.ToolStripMenuItem();
            this.AmHakkinda = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.BtnPluYukle = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.BtnKyolYukle = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.BtnKapat = new System.Windows.Forms.ToolStripButton();
            this.LbKalSure = new System.Windows.Forms.ToolStripLabel();
            this.BtnSayac = new System.Windows.Forms.ToolStripButton();
            this.BtnLog = new System.Windows.Forms.ToolStripButton();
            this.RtBox = new System.Windows.Forms.RichTextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.ResimList = new System.Windows.Forms.ImageList(this.components);
            this.LvVeri = new System.Windows.Forms.ListView();
            this.cohUpload_Index = new System.Windows.Forms.ColumnHeader();
            this.RtDv = new System.Windows.Forms.RichTextBox();
            this.ChbTeraziIP = new System.Windows.Forms.CheckedListBox();
            this.ChbTeraziID = new System.Windows.Forms.CheckedListBox();
            this.LbHAdi = new System.Windows.Forms.ListBox();
            this.LbHKod = new System.Windows.Forms.ListBox();
            this.ChbTerDisVeriDosyasi = new System.Windows.Forms.CheckedListBox();
            this.ChbUtOnEk = new System.Windows.Forms.CheckedListBox();
            this.ChbUtTipi = new System.Windows.Forms.CheckedListBox();
            this.ChbUtBarNo = new System.Windows.Forms.CheckedListBox();
            this.ChbUtEtNo = new System.Windows.Forms.CheckedListBox();
            this.Rt = new System.Windows.Forms.RichTextBox();
            this.statusStrip1.SuspendLayout();
            this.AMenu.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Od1
            // 
            this.Od1.DefaultExt = "*.txt";
            this.Od1.Filter = "Metin Dosyası (*.txt)|*.txt|Aclas PLU Dosyası (*.plu)|*.plu|Tüm Dosyalar (*.*)|*.*";
            this.Od1.Title = "PLU Dosyası Seç";
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.LightSkyBlue;
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Stl1,
            this.ScalesIpNo,
            this.LbDurum,
            this.LbIslem,
            this.Pb});
            this.statusStrip1.Location = new System.Drawing.Point(0, 389);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 18, 0);
            this.statusStrip1.Size = new System.Drawing.Size(782, 24);
            this.statusStrip1.TabIndex = 21;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // Stl1
            // 
            this.Stl1.BackColor = System.Drawing.Color.Transparent;
            this.Stl1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Stl1.Name = "Stl1";
            this.Stl1.Size = new System.Drawing.Size(119, 18);
            this.Stl1.Text = "Aktif Teraziler :";
            // 
            // ScalesIpNo
            // 
            this.ScalesIpNo.BackColor = System.Drawing.Color.Yellow;
            this.ScalesIpNo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ScalesIpNo.ForeColor = System.Drawing.Color.Black;
            this.ScalesIpNo.Name = "ScalesIpNo";
            this.ScalesIpNo.Size = new System.Drawing.Size(35, 18);
            this.ScalesIpNo.Text = "Yok";
            this.ScalesIpNo.DoubleClickEnabled = true;
            this.ScalesIpNo.DoubleClick += new System.EventHandler(this.ScalesIpNo_DoubleClick);
            // 
            // LbDurum
            // 
            this.LbDurum.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LbDurum.Name = "LbDurum";
            this.LbDurum.Size = new System.Drawing.Size(70, 23);
            this.LbDurum.Text = " İşlem : ";
            this.LbDurum.Visible = false;
            // 
            // LbIslem
            // 
            this.LbIslem.BackColor = System.Drawing.Color.Khaki;
            this.LbIslem.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LbIslem.ForeColor = System.Drawing.Color.Black;
            this.LbIslem.Name = "LbIslem";
            this.LbIslem.Size = new System.Drawing.Size(0, 23);
            this.LbIslem.Visible = false;
            // 
            // Pb
            // 
            this.Pb.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Pb.Name = "Pb";
            this.Pb.Size = new System.Drawing.Size(100, 21);
            this.Pb.Visible = false;
            // 
            // AMenu
            // 
            this.AMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.AMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AmIslemler,
            this.AmTanimlamalar,
            this.AmAyarlar,
            this.AmHakkinda});
            this.AMenu.Location = new System.Drawing.Point(0, 0);
            this.AMenu.Name = "AMenu";
            this.AMenu.Size = new System.Drawing.Size(782, 30);
            this.AMenu.TabIndex = 26;
            // 
            // AmIslemler
            // 
            this.AmIslemler.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AmPluYukle,
            this.toolStripMenuItem2,
            this.AmKisayolYukle,
            this.toolStripMenuItem1,
            this.AmBarYukle,
            this.toolStripMenuItem5,
            this.AmReklam,
            this.toolStripMenuItem3,
            this.AmPLUSil,
            this.toolStripMenuItem4,
            this.AmProgCikis});
            this.AmIslemler.Font = new System.Drawing.Font("Verdana", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.AmIslemler.Name = "AmIslemler";
            this.AmIslemler.Size = new System.Drawing.Size(48, 24);
            this.AmIslemler.Text = "M1";
            // 
            // AmPluYukle
            // 
            this.AmPluYukle.Enabled = false;
            this.AmPluYukle.Image = ((System.Drawing.Image)(resources.GetObject("AmPluYukle.Image")));
            this.AmPluYukle.Name = "AmPluYukle";
            this.AmPluYukle.Size = new System.Drawing.Size(134, 26);
            this.AmPluYukle.Text = "M1.1";
            this.AmPluYukle.Click += new System.EventHandler(this.BtnPluYukle_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(131, 6);
            // 
            // AmKisayolYukle
            // 
            this.AmKisayolYukle.Enabled = false;
            this.AmKisayolYukle.Image = ((System.Drawing.Image)(resources.GetObject("AmKisayolYukle.Image")));
            this.AmKisayolYukle.Name = "AmKisayolYukle";
            this.AmKisayolYukle.Size = new System.Drawing.Size(134, 26);
            this.AmKisayolYukle.Text = "M1.2";
            this.AmKisayolYukle.Click += new System.EventHandler(this.BtnKyolYukle_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(131, 6);
            // 
            // AmBarYukle
            // 
            this.AmBarYukle.Enabled = false;
            this.AmBarYukle.Image = ((System.Drawing.Image)(resources.GetObject("AmBarYukle.Image")));
            this.AmBarYukle.Name = "AmBarYukle";
            this.AmBarYukle.Size = new System.Drawing.Size(134, 26);
            this.AmBarYukle.Text = "M1.3";
            this.AmBarYukle.Click += new System.EventHandler(this.AM_CusBarYukle_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(131, 6);
            // 
            // AmReklam
            // 
            this.AmReklam.Enabled = false;
            this.AmReklam.Image = ((System.Drawing.Image)(resources.GetObject("AmReklam.Image")));
            this.AmReklam.Name = "AmReklam";
            this.AmReklam.Size = new System.Drawing.Size(134, 26);
            this.AmReklam.Text = "M1.4";
            this.AmReklam.Click += new System.EventHandler(this.AmReklam_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(131, 6);
            // 
            // AmPLUSil
            // 
            this.AmPLUSil.Enabled = false;
            this.AmPLUSil.Image = ((System.Drawing.Image)(resources.GetObject("AmPLUSil.Image")));
            this.AmPLUSil.Name = "AmPLUSil";
            this.AmPLUSil.Size = new System.Drawing.Size(134, 26);
            this.AmPLUSil.Text = "M1.5";
            this.AmPLUSil.Click += new System.EventHandler(this.AM_PLUSil_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(131, 6);
            // 
            // AmProgCikis
            // 
            this.AmProgCikis.Image = ((System.Drawing.Image)(resources.GetObject("AmProgCikis.Image")));
            this.AmProgCikis.Name = "AmProgCikis";
            this.AmProgCikis.Size = new System.Drawing.Size(134, 26);
            this.AmProgCikis.Text = "M1.6";
            this.AmProgCikis.Click += new System.EventHandler(this.AM_ProgCikis_Click);
            // 
            // AmTanimlamalar
            // 
            this.AmTanimlamalar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AmUrunler,
            this.toolStripMenuItem8,
            this.AmKisaYol,
            this.toolStripMenuItem9,
            this.AmVeriFormati,
            this.toolStripMenuItem7,
            this.AmTeraziler,
            this.toolStripMenuItem10,
            this.AmTeraziGrup});
            this.AmTanimlamalar.Font = new System.Drawing.Font("Verdana", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.AmTanimlamalar.Name = "AmTanimlamalar";
            this.AmTanimlamalar.Size = new System.Drawing.Size(48, 24);
            this.AmTanimlamalar.Text = "M2";
            // 
            // AmUrunler
            // 
            this.AmUrunler.Image = ((System.Drawing.Image)(resources.GetObject("AmUrunler.Image")));
            this.AmUrunler.Name = "AmUrunler";
            this.AmUrunler.Size = new System.Drawing.Size(136, 26);
            this.AmUrunler.Text = "M2-1";
            this.AmUrunler.Click += new System.EventHandler(this.AmUrunler_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(133, 6);
            // 
            // AmKisaYol
            // 
            this.AmKisaYol.Image = ((System.Drawing.Image)(resources.GetObject("AmKisaYol.Image")));
            this.AmKisaYol.Name = "AmKisaYol";
            this.AmKisaYol.Size = new System.Drawing.Size(136, 26);
            this.AmKisaYol.Text = "M3-2";
            this.AmKisaYol.Click += new System.EventHandler(this.AmKisayol_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(133, 6);
            // 
            // AmVeriFormati
            // 
            this.AmVeriFormati.Image = ((System.Drawing.Image)(resources.GetObject("AmVeriFormati.Image")));
            this.AmVeriFormati.Name = "AmVeriFormati";
            this.AmVeriFormati.Size = new System.Drawing.Size(136, 26);
            this.AmVeriFormati.Text = "M2-3";
            this.AmVeriFormati.Click += new System.EventHandler(this.AmVeriFormati_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(133, 6);
            // 
            // AmTeraziler
            // 
            this.AmTeraziler.Image = ((System.Drawing.Image)(resources.GetObject("AmTeraziler.Image")));
            this.AmTeraziler.Name = "AmTeraziler";
            this.AmTeraziler.Size = new System.Drawing.Size(136, 26);
            this.AmTeraziler.Text = "M2-4";
            this.AmTeraziler.Click += new System.EventHandler(this.AmTeraziler_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(133, 6);
            // 
            // AmTeraziGrup
            // 
            this.AmTeraziGrup.Image = ((System.Drawing.Image)(resources.GetObject("AmTeraziGrup.Image")));
            this.AmTeraziGrup.Name = "AmTeraziGrup";
            this.AmTeraziGrup.Size = new System.Drawing.Size(136, 26);
            this.AmTeraziGrup.Text = "M2-5";
            this.AmTeraziGrup.Click += new System.EventHandler(this.AmTeraziGrup_Click);
            // 
            // AmAyarlar
            // 
            this.AmAyarlar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AmGenelAyarlar,
            this.toolStripMenuItem6,
            this.AmLoglar,
            this.toolStripMenuItem11,
            this.AmPluLog});
            this.AmAyarlar.Font = new System.Drawing.Font("Verdana", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.AmAyarlar.Name = "AmAyarlar";
            this.AmAyarlar.Size = new System.Drawing.Size(48, 24);
            this.AmAyarlar.Text = "M3";
            // 
            // AmGenelAyarlar
            // 
            this.AmGenelAyarlar.Image = ((System.Drawing.Image)(resources.GetObject("AmGenelAyarlar.Image")));
            this.AmGenelAyarlar.Name = "AmGenelAyarlar";
            this.AmGenelAyarlar.Size = new System.Drawing.Size(136, 26);
            this.AmGenelAyarlar.Text = "M3-1";
            this.AmGenelAyarlar.Click += new System.EventHandler(this.AmGenelAyarlar_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(133, 6);
            // 
            // AmLoglar
            // 
            this.AmLoglar.Image = ((System.Drawing.Image)(resources.GetObject("AmLoglar.Image")));
            this.AmLoglar.Name = "AmLoglar";
            this.AmLoglar.Size = new System.Drawing.Size(136, 26);
            this.AmLoglar.Text = "M3-2";
            this.AmLoglar.Click += new System.EventHandler(this.AmLoglar_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(133, 6);
            // 
            // AmPluLog
            // 
            this.AmPluLog.Image = ((System.Drawing.Image)(resources.GetObject("AmPluLog.Image")));
            this.AmPluLog.Name = "AmPluLog";
            this.AmPluLog.Size = new System.Drawing.Size(136, 26);
            this.AmPluLog.Text = "M3-3";
            this.AmPluLog.Click += new System.EventHandler(this.AmPluLog_Click);
            // 
            // AmHakkinda
            // 
            this.AmHakkinda.Font = new System.Drawing.Font("Verdana", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.AmHakkinda.Name = "AmHakkinda";
            this.AmHakkinda.Size = new System.Drawing.Size(48, 24);
            this.AmHakkinda.Text = "M4";
            this.AmHakkinda.Click += new System.EventHandler(this.Hakkinda_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Verdana", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BtnPluYukle,
            this.toolStripSeparator1,
            this.BtnKyolYukle,
            this.toolStripSeparator5,
            this.BtnKapat,
            this.LbKalSure,
            this.BtnSayac,
            this.BtnLog});
            this.toolStrip1.Location = new System.Drawing.Point(0, 30);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(782, 39);
            this.toolStrip1.TabIndex = 29;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // BtnPluYukle
            // 
            this.BtnPluYukle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnPluYukle.Enabled = false;
            this.BtnPluYukle.Image = ((System.Drawing.Image)(resources.GetObject("BtnPluYukle.Image")));
            this.BtnPluYukle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnPluYukle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnPluYukle.Name = "BtnPluYukle";
            this.BtnPluYukle.Size = new System.Drawing.Size(32, 36);
            this.BtnPluYukle.Text = "PLU Bilgilerini Yükle";
            this.BtnPluYukle.Click += new System.EventHandler(this.BtnPluYukle_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AutoSize = false;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(16, 35);
            // 
            // BtnKyolYukle
            // 
            this.BtnKyolYukle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnKyolYukle.Enabled = false;
            this.BtnKyolYukle.Image = ((System.Drawing.Image)(resources.GetObject("BtnKyolYukle.Image")));
            this.BtnKyolYukle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnKyolYukle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnKyolYukle.Name = "BtnKyolYukle";
            this.BtnKyolYukle.Size = new System.Drawing.Size(32, 36);
            this.BtnKyolYukle.Text = "Kısayol Bilgilerini Yükle";
            this.BtnKyolYukle.Click += new System.EventHandler(this.BtnKyolYukle_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.AutoSize = false;
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(16, 39);
            // 
            // BtnKapat
            // 
            this.BtnKapat.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.BtnKapat.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnKapat.Image = ((System.Drawing.Image)(resources.GetObject("BtnKapat.Image")));
            this.BtnKapat.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnKapat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnKapat.Name = "BtnKapat";
            this.BtnKapat.Size = new System.Drawing.Size(39, 36);
            this.BtnKapat.Text = "Programdan Çıkış";
            this.BtnKapat.Click += new System.EventHandler(this.BtnKapat_Click);
            // 
            // LbKalSure
            // 
            this.LbKalSure.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.LbKalSure.BackColor = System.Drawing.Color.PeachPuff;
            this.LbKalSure.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.LbKalSure.Font = new System.Drawing.Font("Verdana", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LbKalSure.ForeColor = System.Drawing.Color.Blue;
            this.LbKalSure.Name = "LbKalSure";
            this.LbKalSure.Size = new System.Drawing.Size(125, 36);
            this.LbKalSure.Text = "12:00:00";
            this.LbKalSure.Visible = false;
            // 
            // BtnSayac
            // 
            this.BtnSayac.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.BtnSayac.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnSayac.Image = ((System.Drawing.Image)(resources.GetObject("BtnSayac.Image")));
            this.BtnSayac.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnSayac.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnSayac.Name = "BtnSayac";
            this.BtnSayac.Size = new System.Drawing.Size(32, 36);
            this.BtnSayac.Text = "Sayacı Durdur";
            this.BtnSayac.Visible = false;
            this.BtnSayac.Click += new System.EventHandler(this.BtnSayac_Click);
            // 
            // BtnLog
            // 
            this.BtnLog.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnLog.Image = ((System.Drawing.Image)(resources.GetObject("BtnLog.Image")));
            this.BtnLog.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnLog.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnLog.Name = "BtnLog";
            this.BtnLog.Size = new System.Drawing.Size(32, 36);
            this.BtnLog.Text = "Log Göster / Gizle";
            this.BtnLog.Visible = false;
            this.BtnLog.Click += new System.EventHandler(this.BtnLog_Click);
            // 
            // RtBox
            // 
            this.RtBox.Location = new System.Drawing.Point(918, 67);
            this.RtBox.Margin = new System.Windows.Forms.Padding(4);
            this.RtBox.Name = "RtBox";
            this.RtBox.Size = new System.Drawing.Size(703, 370);
            this.RtBox.TabIndex = 35;
            this.RtBox.Text = "";
            this.RtBox.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ResimList
            // 
            this.ResimList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ResimList.ImageStream")));
            this.ResimList.TransparentColor = System.Drawing.Color.Transparent;
            this.ResimList.Images.SetKeyName(0, "KumSaati1.png");
            this.ResimList.Images.SetKeyName(1, "KumSaati2.png");
            // 
            // LvVeri
            // 
            this.LvVeri.BackColor = System.Drawing.Color.White;
            this.LvVeri.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.cohUpload_Index});
            this.LvVeri.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LvVeri.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LvVeri.FullRowSelect = true;
            this.LvVeri.GridLines = true;
            this.LvVeri.HideSelection = false;
            this.LvVeri.Location = new System.Drawing.Point(0, 69);
            this.LvVeri.MultiSelect = false;
            this.LvVeri.Name = "LvVeri";
            this.LvVeri.Size = new System.Drawing.Size(782, 320);
            this.LvVeri.TabIndex = 186;
            this.LvVeri.UseCompatibleStateImageBehavior = false;
            this.LvVeri.View = System.Windows.Forms.View.Details;
            this.LvVeri.Visible = false;
            this.LvVeri.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LvVeri_KeyPress);
            // 
            // cohUpload_Index
            // 
            this.cohUpload_Index.Text = "Sıra No";
            this.cohUpload_Index.Width = 98;
            // 
            // RtDv
            // 
            this.RtDv.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.RtDv.Dock = System.Windows.Forms.DockStyle.Top;
            this.RtDv.Location = new System.Drawing.Point(0, 69);
            this.RtDv.Margin = new System.Windows.Forms.Padding(4);
            this.RtDv.Name = "RtDv";
            this.RtDv.Size = new System.Drawing.Size(782, 118);
            this.RtDv.TabIndex = 188;
            this.RtDv.Text = "";
            this.RtDv.Visible = false;
            // 
            // ChbTeraziIP
            // 
            this.ChbTeraziIP.BackColor = System.Drawing.Color.Turquoise;
            this.ChbTeraziIP.Dock = System.Windows.Forms.DockStyle.Right;
            this.ChbTeraziIP.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ChbTeraziIP.FormattingEnabled = true;
            this.ChbTeraziIP.HorizontalScrollbar = true;
            this.ChbTeraziIP.Location = new System.Drawing.Point(546, 187);
            this.ChbTeraziIP.Name = "ChbTeraziIP";
            this.ChbTeraziIP.Size = new System.Drawing.Size(236, 202);
            this.ChbTeraziIP.TabIndex = 190;
            this.ChbTeraziIP.Visible = false;
            // 
            // ChbTeraziID
            // 
            this.ChbTeraziID.BackColor = System.Drawing.Color.Tan;
            this.ChbTeraziID.Dock = System.Windows.Forms.DockStyle.Right;
            this.ChbTeraziID.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ChbTeraziID.FormattingEnabled = true;
            this.ChbTeraziID.HorizontalScrollbar = true;
            this.ChbTeraziID.Location = new System.Drawing.Point(350, 187);
            this.ChbTeraziID.Name = "ChbTeraziID";
            this.ChbTeraziID.Size = new System.Drawing.Size(196, 202);
            this.ChbTeraziID.TabIndex = 191;
            this.ChbTeraziID.Visible = false;
            // 
            // LbHAdi
            // 
            this.LbHAdi.BackColor = System.Drawing.Color.Orchid;
            this.LbHAdi.Dock = System.Windows.Forms.DockStyle.Left;
            this.LbHAdi.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LbHAdi.FormattingEnabled = true;
            this.LbHAdi.ItemHeight = 18;
            this.LbHAdi.Location = new System.Drawing.Point(535, 187);
            this.LbHAdi.Name = "LbHAdi";
            this.LbHAdi.Size = new System.Drawing.Size(535, 202);
            this.LbHAdi.TabIndex = 192;
            this.LbHAdi.Visible = false;
            // 
            // LbHKod
            // 
            this.LbHKod.BackColor = System.Drawing.Color.LightSkyBlue;
            this.LbHKod.Dock = System.Windows.Forms.DockStyle.Left;
            this.LbHKod.Font = new System.Drawing.Font("Verdana", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LbHKod.FormattingEnabled = true;
            this.LbHKod.ItemHeight = 20;
            this.LbHKod.Location = new System.Drawing.Point(0, 187);
            this.LbHKod.Name = "LbHKod";
            this.LbHKod.Size = new System.Drawing.Size(535, 202);
            this.LbHKod.TabIndex = 193;
            this.LbHKod.Visible = false;
            // 
            // ChbTerDisVeriDosyasi
            // 
            this.ChbTerDisVeriDosyasi.BackColor = System.Drawing.Color.MistyRose;
            this.ChbTerDisVeriDosyasi.Dock = System.Windows.Forms.DockStyle.Right;
            this.ChbTerDisVeriDosyasi.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ChbTerDisVeriDosyasi.FormattingEnabled = true;
            this.ChbTerDisVeriDosyasi.HorizontalScrollbar = true;
            this.ChbTerDisVeriDosyasi.Location = new System.Drawing.Point(175, 187);
            this.ChbTerDisVeriDosyasi.Name = "ChbTerDisVeriDosyasi";
            this.ChbTerDisVeriDosyasi.Size = new System.Drawing.Size(175, 202);
            this.ChbTerDisVeriDosyasi.TabIndex = 195;
            this.ChbTerDisVeriDosyasi.Visible = false;
            // 
            // ChbUtOnEk
            // 
            this.ChbUtOnEk.BackColor = System.Drawing.Color.PaleTurquoise;
            this.ChbUtOnEk.Dock = System.Windows.Forms.DockStyle.Right;
            this.ChbUtOnEk.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ChbUtOnEk.FormattingEnabled = true;
            this.ChbUtOnEk.HorizontalScrollbar = true;
            this.ChbUtOnEk.Location = new System.Drawing.Point(-127, 187);
            this.ChbUtOnEk.Name = "ChbUtOnEk";
            this.ChbUtOnEk.Size = new System.Drawing.Size(302, 202);
            this.ChbUtOnEk.TabIndex = 196;
            this.ChbUtOnEk.Visible = false;
            // 
            // ChbUtTipi
            // 
            this.ChbUtTipi.BackColor = System.Drawing.Color.HotPink;
            this.ChbUtTipi.Dock = System.Windows.Forms.DockStyle.Right;
            this.ChbUtTipi.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ChbUtTipi.FormattingEnabled = true;
            this.ChbUtTipi.HorizontalScrollbar = true;
            this.ChbUtTipi.Location = new System.Drawing.Point(-410, 187);
            this.ChbUtTipi.Name = "ChbUtTipi";
            this.ChbUtTipi.Size = new System.Drawing.Size(283, 202);
            this.ChbUtTipi.TabIndex = 197;
            this.ChbUtTipi.Visible = false;
            // 
            // ChbUtBarNo
            // 
            this.ChbUtBarNo.BackColor = System.Drawing.Color.LightSalmon;
            this.ChbUtBarNo.Dock = System.Windows.Forms.DockStyle.Right;
            this.ChbUtBarNo.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ChbUtBarNo.FormattingEnabled = true;
            this.ChbUtBarNo.HorizontalScrollbar = true;
            this.ChbUtBarNo.Location = new System.Drawing.Point(-607, 187);
            this.ChbUtBarNo.Name = "ChbUtBarNo";
            this.ChbUtBarNo.Size = new System.Drawing.Size(197, 202);
            this.ChbUtBarNo.TabIndex = 198;
            this.ChbUtBarNo.Visible = false;
            // 
            // ChbUtEtNo
            // 
            this.ChbUtEtNo.BackColor = System.Drawing.Color.Orchid;
            this.ChbUtEtNo.Dock = System.Windows.Forms.DockStyle.Right;
            this.ChbUtEtNo.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ChbUtEtNo.ForeColor = System.Drawing.Color.White;
            this.ChbUtEtNo.FormattingEnabled = true;
            this.ChbUtEtNo.HorizontalScrollbar = true;
            this.ChbUtEtNo.Location = new System.Drawing.Point(-773, 187);
            this.ChbUtEtNo.Name = "ChbUtEtNo";
            this.ChbUtEtNo.Size = new System.Drawing.Size(166, 202);
            this.ChbUtEtNo.TabIndex = 199;
            this.ChbUtEtNo.Visible = false;
            // 
            // Rt
            // 
            this.Rt.BackColor = System.Drawing.Color.LightSalmon;
            this.Rt.Dock = System.Windows.Forms.DockStyle.Right;
            this.Rt.Location = new System.Drawing.Point(-1479, 187);
            this.Rt.Margin = new System.Windows.Forms.Padding(4);
            this.Rt.Name = "Rt";
            this.Rt.Size = new System.Drawing.Size(706, 202);
            this.Rt.TabIndex = 200;
            this.Rt.Text = "";
            this.Rt.Visible = false;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(13F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Tan;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(782, 413);
            this.Controls.Add(this.Rt);
            this.Controls.Add(this.ChbUtEtNo);
            this.Controls.Add(this.ChbUtBarNo);
            this.Controls.Add(this.ChbUtTipi);
            this.Controls.Add(this.ChbUtOnEk);
            this.Controls.Add(this.ChbTerDisVeriDosyasi);
            this.Controls.Add(this.LbHAdi);
            this.Controls.Add(this.LbHKod);
            this.Controls.Add(this.ChbTeraziID);
            this.Controls.Add(this.ChbTeraziIP);
            this.Controls.Add(this.RtDv);
            this.Controls.Add(this.LvVeri);
            this.Controls.Add(this.RtBox);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.AMenu);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.AMenu;
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DalvoLio Ver :4.0";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.AMenu.ResumeLayout(false);
            this.AMenu.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.OpenFileDialog Od1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.MenuStrip AMenu;
        private System.Windows.Forms.ToolStripMenuItem AmIslemler;
        private System.Windows.Forms.ToolStripMenuItem AmPLUSil;
        private System.Windows.Forms.ToolStripMenuItem AmProgCikis;
        private System.Windows.Forms.ToolStripMenuItem AmBarYukle;
        private System.Windows.Forms.ToolStripMenuItem AmAyarlar;
        private System.Windows.Forms.ToolStripStatusLabel Stl1;
        private System.Windows.Forms.ToolStripMenuItem AmPluYukle;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton BtnPluYukle;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton BtnKapat;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem AmHakkinda;
        private System.Windows.Forms.ToolStripButton BtnKyolYukle;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripStatusLabel ScalesIpNo;
        private System.Windows.Forms.ToolStripMenuItem AmTanimlamalar;
        private System.Windows.Forms.ToolStripMenuItem AmTeraziler;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem AmUrunler;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem AmKisaYol;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem AmVeriFormati;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem AmReklam;
        private System.Windows.Forms.RichTextBox RtBox;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripLabel LbKalSure;
        private System.Windows.Forms.ToolStripMenuItem AmKisayolYukle;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripProgressBar Pb;
        private System.Windows.Forms.ToolStripButton BtnSayac;
        private System.Windows.Forms.ImageList ResimList;
        private System.Windows.Forms.ListView LvVeri;
        private System.Windows.Forms.ColumnHeader cohUpload_Index;
        private System.Windows.Forms.ToolStripButton BtnLog;
        private System.Windows.Forms.ToolStripMenuItem AmGenelAyarlar;
        private System.Windows.Forms.ToolStripMenuItem AmLoglar;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.RichTextBox RtDv;
        private System.Windows.Forms.ListBox LbHAdi;
        private System.Windows.Forms.ListBox LbHKod;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem AmTeraziGrup;
        public System.Windows.Forms.CheckedListBox ChbTeraziIP;
        public System.Windows.Forms.ToolStripStatusLabel LbDurum;
        public System.Windows.Forms.ToolStripStatusLabel LbIslem;
        public System.Windows.Forms.CheckedListBox ChbTeraziID;
        public System.Windows.Forms.CheckedListBox ChbTerDisVeriDosyasi;
        public System.Windows.Forms.CheckedListBox ChbUtOnEk;
        public System.Windows.Forms.CheckedListBox ChbUtTipi;
        public System.Windows.Forms.CheckedListBox ChbUtBarNo;
        public System.Windows.Forms.CheckedListBox ChbUtEtNo;
        private System.Windows.Forms.RichTextBox Rt;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem AmPluLog;
    }
}
