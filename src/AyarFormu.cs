/*
 * Shows the child elements of an XML settings file's root as editable name/value rows and writes
 * edited values back into those same elements. On Load, Dil_Ayarlari_Al sets the captions from the
 * language group passed in, and then Ayarlari_Al loads the settings document and ties each grid
 * row to its element. BtnTamam_Click copies the value column into the elements, saves the file,
 * and only then calls the virtual Uygula hook.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Xml;

namespace DalvoLio
{
    /// <summary>
    /// P02_Ayarlar ve P15_DisVeriFormati'nın ortak formu: bir ayar dosyasının kök öğesinin
    /// (Settings) alt öğelerini ad/değer satırları olarak tabloya alır, Tamam'da geri yazar.
    /// Metinler verilen dil grubunun Msj001-Msj005 öğelerinden gelir. Vazgeç dosyaya dokunmaz.
    /// </summary>
    public class AyarFormu : Form
    {
        private DataGridView Dg1;
        private DataGridViewTextBoxColumn ClAyar;
        private DataGridViewTextBoxColumn ClDeger;
        private Panel Pn1;
        private Button BtnTamam;
        private Button BtnKapat;

        private readonly string AyarDosyasi;
        private readonly string DilGrubu;
        /// <summary>
        /// Holds the loaded settings document between Load and Tamam. The row Tags point into it,
        /// and Save writes it back.
        /// </summary>
        private XmlDocument xAyar;

        private System.ComponentModel.IContainer components = null;

        public AyarFormu(string GelAyarDosyasi, string GelDilGrubu)
        {
            AyarDosyasi = GelAyarDosyasi;
            DilGrubu = GelDilGrubu;
            InitializeComponent();
        }

        /// <summary>
        /// Every element named DilGrubu is read, so if several match, the last one's texts win. If
        /// none match, Global.Msj001-005 keep whatever another form's language loader last put
        /// there.
        /// </summary>
        protected virtual void Dil_Ayarlari_Al()
        {
            XmlDocument _Doc = new XmlDocument();
            _Doc.Load(Global.DilDosyasi);
            foreach (XmlNode node in _Doc.GetElementsByTagName(DilGrubu))
            {
                Global.Msj001 = node["Msj001"].InnerText;
                Global.Msj002 = node["Msj002"].InnerText;
                Global.Msj003 = node["Msj003"].InnerText;
                Global.Msj004 = node["Msj004"].InnerText;
                Global.Msj005 = node["Msj005"].InnerText;
            }

            this.Text = Global.Msj001;
            ClAyar.HeaderText = Global.Msj002;
            ClDeger.HeaderText = Global.Msj003;
            BtnTamam.Text = Global.Msj004;
            BtnKapat.Text = Global.Msj005;
        }

        /// <summary>
        /// Her satırın Tag'i kendi XML öğesidir; Tamam değeri oraya yazar. Boşluklar korunur,
        /// böylece kaydedilen dosyanın düzeni değişmez.
        /// </summary>
        private void Ayarlari_Al()
        {
            xAyar = new XmlDocument();
            xAyar.PreserveWhitespace = true;
            xAyar.Load(AyarDosyasi);
            Dg1.Rows.Clear();
            // Only element children become rows, so the whitespace nodes kept by
            // PreserveWhitespace and any comments are skipped. For example,
            // <Settings><PrgDili>TR</PrgDili></Settings> gives one row: PrgDili | TR.
            foreach (XmlNode node in xAyar.DocumentElement.ChildNodes)
            {
                if (node is XmlElement)
                {
                    // Rows.Add returns the new row's index, which is used to attach the element as
                    // the row's Tag.
                    int Sira = Dg1.Rows.Add(node.Name, node.InnerText);
                    Dg1.Rows[Sira].Tag = node;
                }
            }
        }

        private void AyarFormu_Load(object sender, EventArgs e)
        {
            Dil_Ayarlari_Al();
            Ayarlari_Al();
        }

        /// <summary>
        /// Değerler bellekteki belgeye yazılır, dosya kaydedilir ve çalışan programa uygulanır.
        /// </summary>
        private void BtnTamam_Click(object sender, EventArgs e)
        {
            // Commits a cell that is still being edited, so its typed value is in Cells[1] before
            // the copy.
            Dg1.EndEdit();
            // Every row carries an element Tag because users cannot add rows. Convert.ToString
            // turns an empty (null) cell into "", so the element is emptied rather than removed.
            foreach (DataGridViewRow Satir in Dg1.Rows)
                ((XmlElement)Satir.Tag).InnerText = Convert.ToString(Satir.Cells[1].Value);
            xAyar.Save(AyarDosyasi);
            // Uygula runs after Save, so an override that rereads the file sees the new values.
            // Setting DialogResult then closes the modal form with OK.
            Uygula();
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Kaydettikten sonra çağrılır; türeyen form kaydedilen değerleri çalışan programa uygular.
        /// </summary>
        protected virtual void Uygula()
        {
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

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
            this.Dg1 = new System.Windows.Forms.DataGridView();
            this.ClAyar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClDeger = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pn1 = new System.Windows.Forms.Panel();
            this.BtnTamam = new System.Windows.Forms.Button();
            this.BtnKapat = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.Dg1)).BeginInit();
            this.Pn1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Dg1
            // 
            this.Dg1.AllowUserToAddRows = false;
            this.Dg1.AllowUserToDeleteRows = false;
            this.Dg1.BackgroundColor = System.Drawing.Color.PaleGoldenrod;
            this.Dg1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ClAyar,
            this.ClDeger});
            this.Dg1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dg1.Location = new System.Drawing.Point(0, 0);
            this.Dg1.MultiSelect = false;
            this.Dg1.Name = "Dg1";
            this.Dg1.RowHeadersVisible = false;
            this.Dg1.Size = new System.Drawing.Size(420, 400);
            this.Dg1.TabIndex = 0;
            // 
            // ClAyar
            // 
            this.ClAyar.HeaderText = "Msj002";
            this.ClAyar.Name = "ClAyar";
            this.ClAyar.ReadOnly = true;
            this.ClAyar.Width = 180;
            // 
            // ClDeger
            // 
            this.ClDeger.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ClDeger.HeaderText = "Msj003";
            this.ClDeger.Name = "ClDeger";
            // 
            // Pn1
            // 
            this.Pn1.Controls.Add(this.BtnKapat);
            this.Pn1.Controls.Add(this.BtnTamam);
            this.Pn1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pn1.Location = new System.Drawing.Point(0, 400);
            this.Pn1.Name = "Pn1";
            this.Pn1.Size = new System.Drawing.Size(420, 50);
            this.Pn1.TabIndex = 1;
            // 
            // BtnTamam
            // 
            this.BtnTamam.Location = new System.Drawing.Point(6, 5);
            this.BtnTamam.Name = "BtnTamam";
            this.BtnTamam.Size = new System.Drawing.Size(100, 40);
            this.BtnTamam.TabIndex = 0;
            this.BtnTamam.Text = "Tamam";
            this.BtnTamam.UseVisualStyleBackColor = true;
            this.BtnTamam.Click += new System.EventHandler(this.BtnTamam_Click);
            // 
            // BtnKapat
            // 
            this.BtnKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnKapat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnKapat.Location = new System.Drawing.Point(314, 5);
            this.BtnKapat.Name = "BtnKapat";
            this.BtnKapat.Size = new System.Drawing.Size(100, 40);
            this.BtnKapat.TabIndex = 1;
            this.BtnKapat.Text = "Vazgeç";
            this.BtnKapat.UseVisualStyleBackColor = true;
            this.BtnKapat.Click += new System.EventHandler(this.BtnKapat_Click);
            // 
            // AyarFormu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.CadetBlue;
            this.CancelButton = this.BtnKapat;
            this.ClientSize = new System.Drawing.Size(420, 450);
            this.Controls.Add(this.Dg1);
            this.Controls.Add(this.Pn1);
            this.Font = new System.Drawing.Font("Verdana", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AyarFormu";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Msj001";
            this.Load += new System.EventHandler(this.AyarFormu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Dg1)).EndInit();
            this.Pn1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
