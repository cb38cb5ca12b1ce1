namespace DalvoLio
{
    partial class P13_UrunKarti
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P13_UrunKarti));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.Pb06 = new System.Windows.Forms.TextBox();
            this.Lb06 = new System.Windows.Forms.Label();
            this.Pb05 = new System.Windows.Forms.TextBox();
            this.Lb05 = new System.Windows.Forms.Label();
            this.CbOtoPlu = new System.Windows.Forms.CheckBox();
            this.Pb00 = new System.Windows.Forms.TextBox();
            this.Pb01 = new System.Windows.Forms.TextBox();
            this.Pb07 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Pb04 = new System.Windows.Forms.TextBox();
            this.Lb04 = new System.Windows.Forms.Label();
            this.Lb01 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.Pb35 = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.Pb15 = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.Pb11 = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.Pb09 = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.Pb08 = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.BtnKaydet = new System.Windows.Forms.ToolStripButton();
            this.BtnKapat = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pb35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pb15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pb11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pb09)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(486, 189);
            this.tabControl1.TabIndex = 17;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.PeachPuff;
            this.tabPage1.Controls.Add(this.Pb06);
            this.tabPage1.Controls.Add(this.Lb06);
            this.tabPage1.Controls.Add(this.Pb05);
            this.tabPage1.Controls.Add(this.Lb05);
            this.tabPage1.Controls.Add(this.CbOtoPlu);
            this.tabPage1.Controls.Add(this.Pb00);
            this.tabPage1.Controls.Add(this.Pb01);
            this.tabPage1.Controls.Add(this.Pb07);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.Pb04);
            this.tabPage1.Controls.Add(this.Lb04);
            this.tabPage1.Controls.Add(this.Lb01);
            this.tabPage1.Location = new System.Drawing.Point(4, 27);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(478, 158);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Seçenekler-1";
            // 
            // Pb06
            // 
            this.Pb06.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Pb06.Location = new System.Drawing.Point(166, 103);
            this.Pb06.MaxLength = 25;
            this.Pb06.Name = "Pb06";
            this.Pb06.Size = new System.Drawing.Size(300, 26);
            this.Pb06.TabIndex = 20;
            this.Pb06.Enter += new System.EventHandler(this.Pb06_Enter);
            this.Pb06.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Pb00_KeyDown);
            this.Pb06.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Pb06_KeyPress);
            this.Pb06.Leave += new System.EventHandler(this.Pb06_Leave);
            // 
            // Lb06
            // 
            this.Lb06.AutoSize = true;
            this.Lb06.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lb06.ForeColor = System.Drawing.Color.Black;
            this.Lb06.Location = new System.Drawing.Point(3, 110);
            this.Lb06.Name = "Lb06";
            this.Lb06.Size = new System.Drawing.Size(47, 18);
            this.Lb06.TabIndex = 21;
            this.Lb06.Text = "Adı-3";
            // 
            // Pb05
            // 
            this.Pb05.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Pb05.Location = new System.Drawing.Point(166, 78);
            this.Pb05.MaxLength = 25;
            this.Pb05.Name = "Pb05";
            this.Pb05.Size = new System.Drawing.Size(300, 26);
            this.Pb05.TabIndex = 18;
            this.Pb05.Enter += new System.EventHandler(this.Pb05_Enter);
            this.Pb05.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Pb00_KeyDown);
            this.Pb05.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Pb05_KeyPress);
            this.Pb05.Leave += new System.EventHandler(this.Pb05_Leave);
            // 
            // Lb05
            // 
            this.Lb05.AutoSize = true;
            this.Lb05.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lb05.ForeColor = System.Drawing.Color.Black;
            this.Lb05.Location = new System.Drawing.Point(3, 85);
            this.Lb05.Name = "Lb05";
            this.Lb05.Size = new System.Drawing.Size(47, 18);
            this.Lb05.TabIndex = 19;
            this.Lb05.Text = "Adı-2";
            // 
            // CbOtoPlu
            // 
            this.CbOtoPlu.AutoSize = true;
            this.CbOtoPlu.Location = new System.Drawing.Point(3, 5);
            this.CbOtoPlu.Name = "CbOtoPlu";
            this.CbOtoPlu.Size = new System.Drawing.Size(100, 22);
            this.CbOtoPlu.TabIndex = 17;
            this.CbOtoPlu.Text = "PLU Kodu";
            this.CbOtoPlu.UseVisualStyleBackColor = true;
            this.CbOtoPlu.CheckedChanged += new System.EventHandler(this.CbOtoPlu_CheckedChanged);
            // 
            // Pb00
            // 
            this.Pb00.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Pb00.Location = new System.Drawing.Point(166, 3);
            this.Pb00.MaxLength = 7;
            this.Pb00.Name = "Pb00";
            this.Pb00.Size = new System.Drawing.Size(70, 26);
            this.Pb00.TabIndex = 16;
            this.Pb00.Enter += new System.EventHandler(this.Pb00_Enter);
            this.Pb00.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Pb00_KeyDown);
            this.Pb00.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Pb00_KeyPress);
            this.Pb00.Leave += new System.EventHandler(this.Pb00_Leave);
            // 
            // Pb01
            // 
            this.Pb01.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Pb01.Location = new System.Drawing.Point(166, 28);
            this.Pb01.MaxLength = 13;
            this.Pb01.Name = "Pb01";
            this.Pb01.Size = new System.Drawing.Size(120, 26);
            this.Pb01.TabIndex = 15;
            this.Pb01.Enter += new System.EventHandler(this.Pb01_Enter);
            this.Pb01.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Pb00_KeyDown);
            this.Pb01.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Pb01_KeyPress);
            this.Pb01.Leave += new System.EventHandler(this.Pb01_Leave);
            // 
            // Pb07
            // 
            this.Pb07.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Pb07.Location = new System.Drawing.Point(166, 128);
            this.Pb07.MaxLength = 10;
            this.Pb07.Name = "Pb07";
            this.Pb07.Size = new System.Drawing.Size(120, 26);
            this.Pb07.TabIndex = 3;
            this.Pb07.Enter += new System.EventHandler(this.Pb07_Enter);
            this.Pb07.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Pb00_KeyDown);
            this.Pb07.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Pb07_KeyPress);
            this.Pb07.Leave += new System.EventHandler(this.Pb07_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(3, 131);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 18);
            this.label4.TabIndex = 14;
            this.label4.Text = "Fiyat";
            // 
            // Pb04
            // 
            this.Pb04.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Pb04.Location = new System.Drawing.Point(166, 53);
            this.Pb04.MaxLength = 25;
            this.Pb04.Name = "Pb04";
            this.Pb04.Size = new System.Drawing.Size(300, 26);
            this.Pb04.TabIndex = 2;
            this.Pb04.Enter += new System.EventHandler(this.Pb04_Enter);
            this.Pb04.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Pb00_KeyDown);
            this.Pb04.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Pb04_KeyPress);
            this.Pb04.Leave += new System.EventHandler(this.Pb04_Leave);
            // 
            // Lb04
            // 
            this.Lb04.AutoSize = true;
            this.Lb04.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lb04.ForeColor = System.Drawing.Color.Black;
            this.Lb04.Location = new System.Drawing.Point(3, 60);
            this.Lb04.Name = "Lb04";
            this.Lb04.Size = new System.Drawing.Size(47, 18);
            this.Lb04.TabIndex = 12;
            this.Lb04.Text = "Adı-1";
            // 
            // Lb01
            // 
            this.Lb01.AutoSize = true;
            this.Lb01.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lb01.ForeColor = System.Drawing.Color.Black;
            this.Lb01.Location = new System.Drawing.Point(3, 32);
            this.Lb01.Name = "Lb01";
            this.Lb01.Size = new System.Drawing.Size(103, 18);
            this.Lb01.TabIndex = 10;
            this.Lb01.Text = "Barkod Kodu";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tabPage2.Controls.Add(this.Pb35);
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Controls.Add(this.Pb15);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.Pb11);
            this.tabPage2.Controls.Add(this.label11);
            this.tabPage2.Controls.Add(this.Pb09);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.Pb08);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Location = new System.Drawing.Point(4, 27);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(478, 158);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Seçenekler-2";
            // 
            // Pb35
            // 
            this.Pb35.Location = new System.Drawing.Point(165, 104);
            this.Pb35.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.Pb35.Name = "Pb35";
            this.Pb35.Size = new System.Drawing.Size(70, 26);
            this.Pb35.TabIndex = 34;
            this.Pb35.Enter += new System.EventHandler(this.Pb35_Enter);
            this.Pb35.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Pb00_KeyDown);
            this.Pb35.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Pb35_KeyPress);
            this.Pb35.Leave += new System.EventHandler(this.Pb35_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(3, 106);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 18);
            this.label1.TabIndex = 35;
            this.label1.Text = "Dara Değeri";
            // 
            // Pb15
            // 
            this.Pb15.Location = new System.Drawing.Point(166, 78);
            this.Pb15.Maximum = new decimal(new int[] { 365, 0, 0, 0 });
            this.Pb15.Name = "Pb15";
            this.Pb15.Size = new System.Drawing.Size(70, 26);
            this.Pb15.TabIndex = 7;
            this.Pb15.Enter += new System.EventHandler(this.Pb15_Enter);
            this.Pb15.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Pb00_KeyDown);
            this.Pb15.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Pb15_KeyPress);
            this.Pb15.Leave += new System.EventHandler(this.Pb15_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(4, 80);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(151, 18);
            this.label5.TabIndex = 33;
            this.label5.Text = "Son Kullanma Tarihi";
            // 
            // Pb11
            // 
            this.Pb11.Location = new System.Drawing.Point(166, 52);
            this.Pb11.Maximum = new decimal(new int[] { 32, 0, 0, 0 });
            this.Pb11.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.Pb11.Name = "Pb11";
            this.Pb11.Size = new System.Drawing.Size(70, 26);
            this.Pb11.TabIndex = 6;
            this.Pb11.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.Pb11.Enter += new System.EventHandler(this.Pb11_Enter);
            this.Pb11.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Pb00_KeyDown);
            this.Pb11.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Pb11_KeyPress);
            this.Pb11.Leave += new System.EventHandler(this.Pb11_Leave);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(4, 56);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(76, 18);
            this.label11.TabIndex = 31;
            this.label11.Text = "Etiket No";
            // 
            // Pb09
            // 
            this.Pb09.Location = new System.Drawing.Point(166, 26);
            this.Pb09.Maximum = new decimal(new int[] { 250, 0, 0, 0 });
            this.Pb09.Minimum = new decimal(new int[] { 150, 0, 0, 0 });
            this.Pb09.Name = "Pb09";
            this.Pb09.Size = new System.Drawing.Size(70, 26);
            this.Pb09.TabIndex = 5;
            this.Pb09.Value = new decimal(new int[] { 150, 0, 0, 0 });
            this.Pb09.Enter += new System.EventHandler(this.Pb09_Enter);
            this.Pb09.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Pb00_KeyDown);
            this.Pb09.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Pb09_KeyPress);
            this.Pb09.Leave += new System.EventHandler(this.Pb09_Leave);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(4, 30);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(87, 18);
            this.label10.TabIndex = 29;
            this.label10.Text = "Barkod No";
            // 
            // Pb08
            // 
            this.Pb08.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Pb08.FormattingEnabled = true;
            this.Pb08.Location = new System.Drawing.Point(166, 0);
            this.Pb08.Name = "Pb08";
            this.Pb08.Size = new System.Drawing.Size(70, 26);
            this.Pb08.TabIndex = 4;
            this.Pb08.Enter += new System.EventHandler(this.Pb08_Enter);
            this.Pb08.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Pb00_KeyDown);
            this.Pb08.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Pb08_KeyPress);
            this.Pb08.Leave += new System.EventHandler(this.Pb08_Leave);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(4, 2);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(72, 18);
            this.label9.TabIndex = 27;
            this.label9.Text = "Ürün Tipi";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.AutoSize = false;
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(20, 35);
            // 
            // BtnKaydet
            // 
            this.BtnKaydet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnKaydet.Image = ((System.Drawing.Image)(resources.GetObject("BtnKaydet.Image")));
            this.BtnKaydet.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnKaydet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnKaydet.Name = "BtnKaydet";
            this.BtnKaydet.Size = new System.Drawing.Size(28, 32);
            this.BtnKaydet.Text = "Bilgilerini Kaydet";
            this.BtnKaydet.Click += new System.EventHandler(this.BtnKaydet_Click);
            // 
            // BtnKapat
            // 
            this.BtnKapat.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.BtnKapat.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnKapat.Image = ((System.Drawing.Image)(resources.GetObject("BtnKapat.Image")));
            this.BtnKapat.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnKapat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnKapat.Name = "BtnKapat";
            this.BtnKapat.Size = new System.Drawing.Size(32, 32);
            this.BtnKapat.Text = "Kapat";
            this.BtnKapat.Click += new System.EventHandler(this.BtnKapat_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Font = new System.Drawing.Font("Verdana", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator5,
            this.BtnKaydet,
            this.BtnKapat});
            this.toolStrip1.Location = new System.Drawing.Point(0, 189);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(486, 35);
            this.toolStrip1.TabIndex = 16;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // P13_UrunKarti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(486, 224);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Verdana", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "P13_UrunKarti";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Urun Detayı";
            this.Load += new System.EventHandler(this.FrmUrunKarti_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.UrunKarti_KeyPress);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pb35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pb15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pb11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pb09)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TextBox Pb07;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox Pb04;
        private System.Windows.Forms.Label Lb04;
        private System.Windows.Forms.Label Lb01;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton BtnKaydet;
        private System.Windows.Forms.ToolStripButton BtnKapat;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.NumericUpDown Pb15;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown Pb11;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown Pb09;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox Pb08;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox Pb01;
        private System.Windows.Forms.TextBox Pb00;
        private System.Windows.Forms.CheckBox CbOtoPlu;
        private System.Windows.Forms.NumericUpDown Pb35;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox Pb06;
        private System.Windows.Forms.Label Lb06;
        private System.Windows.Forms.TextBox Pb05;
        private System.Windows.Forms.Label Lb05;
    }
}
