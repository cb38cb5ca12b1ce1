namespace DalvoLio
{
    partial class P03_Hotkey
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P03_Hotkey));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.CbTerAdi = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.BtnTerazi = new System.Windows.Forms.ToolStripDropDownButton();
            this.BtnSeciliYukle = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.BtnTumuneYukle = new System.Windows.Forms.ToolStripMenuItem();
            this.BtnKapat = new System.Windows.Forms.ToolStripButton();
            this.CbSecenek = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.BtnTemizle = new System.Windows.Forms.ToolStripDropDownButton();
            this.SeciliTanimlamaSil = new System.Windows.Forms.ToolStripMenuItem();
            this.TumTanimlamaSil = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.BtnAuto = new System.Windows.Forms.ToolStripDropDownButton();
            this.OtoOlusturSecili = new System.Windows.Forms.ToolStripMenuItem();
            this.OtoOlusturTumu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.BtnYazdir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.SMenu2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SMenu2Sil = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.TbTasarim = new System.Windows.Forms.TextBox();
            this.CbTerID = new System.Windows.Forms.ComboBox();
            this.LbHAdi = new System.Windows.Forms.ListBox();
            this.LbHKod = new System.Windows.Forms.ListBox();
            this.LbBos = new System.Windows.Forms.ListBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.dataGridViewButtonColumn15 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataGridViewButtonColumn16 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataGridViewButtonColumn17 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataGridViewButtonColumn18 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataGridViewButtonColumn19 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataGridViewButtonColumn20 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataGridViewButtonColumn21 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataGridViewButtonColumn22 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataGridViewButtonColumn23 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataGridViewButtonColumn24 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataGridViewButtonColumn25 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataGridViewButtonColumn26 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataGridViewButtonColumn27 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataGridViewButtonColumn28 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Smenu1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SMenu1Sil = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.dataGridViewButtonColumn1 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataGridViewButtonColumn2 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataGridViewButtonColumn3 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataGridViewButtonColumn4 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataGridViewButtonColumn5 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataGridViewButtonColumn6 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataGridViewButtonColumn7 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataGridViewButtonColumn8 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataGridViewButtonColumn9 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataGridViewButtonColumn10 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataGridViewButtonColumn11 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataGridViewButtonColumn12 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataGridViewButtonColumn13 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataGridViewButtonColumn14 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.toolStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.SMenu2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.Smenu1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Font = new System.Drawing.Font("Verdana", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CbTerAdi,
            this.toolStripSeparator4,
            this.BtnTerazi,
            this.BtnKapat,
            this.CbSecenek,
            this.toolStripSeparator5,
            this.BtnTemizle,
            this.toolStripSeparator2,
            this.BtnAuto,
            this.toolStripSeparator3,
            this.BtnYazdir,
            this.toolStripSeparator6});
            this.toolStrip1.Location = new System.Drawing.Point(0, 344);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(912, 39);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // CbTerAdi
            // 
            this.CbTerAdi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbTerAdi.Enabled = false;
            this.CbTerAdi.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.CbTerAdi.Name = "CbTerAdi";
            this.CbTerAdi.Size = new System.Drawing.Size(100, 39);
            this.CbTerAdi.SelectedIndexChanged += new System.EventHandler(this.CbTerAdi_SelectedIndexChanged);
            this.CbTerAdi.Enter += new System.EventHandler(this.CbTerAdi_Enter);
            this.CbTerAdi.Leave += new System.EventHandler(this.CbTerAdi_Leave);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.AutoSize = false;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(15, 39);
            // 
            // BtnTerazi
            // 
            this.BtnTerazi.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnTerazi.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BtnSeciliYukle,
            this.toolStripMenuItem1,
            this.BtnTumuneYukle});
            this.BtnTerazi.Enabled = false;
            this.BtnTerazi.Image = ((System.Drawing.Image)(resources.GetObject("BtnTerazi.Image")));
            this.BtnTerazi.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnTerazi.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnTerazi.Name = "BtnTerazi";
            this.BtnTerazi.Size = new System.Drawing.Size(42, 36);
            this.BtnTerazi.Tag = "234";
            // 
            // BtnSeciliYukle
            // 
            this.BtnSeciliYukle.Name = "BtnSeciliYukle";
            this.BtnSeciliYukle.Size = new System.Drawing.Size(245, 26);
            this.BtnSeciliYukle.Text = "Seçili Olana Yükle";
            this.BtnSeciliYukle.Click += new System.EventHandler(this.BtnSeciliYukle_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(242, 6);
            // 
            // BtnTumuneYukle
            // 
            this.BtnTumuneYukle.Name = "BtnTumuneYukle";
            this.BtnTumuneYukle.Size = new System.Drawing.Size(245, 26);
            this.BtnTumuneYukle.Text = "Tümüne Yükle";
            this.BtnTumuneYukle.Click += new System.EventHandler(this.BtnTumuneYukle_Click);
            // 
            // BtnKapat
            // 
            this.BtnKapat.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.BtnKapat.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnKapat.Image = ((System.Drawing.Image)(resources.GetObject("BtnKapat.Image")));
            this.BtnKapat.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnKapat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnKapat.Name = "BtnKapat";
            this.BtnKapat.Size = new System.Drawing.Size(32, 36);
            this.BtnKapat.Text = "Kapat";
            this.BtnKapat.Click += new System.EventHandler(this.BtnKapat_Click);
            // 
            // CbSecenek
            // 
            this.CbSecenek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbSecenek.Enabled = false;
            this.CbSecenek.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.CbSecenek.Items.AddRange(new object[] {
            "PLU Koduna Göre",
            "Barkod Numarasına Göre",
            "Ürün Adına Göre"});
            this.CbSecenek.Name = "CbSecenek";
            this.CbSecenek.Size = new System.Drawing.Size(150, 39);
            this.CbSecenek.Enter += new System.EventHandler(this.CbSecenek_Enter);
            this.CbSecenek.Leave += new System.EventHandler(this.CbSecenek_Leave);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.AutoSize = false;
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(15, 35);
            // 
            // BtnTemizle
            // 
            this.BtnTemizle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnTemizle.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SeciliTanimlamaSil,
            this.TumTanimlamaSil});
            this.BtnTemizle.Enabled = false;
            this.BtnTemizle.Image = ((System.Drawing.Image)(resources.GetObject("BtnTemizle.Image")));
            this.BtnTemizle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnTemizle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnTemizle.Name = "BtnTemizle";
            this.BtnTemizle.Size = new System.Drawing.Size(42, 36);
            // 
            // SeciliTanimlamaSil
            // 
            this.SeciliTanimlamaSil.Name = "SeciliTanimlamaSil";
            this.SeciliTanimlamaSil.Size = new System.Drawing.Size(416, 26);
            this.SeciliTanimlamaSil.Text = "Tanımlamaları Sil (Seçili Terazi İçin)";
            this.SeciliTanimlamaSil.Click += new System.EventHandler(this.SeciliTanimlamaSil_Click);
            // 
            // TumTanimlamaSil
            // 
            this.TumTanimlamaSil.Name = "TumTanimlamaSil";
            this.TumTanimlamaSil.Size = new System.Drawing.Size(416, 26);
            this.TumTanimlamaSil.Text = "Tanımlamaları Sil (Tüm Teraziler İçin)";
            this.TumTanimlamaSil.Click += new System.EventHandler(this.TumTanimlamaSil_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.AutoSize = false;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(15, 39);
            // 
            // BtnAuto
            // 
            this.BtnAuto.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnAuto.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OtoOlusturSecili,
            this.OtoOlusturTumu});
            this.BtnAuto.Enabled = false;
            this.BtnAuto.Image = ((System.Drawing.Image)(resources.GetObject("BtnAuto.Image")));
            this.BtnAuto.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnAuto.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnAuto.Name = "BtnAuto";
            this.BtnAuto.Size = new System.Drawing.Size(46, 36);
            this.BtnAuto.ToolTipText = "Tanımlamaları \r\nOtomatik Oluştur";
            // 
            // OtoOlusturSecili
            // 
            this.OtoOlusturSecili.Name = "OtoOlusturSecili";
            this.OtoOlusturSecili.Size = new System.Drawing.Size(402, 26);
            this.OtoOlusturSecili.Text = "Otomatik Oluştur (Seçili Terazi İçin)";
            this.OtoOlusturSecili.Click += new System.EventHandler(this.OtoOlusturSecili_Click);
            // 
            // OtoOlusturTumu
            // 
            this.OtoOlusturTumu.Name = "OtoOlusturTumu";
            this.OtoOlusturTumu.Size = new System.Drawing.Size(402, 26);
            this.OtoOlusturTumu.Text = "Otomatik Oluştur (Tüm Terazi İçin)";
            this.OtoOlusturTumu.Click += new System.EventHandler(this.OtoOlusturTumu_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.AutoSize = false;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(15, 39);
            // 
            // BtnYazdir
            // 
            this.BtnYazdir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnYazdir.Enabled = false;
            this.BtnYazdir.Image = ((System.Drawing.Image)(resources.GetObject("BtnYazdir.Image")));
            this.BtnYazdir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnYazdir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnYazdir.Name = "BtnYazdir";
            this.BtnYazdir.Size = new System.Drawing.Size(32, 36);
            this.BtnYazdir.Click += new System.EventHandler(this.BtnYazdir_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.AutoSize = false;
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(15, 39);
            // 
            // tabControl1
            // 
            this.tabControl1.ContextMenuStrip = this.SMenu2;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(912, 344);
            this.tabControl1.TabIndex = 18;
            // 
            // SMenu2
            // 
            this.SMenu2.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.SMenu2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SMenu2Sil});
            this.SMenu2.Name = "Smenu1";
            this.SMenu2.Size = new System.Drawing.Size(134, 26);
            // 
            // SMenu2Sil
            // 
            this.SMenu2Sil.Enabled = false;
            this.SMenu2Sil.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.SMenu2Sil.Name = "SMenu2Sil";
            this.SMenu2Sil.Size = new System.Drawing.Size(133, 22);
            this.SMenu2Sil.Text = "Ürün Sil";
            this.SMenu2Sil.Click += new System.EventHandler(this.SMenu2Sil_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Transparent;
            this.tabPage1.Controls.Add(this.webBrowser1);
            this.tabPage1.Controls.Add(this.TbTasarim);
            this.tabPage1.Controls.Add(this.CbTerID);
            this.tabPage1.Controls.Add(this.LbHAdi);
            this.tabPage1.Controls.Add(this.LbHKod);
            this.tabPage1.Controls.Add(this.LbBos);
            this.tabPage1.Controls.Add(this.dataGridView1);
            this.tabPage1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.tabPage1.Location = new System.Drawing.Point(4, 27);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(904, 313);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Normal Kullanım";
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(3, 3);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(325, 184);
            this.webBrowser1.TabIndex = 21;
            this.webBrowser1.Visible = false;
            // 
            // TbTasarim
            // 
            this.TbTasarim.Font = new System.Drawing.Font("Verdana", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TbTasarim.Location = new System.Drawing.Point(331, 6);
            this.TbTasarim.Multiline = true;
            this.TbTasarim.Name = "TbTasarim";
            this.TbTasarim.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.TbTasarim.Size = new System.Drawing.Size(261, 181);
            this.TbTasarim.TabIndex = 19;
            this.TbTasarim.Visible = false;
            // 
            // CbTerID
            // 
            this.CbTerID.FormattingEnabled = true;
            this.CbTerID.Location = new System.Drawing.Point(722, 193);
            this.CbTerID.Name = "CbTerID";
            this.CbTerID.Size = new System.Drawing.Size(176, 26);
            this.CbTerID.TabIndex = 19;
            this.CbTerID.Visible = false;
            // 
            // LbHAdi
            // 
            this.LbHAdi.BackColor = System.Drawing.Color.Orchid;
            this.LbHAdi.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LbHAdi.FormattingEnabled = true;
            this.LbHAdi.ItemHeight = 18;
            this.LbHAdi.Location = new System.Drawing.Point(598, 3);
            this.LbHAdi.Name = "LbHAdi";
            this.LbHAdi.Size = new System.Drawing.Size(124, 184);
            this.LbHAdi.TabIndex = 23;
            this.LbHAdi.Visible = false;
            // 
            // LbHKod
            // 
            this.LbHKod.BackColor = System.Drawing.Color.LightSkyBlue;
            this.LbHKod.Font = new System.Drawing.Font("Verdana", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LbHKod.FormattingEnabled = true;
            this.LbHKod.ItemHeight = 20;
            this.LbHKod.Location = new System.Drawing.Point(722, 3);
            this.LbHKod.Name = "LbHKod";
            this.LbHKod.Size = new System.Drawing.Size(77, 184);
            this.LbHKod.TabIndex = 24;
            this.LbHKod.Visible = false;
            // 
            // LbBos
            // 
            this.LbBos.BackColor = System.Drawing.Color.LightSkyBlue;
            this.LbBos.Font = new System.Drawing.Font("Verdana", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LbBos.FormattingEnabled = true;
            this.LbBos.ItemHeight = 20;
            this.LbBos.Items.AddRange(new object[] {
            "ESC",
            "@",
            "#",
            "$",
            "%",
            "&",
            "*",
            "(",
            ")",
            "->",
            "<-",
            "È",
            "é",
            "á",
            "Q",
            "W",
            "E",
            "R",
            "T",
            "Y",
            "U",
            "I",
            "O",
            "P",
            "Enter / Gir",
            "É",
            "Á",
            "ö",
            "ü",
            "A",
            "S",
            "D",
            "F",
            "G",
            "H",
            "J",
            "K",
            "L",
            "B Space",
            "ğ",
            "Ö",
            "Ü",
            "Üst Simge",
            "",
            "Z",
            "X",
            "C",
            "V",
            "B",
            "N",
            "M",
            "ş",
            "ç",
            "Ğ",
            "Ş",
            "Ç",
            "N",
            "Ç",
            "Ğ",
            "Ü",
            "Ö",
            "Ṥ",
            "Ş",
            "İ",
            "Space",
            "MAY",
            "ESP",
            "",
            "",
            "",
            "",
            ".",
            "!",
            "'",
            "\"",
            "Space",
            ",",
            "`",
            "/",
            "-",
            "+",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "",
            "?"});
            this.LbBos.Location = new System.Drawing.Point(799, 3);
            this.LbBos.Name = "LbBos";
            this.LbBos.Size = new System.Drawing.Size(102, 184);
            this.LbBos.TabIndex = 20;
            this.LbBos.Visible = false;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Bisque;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.Bisque;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Bisque;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.ColumnHeadersVisible = false;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewButtonColumn15,
            this.dataGridViewButtonColumn16,
            this.dataGridViewButtonColumn17,
            this.dataGridViewButtonColumn18,
            this.dataGridViewButtonColumn19,
            this.dataGridViewButtonColumn20,
            this.dataGridViewButtonColumn21,
            this.dataGridViewButtonColumn22,
            this.dataGridViewButtonColumn23,
            this.dataGridViewButtonColumn24,
            this.dataGridViewButtonColumn25,
            this.dataGridViewButtonColumn26,
            this.dataGridViewButtonColumn27,
            this.dataGridViewButtonColumn28});
            this.dataGridView1.ContextMenuStrip = this.Smenu1;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Bisque;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.GridColor = System.Drawing.Color.LightSteelBlue;
            this.dataGridView1.Location = new System.Drawing.Point(3, 3);
            this.dataGridView1.Name = "dataGridView1";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowHeadersWidth = 30;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridView1.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView1.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dataGridView1.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowTemplate.Height = 60;
            this.dataGridView1.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.Size = new System.Drawing.Size(898, 307);
            this.dataGridView1.TabIndex = 20;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseDown);
            // 
            // dataGridViewButtonColumn15
            // 
            this.dataGridViewButtonColumn15.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Pink;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewButtonColumn15.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewButtonColumn15.FillWeight = 30F;
            this.dataGridViewButtonColumn15.HeaderText = "C1";
            this.dataGridViewButtonColumn15.MinimumWidth = 30;
            this.dataGridViewButtonColumn15.Name = "dataGridViewButtonColumn15";
            this.dataGridViewButtonColumn15.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dataGridViewButtonColumn16
            // 
            this.dataGridViewButtonColumn16.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewButtonColumn16.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewButtonColumn16.FillWeight = 30F;
            this.dataGridViewButtonColumn16.HeaderText = "C2";
            this.dataGridViewButtonColumn16.MinimumWidth = 30;
            this.dataGridViewButtonColumn16.Name = "dataGridViewButtonColumn16";
            // 
            // dataGridViewButtonColumn17
            // 
            this.dataGridViewButtonColumn17.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewButtonColumn17.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewButtonColumn17.FillWeight = 30F;
            this.dataGridViewButtonColumn17.HeaderText = "C3";
            this.dataGridViewButtonColumn17.MinimumWidth = 30;
            this.dataGridViewButtonColumn17.Name = "dataGridViewButtonColumn17";
            // 
            // dataGridViewButtonColumn18
            // 
            this.dataGridViewButtonColumn18.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewButtonColumn18.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewButtonColumn18.FillWeight = 30F;
            this.dataGridViewButtonColumn18.HeaderText = "C4";
            this.dataGridViewButtonColumn18.MinimumWidth = 30;
            this.dataGridViewButtonColumn18.Name = "dataGridViewButtonColumn18";
            // 
            // dataGridViewButtonColumn19
            // 
            this.dataGridViewButtonColumn19.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewButtonColumn19.DefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridViewButtonColumn19.FillWeight = 30F;
            this.dataGridViewButtonColumn19.HeaderText = "C5";
            this.dataGridViewButtonColumn19.MinimumWidth = 30;
            this.dataGridViewButtonColumn19.Name = "dataGridViewButtonColumn19";
            // 
            // dataGridViewButtonColumn20
            // 
            this.dataGridViewButtonColumn20.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewButtonColumn20.DefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridViewButtonColumn20.FillWeight = 30F;
            this.dataGridViewButtonColumn20.HeaderText = "C6";
            this.dataGridViewButtonColumn20.MinimumWidth = 30;
            this.dataGridViewButtonColumn20.Name = "dataGridViewButtonColumn20";
            // 
            // dataGridViewButtonColumn21
            // 
            this.dataGridViewButtonColumn21.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewButtonColumn21.FillWeight = 30F;
            this.dataGridViewButtonColumn21.HeaderText = "C7";
            this.dataGridViewButtonColumn21.MinimumWidth = 30;
            this.dataGridViewButtonColumn21.Name = "dataGridViewButtonColumn21";
            // 
            // dataGridViewButtonColumn22
            // 
            this.dataGridViewButtonColumn22.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewButtonColumn22.FillWeight = 30F;
            this.dataGridViewButtonColumn22.HeaderText = "C8";
            this.dataGridViewButtonColumn22.MinimumWidth = 30;
            this.dataGridViewButtonColumn22.Name = "dataGridViewButtonColumn22";
            // 
            // dataGridViewButtonColumn23
            // 
            this.dataGridViewButtonColumn23.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewButtonColumn23.FillWeight = 30F;
            this.dataGridViewButtonColumn23.HeaderText = "C9";
            this.dataGridViewButtonColumn23.MinimumWidth = 30;
            this.dataGridViewButtonColumn23.Name = "dataGridViewButtonColumn23";
            // 
            // dataGridViewButtonColumn24
            // 
            this.dataGridViewButtonColumn24.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewButtonColumn24.FillWeight = 30F;
            this.dataGridViewButtonColumn24.HeaderText = "C10";
            this.dataGridViewButtonColumn24.MinimumWidth = 30;
            this.dataGridViewButtonColumn24.Name = "dataGridViewButtonColumn24";
            // 
            // dataGridViewButtonColumn25
            // 
            this.dataGridViewButtonColumn25.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewButtonColumn25.FillWeight = 30F;
            this.dataGridViewButtonColumn25.HeaderText = "C11";
            this.dataGridViewButtonColumn25.MinimumWidth = 30;
            this.dataGridViewButtonColumn25.Name = "dataGridViewButtonColumn25";
            // 
            // dataGridViewButtonColumn26
            // 
            this.dataGridViewButtonColumn26.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewButtonColumn26.FillWeight = 30F;
            this.dataGridViewButtonColumn26.HeaderText = "C12";
            this.dataGridViewButtonColumn26.MinimumWidth = 30;
            this.dataGridViewButtonColumn26.Name = "dataGridViewButtonColumn26";
            // 
            // dataGridViewButtonColumn27
            // 
            this.dataGridViewButtonColumn27.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewButtonColumn27.FillWeight = 30F;
            this.dataGridViewButtonColumn27.HeaderText = "C13";
            this.dataGridViewButtonColumn27.MinimumWidth = 30;
            this.dataGridViewButtonColumn27.Name = "dataGridViewButtonColumn27";
            // 
            // dataGridViewButtonColumn28
            // 
            this.dataGridViewButtonColumn28.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewButtonColumn28.FillWeight = 30F;
            this.dataGridViewButtonColumn28.HeaderText = "C14";
            this.dataGridViewButtonColumn28.MinimumWidth = 30;
            this.dataGridViewButtonColumn28.Name = "dataGridViewButtonColumn28";
            // 
            // Smenu1
            // 
            this.Smenu1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.Smenu1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SMenu1Sil});
            this.Smenu1.Name = "Smenu1";
            this.Smenu1.Size = new System.Drawing.Size(134, 26);
            // 
            // SMenu1Sil
            // 
            this.SMenu1Sil.Enabled = false;
            this.SMenu1Sil.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.SMenu1Sil.Name = "SMenu1Sil";
            this.SMenu1Sil.Size = new System.Drawing.Size(133, 22);
            this.SMenu1Sil.Text = "Ürün Sil";
            this.SMenu1Sil.Click += new System.EventHandler(this.SMenu1Sil_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dataGridView2);
            this.tabPage2.Location = new System.Drawing.Point(4, 27);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(904, 313);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Üst Krk İle Kullanım";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.Bisque;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridView2.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.Bisque;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.ColumnHeadersVisible = false;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewButtonColumn1,
            this.dataGridViewButtonColumn2,
            this.dataGridViewButtonColumn3,
            this.dataGridViewButtonColumn4,
            this.dataGridViewButtonColumn5,
            this.dataGridViewButtonColumn6,
            this.dataGridViewButtonColumn7,
            this.dataGridViewButtonColumn8,
            this.dataGridViewButtonColumn9,
            this.dataGridViewButtonColumn10,
            this.dataGridViewButtonColumn11,
            this.dataGridViewButtonColumn12,
            this.dataGridViewButtonColumn13,
            this.dataGridViewButtonColumn14});
            this.dataGridView2.ContextMenuStrip = this.SMenu2;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.Bisque;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView2.DefaultCellStyle = dataGridViewCellStyle14;
            this.dataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView2.GridColor = System.Drawing.Color.LightSteelBlue;
            this.dataGridView2.Location = new System.Drawing.Point(3, 3);
            this.dataGridView2.Name = "dataGridView2";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView2.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.RowHeadersWidth = 60;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView2.RowsDefaultCellStyle = dataGridViewCellStyle16;
            this.dataGridView2.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView2.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView2.RowTemplate.Height = 60;
            this.dataGridView2.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView2.Size = new System.Drawing.Size(898, 307);
            this.dataGridView2.TabIndex = 1;
            this.dataGridView2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellClick);
            this.dataGridView2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridView2_MouseDown);
            // 
            // dataGridViewButtonColumn1
            // 
            this.dataGridViewButtonColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.Pink;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewButtonColumn1.DefaultCellStyle = dataGridViewCellStyle17;
            this.dataGridViewButtonColumn1.FillWeight = 30F;
            this.dataGridViewButtonColumn1.HeaderText = "C1";
            this.dataGridViewButtonColumn1.MinimumWidth = 30;
            this.dataGridViewButtonColumn1.Name = "dataGridViewButtonColumn1";
            this.dataGridViewButtonColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dataGridViewButtonColumn2
            // 
            this.dataGridViewButtonColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewButtonColumn2.DefaultCellStyle = dataGridViewCellStyle18;
            this.dataGridViewButtonColumn2.FillWeight = 30F;
            this.dataGridViewButtonColumn2.HeaderText = "C2";
            this.dataGridViewButtonColumn2.MinimumWidth = 30;
            this.dataGridViewButtonColumn2.Name = "dataGridViewButtonColumn2";
            // 
            // dataGridViewButtonColumn3
            // 
            this.dataGridViewButtonColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewButtonColumn3.DefaultCellStyle = dataGridViewCellStyle19;
            this.dataGridViewButtonColumn3.FillWeight = 30F;
            this.dataGridViewButtonColumn3.HeaderText = "C3";
            this.dataGridViewButtonColumn3.MinimumWidth = 30;
            this.dataGridViewButtonColumn3.Name = "dataGridViewButtonColumn3";
            // 
            // dataGridViewButtonColumn4
            // 
            this.dataGridViewButtonColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewButtonColumn4.DefaultCellStyle = dataGridViewCellStyle20;
            this.dataGridViewButtonColumn4.FillWeight = 30F;
            this.dataGridViewButtonColumn4.HeaderText = "C4";
            this.dataGridViewButtonColumn4.MinimumWidth = 30;
            this.dataGridViewButtonColumn4.Name = "dataGridViewButtonColumn4";
            // 
            // dataGridViewButtonColumn5
            // 
            this.dataGridViewButtonColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewButtonColumn5.DefaultCellStyle = dataGridViewCellStyle21;
            this.dataGridViewButtonColumn5.FillWeight = 30F;
            this.dataGridViewButtonColumn5.HeaderText = "C5";
            this.dataGridViewButtonColumn5.MinimumWidth = 30;
            this.dataGridViewButtonColumn5.Name = "dataGridViewButtonColumn5";
            // 
            // dataGridViewButtonColumn6
            // 
            this.dataGridViewButtonColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewButtonColumn6.FillWeight = 30F;
            this.dataGridViewButtonColumn6.HeaderText = "C6";
            this.dataGridViewButtonColumn6.MinimumWidth = 30;
            this.dataGridViewButtonColumn6.Name = "dataGridViewButtonColumn6";
            // 
            // dataGridViewButtonColumn7
            // 
            this.dataGridViewButtonColumn7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewButtonColumn7.FillWeight = 30F;
            this.dataGridViewButtonColumn7.HeaderText = "C7";
            this.dataGridViewButtonColumn7.MinimumWidth = 30;
            this.dataGridViewButtonColumn7.Name = "dataGridViewButtonColumn7";
            // 
            // dataGridViewButtonColumn8
            // 
            this.dataGridViewButtonColumn8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewButtonColumn8.FillWeight = 30F;
            this.dataGridViewButtonColumn8.HeaderText = "C8";
            this.dataGridViewButtonColumn8.MinimumWidth = 30;
            this.dataGridViewButtonColumn8.Name = "dataGridViewButtonColumn8";
            // 
            // dataGridViewButtonColumn9
            // 
            this.dataGridViewButtonColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewButtonColumn9.FillWeight = 30F;
            this.dataGridViewButtonColumn9.HeaderText = "C9";
            this.dataGridViewButtonColumn9.MinimumWidth = 30;
            this.dataGridViewButtonColumn9.Name = "dataGridViewButtonColumn9";
            // 
            // dataGridViewButtonColumn10
            // 
            this.dataGridViewButtonColumn10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewButtonColumn10.FillWeight = 30F;
            this.dataGridViewButtonColumn10.HeaderText = "C10";
            this.dataGridViewButtonColumn10.MinimumWidth = 30;
            this.dataGridViewButtonColumn10.Name = "dataGridViewButtonColumn10";
            // 
            // dataGridViewButtonColumn11
            // 
            this.dataGridViewButtonColumn11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewButtonColumn11.FillWeight = 30F;
            this.dataGridViewButtonColumn11.HeaderText = "C11";
            this.dataGridViewButtonColumn11.MinimumWidth = 30;
            this.dataGridViewButtonColumn11.Name = "dataGridViewButtonColumn11";
            // 
            // dataGridViewButtonColumn12
            // 
            this.dataGridViewButtonColumn12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewButtonColumn12.FillWeight = 30F;
            this.dataGridViewButtonColumn12.HeaderText = "C12";
            this.dataGridViewButtonColumn12.MinimumWidth = 30;
            this.dataGridViewButtonColumn12.Name = "dataGridViewButtonColumn12";
            // 
            // dataGridViewButtonColumn13
            // 
            this.dataGridViewButtonColumn13.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewButtonColumn13.FillWeight = 30F;
            this.dataGridViewButtonColumn13.HeaderText = "C13";
            this.dataGridViewButtonColumn13.MinimumWidth = 30;
            this.dataGridViewButtonColumn13.Name = "dataGridViewButtonColumn13";
            // 
            // dataGridViewButtonColumn14
            // 
            this.dataGridViewButtonColumn14.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewButtonColumn14.FillWeight = 30F;
            this.dataGridViewButtonColumn14.HeaderText = "C14";
            this.dataGridViewButtonColumn14.MinimumWidth = 30;
            this.dataGridViewButtonColumn14.Name = "dataGridViewButtonColumn14";
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // P03_Hotkey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(912, 383);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "P03_Hotkey";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kısayol Tablosu";
            this.Load += new System.EventHandler(this.Hotkey_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.SMenu2.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.Smenu1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton BtnKapat;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn1;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn2;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn3;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn4;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn5;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn6;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn7;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn8;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn9;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn10;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn11;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn12;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn13;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn14;
        private System.Windows.Forms.ListBox LbHAdi;
        private System.Windows.Forms.ListBox LbHKod;
        private System.Windows.Forms.ListBox LbBos;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ToolStripComboBox CbSecenek;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ContextMenuStrip Smenu1;
        private System.Windows.Forms.ToolStripMenuItem SMenu1Sil;
        private System.Windows.Forms.ContextMenuStrip SMenu2;
        private System.Windows.Forms.ToolStripMenuItem SMenu2Sil;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton BtnYazdir;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.ToolStripComboBox CbTerAdi;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ComboBox CbTerID;
        private System.Windows.Forms.ToolStripDropDownButton BtnTerazi;
        private System.Windows.Forms.ToolStripMenuItem BtnSeciliYukle;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem BtnTumuneYukle;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.TextBox TbTasarim;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn15;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn16;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn17;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn18;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn19;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn20;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn21;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn22;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn23;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn24;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn25;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn26;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn27;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn28;
        private System.Windows.Forms.ToolStripDropDownButton BtnTemizle;
        private System.Windows.Forms.ToolStripMenuItem SeciliTanimlamaSil;
        private System.Windows.Forms.ToolStripMenuItem TumTanimlamaSil;
        private System.Windows.Forms.ToolStripDropDownButton BtnAuto;
        private System.Windows.Forms.ToolStripMenuItem OtoOlusturSecili;
        private System.Windows.Forms.ToolStripMenuItem OtoOlusturTumu;
    }
}
