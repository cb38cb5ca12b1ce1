/*
 * Shows active scale groups as checkable tree roots with their active scales beneath, read from
 * the SQLite file named by Global.DbFile, and hands the checked scales back to the open frmMain.
 * Four hidden list boxes act as storage beside the tree: LbG holds each group's ID at its root
 * index, while LbT, LbTerIp and LbTerId hold one entry per scale in tree order, so index k means
 * the same scale in all three. Durum_Kontrolu keeps LbT's trailing E/H flag in step with the check
 * boxes and counts checked scales into Global.SecTerSay, which enables or disables OK.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Xml;
using System.Data.SQLite;

namespace DalvoLio
{
	public class P12_TeraziSec : Form
	{
        private GroupBox Gb1;
        private Button BtnKapat;
        private Button BtnTamam;
        private TreeView Tv1;
        private ListBox LbG;
        private ListBox LbTerIp;
        /// <summary>
        /// Each item reads groupId,scaleId,flag, where the final character is E for a checked scale
        /// and H for an unchecked one.
        /// </summary>
        private ListBox LbT;

        SQLiteConnection cnn1 = null;
        SQLiteCommand cmd1 = null;
        SQLiteDataReader rdr1 = null;
        SQLiteTransaction trn1 = null;

        SQLiteConnection cnn2 = null;
        SQLiteCommand cmd2 = null;
        SQLiteDataReader rdr2 = null;
        SQLiteTransaction trn2 = null;

        public CheckBox ChSec;
        private ListBox LbTerId;

		private System.ComponentModel.IContainer components = null;

        public P12_TeraziSec()
		{
			InitializeComponent();
		}

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void OkuBaglanti_Ac1()
        {
            string strBaglanti = "Data Source=" + Global.DbFile;
            cnn1 = new SQLiteConnection(strBaglanti);
            cmd1 = new SQLiteCommand();
            cnn1.Open();
        }
        private void OkuBaglanti_Ac2()
        {
            string strBaglanti = "Data Source=" + Global.DbFile;
            cnn2 = new SQLiteConnection(strBaglanti);
            cmd2 = new SQLiteCommand();
            cnn2.Open();
        }
        private void YazBaglanti_Ac1()
        {
            cnn2 = new SQLiteConnection("Data Source=" + Global.DbFile);
            cmd2 = new SQLiteCommand();
            cnn2.Open();
        }
        /// <summary>
        /// Must run after TeraziGruplari_Al, because the scales of group LbG[i] are placed under
        /// Tv1.Nodes[i], and both were filled in the same order. A new connection is opened and
        /// closed for each group, and a group whose query returns no rows adds no children and no
        /// entries to the three per-scale lists.
        /// </summary>
        private void Terazileri_Al()
        {
            for (int i = 0; i < LbG.Items.Count; i ++)
            {
                string _sql = "SELECT * FROM TeraziTbl Where GRPID=@GRPID AND AKTIFMI='0' ORDER BY ID";

                OkuBaglanti_Ac2();
                cmd2.Connection = cnn2;
                cmd2.Parameters.Clear();
                cmd2.Parameters.AddWithValue("@GRPID", LbG.Items[i].ToString());
                cmd2.CommandText = _sql;
                rdr2 = cmd2.ExecuteReader();
                while (rdr2.Read())
                {
                    Tv1.Nodes[i].Nodes.Add(rdr2["TERAZI_ADI"].ToString().Trim());
                    // Every scale starts flagged H, and Durum_Kontrolu rewrites the flag from the
                    // check box.
                    LbT.Items.Add(LbG.Items[i] + "," + rdr2["ID"].ToString().Trim() + ",H");
                    LbTerIp.Items.Add(rdr2["TERAZI_IPNO"].ToString().Trim());
                    LbTerId.Items.Add(rdr2["ID"].ToString().Trim());
                }
                rdr2.Close();
                cnn2.Close();
            }

        }
        private void TeraziGruplari_Al()
        {
            Tv1.Nodes.Clear();

            string _sql = "SELECT * FROM TeraziGrupTbl Where AKTIFMI='0' ORDER BY ID";

            OkuBaglanti_Ac1();
            cmd1.Connection = cnn1;
            cmd1.Parameters.Clear();
            cmd1.CommandText = _sql;
            rdr1 = cmd1.ExecuteReader();
            // Roots are added in ID order, and LbG receives the matching group ID at the same
            // index.
            while (rdr1.Read())
            {
                Tv1.Nodes.Add(rdr1["TERGRUPADI"].ToString().Trim());
                LbG.Items.Add(rdr1["ID"].ToString().Trim());
            }
            rdr1.Close();
            cnn1.Close();

        }


        private void Dil_Ayarlari_Al()
        {
            XmlDocument _Doc = new XmlDocument();
            _Doc.Load(Global.DilDosyasi);
            // If the language file holds several P12_Messages elements, the texts of the last one
            // remain in Global.
            foreach (XmlNode node in _Doc.GetElementsByTagName("P12_Messages"))
            {
                Global.Msj001 = node["Msj001"].InnerText;
                Global.Msj002 = node["Msj002"].InnerText;
                Global.Msj003 = node["Msj003"].InnerText;
                Global.Msj004 = node["Msj004"].InnerText;
                Global.Msj005 = node["Msj005"].InnerText;
            }

            this.Text = Global.Msj001;
            Gb1.Text = Global.Msj002;
            ChSec.Text = Global.Msj003;
            BtnTamam.Text = Global.Msj004;
            BtnKapat.Text = Global.Msj005;
        }
        private void TeraziSec_Load(object sender, EventArgs e)
        {
            this.StartPosition = FormStartPosition.CenterParent;
            // Order matters here. Scales are placed by group index, so groups load first.
            // ChSec_Click then finds no checked scale and checks every group, and Tv1_AfterCheck
            // spreads that check to every scale, so the dialog opens with all scales selected.
            Dil_Ayarlari_Al();
            TeraziGruplari_Al();
            Terazileri_Al();
            ChSec_Click(sender, e);
            Durum_Kontrolu();
        }

        /// <summary>
        /// Counts checked leaves recursively. A node with children counts only through them, while
        /// a group with no scales is itself a leaf, so its own check counts. For example, a checked
        /// group with two checked scales plus an unchecked empty group gives 2.
        /// </summary>
        int SeciliNodSayisi(TreeNodeCollection treeNodeCollection)
        {
            int Sayi = 0;
            if (treeNodeCollection != null)
            {
                foreach (TreeNode tn in treeNodeCollection)
                {
                    if ((tn.Nodes.Count == 0) && (tn.Checked))
                    {
                        Sayi++;
                    }
                    else if (tn.Nodes.Count > 0)
                    {
                        Sayi += SeciliNodSayisi(tn.Nodes);
                    }
                }
            }
            return Sayi;
        }

        private void Durum_Kontrolu()
        {
            int Sayac = 0;
            Global.SecTerSay = 0;
            // Walks groups and then their scales in the same order Terazileri_Al filled LbT, so
            // Sayac indexes the LbT entry of the current scale.
            for (int i = 0, j = Tv1.Nodes.Count; i < j; i++)
            {
                for (int k = 0, l = Tv1.Nodes[i].Nodes.Count; k < l; k++)
                {

                    // Drops the last character, so 3,7,H becomes 3,7, and then 3,7,E if the node
                    // is checked.
                    string Onek = LbT.Items[Sayac].ToString().Substring(0, LbT.Items[Sayac].ToString().Length - 1);
                    if (Tv1.Nodes[i].Nodes[k].Checked)
                    {
                        LbT.Items[Sayac] = Onek + "E";
                        Global.SecTerSay++;
                    }
                    else
                        LbT.Items[Sayac] = Onek + "H";

                    Sayac++;
                }
            }

            if (Global.SecTerSay > 0)
                BtnTamam.Enabled = true;
            else
                BtnTamam.Enabled = false;
        }

        private void BtnTamam_Click(object sender, EventArgs e)
        {
            // Refreshes the flags first, so the copy below reflects the current check boxes.
            Durum_Kontrolu();
            frmMain F1 = (frmMain)Application.OpenForms["frmMain"];
            F1.ChbTeraziID.Items.Clear();
            F1.ChbTeraziIP.Items.Clear();
            for (int k1 = 0; k1 < LbT.Items.Count; k1++)
            {
                // Reads the flag character. Index k1 also lines up with LbTerId and LbTerIp,
                // because all three lists were filled in the same loop.
                string SecimDurumu = LbT.Items[k1].ToString().Substring((LbT.Items[k1].ToString().Length - 1), 1).Trim();
                if (SecimDurumu == "E")
                {
                    F1.ChbTeraziID.Items.Add(LbTerId.Items[k1].ToString());
                    F1.ChbTeraziIP.Items.Add(LbTerIp.Items[k1].ToString());
                }
            }
            // Setting DialogResult on a form shown with ShowDialog closes it and returns OK to the
            // caller.
            this.DialogResult = DialogResult.OK;
        }


        /// <summary>
        /// Copies a group's check state to its scales. Each child raises this event again, but has
        /// no children of its own, so it stops there. The OK button then follows the new state.
        /// </summary>
        private void Tv1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            foreach (TreeNode tn in e.Node.Nodes)
            {
                tn.Checked = e.Node.Checked;
            }
            Durum_Kontrolu();
        }

        private void ChSec_Click(object sender, EventArgs e)
        {
            int Uzun = Tv1.Nodes.Count;
            int SNSayisi = SeciliNodSayisi(Tv1.Nodes);
            // Works as a toggle. If any scale is checked, every group is unchecked; otherwise
            // every group is checked. Each group change cascades to its scales through
            // Tv1_AfterCheck.
            if (SNSayisi>0)
            {
                for (int i = 0; i < Uzun; i++)
                    Tv1.Nodes[i].Checked = false;
            }
            else
            {
                for (int i = 0; i < Uzun; i++)
                    Tv1.Nodes[i].Checked = true;
            }
            Durum_Kontrolu();
        }

        private void Tv1_Click(object sender, EventArgs e)
        {
            Durum_Kontrolu();
        }


        protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        /// <summary>
        /// The four list boxes stay invisible and serve only as parallel storage, and OK starts
        /// disabled until Durum_Kontrolu finds at least one checked scale.
        /// </summary>
        private void InitializeComponent() 
        { 
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P12_TeraziSec));
            this.Gb1 = new System.Windows.Forms.GroupBox();
            this.LbTerIp = new System.Windows.Forms.ListBox();
            this.LbT = new System.Windows.Forms.ListBox();
            this.LbG = new System.Windows.Forms.ListBox();
            this.Tv1 = new System.Windows.Forms.TreeView();
            this.ChSec = new System.Windows.Forms.CheckBox();
            this.BtnKapat = new System.Windows.Forms.Button();
            this.BtnTamam = new System.Windows.Forms.Button();
            this.LbTerId = new System.Windows.Forms.ListBox();
            this.Gb1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Gb1
            // 
            this.Gb1.BackColor = System.Drawing.Color.CadetBlue;
            this.Gb1.Controls.Add(this.LbTerId);
            this.Gb1.Controls.Add(this.LbTerIp);
            this.Gb1.Controls.Add(this.LbT);
            this.Gb1.Controls.Add(this.LbG);
            this.Gb1.Controls.Add(this.Tv1);
            this.Gb1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Gb1.ForeColor = System.Drawing.Color.Black;
            this.Gb1.Location = new System.Drawing.Point(0, 0);
            this.Gb1.Name = "Gb1";
            this.Gb1.Size = new System.Drawing.Size(385, 177);
            this.Gb1.TabIndex = 0;
            this.Gb1.TabStop = false;
            this.Gb1.Text = "Msj002";
            // 
            // LbTerIp
            // 
            this.LbTerIp.Dock = System.Windows.Forms.DockStyle.Right;
            this.LbTerIp.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LbTerIp.FormattingEnabled = true;
            this.LbTerIp.ItemHeight = 16;
            this.LbTerIp.Location = new System.Drawing.Point(239, 24);
            this.LbTerIp.Name = "LbTerIp";
            this.LbTerIp.Size = new System.Drawing.Size(59, 150);
            this.LbTerIp.TabIndex = 25;
            this.LbTerIp.Visible = false;
            // 
            // LbT
            // 
            this.LbT.Dock = System.Windows.Forms.DockStyle.Right;
            this.LbT.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LbT.FormattingEnabled = true;
            this.LbT.ItemHeight = 16;
            this.LbT.Location = new System.Drawing.Point(298, 24);
            this.LbT.Name = "LbT";
            this.LbT.Size = new System.Drawing.Size(50, 150);
            this.LbT.TabIndex = 24;
            this.LbT.Visible = false;
            // 
            // LbG
            // 
            this.LbG.Dock = System.Windows.Forms.DockStyle.Right;
            this.LbG.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LbG.FormattingEnabled = true;
            this.LbG.ItemHeight = 16;
            this.LbG.Location = new System.Drawing.Point(348, 24);
            this.LbG.Name = "LbG";
            this.LbG.Size = new System.Drawing.Size(34, 150);
            this.LbG.TabIndex = 23;
            this.LbG.Visible = false;
            // 
            // Tv1
            // 
            this.Tv1.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.Tv1.CheckBoxes = true;
            this.Tv1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tv1.Font = new System.Drawing.Font("Verdana", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Tv1.ImageKey = "Terazi2.png";
            this.Tv1.Indent = 16;
            this.Tv1.ItemHeight = 16;
            this.Tv1.Location = new System.Drawing.Point(3, 24);
            this.Tv1.Name = "Tv1";
            this.Tv1.ShowNodeToolTips = true;
            this.Tv1.Size = new System.Drawing.Size(379, 150);
            this.Tv1.TabIndex = 22;
            this.Tv1.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.Tv1_AfterCheck);
            this.Tv1.Click += new System.EventHandler(this.Tv1_Click);
            // 
            // ChSec
            // 
            this.ChSec.AutoSize = true;
            this.ChSec.ForeColor = System.Drawing.Color.Black;
            this.ChSec.Location = new System.Drawing.Point(111, 189);
            this.ChSec.Name = "ChSec";
            this.ChSec.Size = new System.Drawing.Size(146, 24);
            this.ChSec.TabIndex = 1;
            this.ChSec.Text = "Tüm Teraziler";
            this.ChSec.UseVisualStyleBackColor = true;
            this.ChSec.Click += new System.EventHandler(this.ChSec_Click);
            // 
            // BtnKapat
            // 
            this.BtnKapat.Font = new System.Drawing.Font("Verdana", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BtnKapat.Image = ((System.Drawing.Image)(resources.GetObject("BtnKapat.Image")));
            this.BtnKapat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnKapat.Location = new System.Drawing.Point(279, 180);
            this.BtnKapat.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.BtnKapat.Name = "BtnKapat";
            this.BtnKapat.Size = new System.Drawing.Size(100, 40);
            this.BtnKapat.TabIndex = 19;
            this.BtnKapat.Text = "Vazgeç";
            this.BtnKapat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnKapat.UseVisualStyleBackColor = true;
            this.BtnKapat.Click += new System.EventHandler(this.BtnKapat_Click);
            // 
            // BtnTamam
            // 
            this.BtnTamam.Enabled = false;
            this.BtnTamam.Font = new System.Drawing.Font("Verdana", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BtnTamam.Image = ((System.Drawing.Image)(resources.GetObject("BtnTamam.Image")));
            this.BtnTamam.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnTamam.Location = new System.Drawing.Point(6, 180);
            this.BtnTamam.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.BtnTamam.Name = "BtnTamam";
            this.BtnTamam.Size = new System.Drawing.Size(100, 40);
            this.BtnTamam.TabIndex = 18;
            this.BtnTamam.Text = "Tamam";
            this.BtnTamam.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnTamam.UseVisualStyleBackColor = true;
            this.BtnTamam.Click += new System.EventHandler(this.BtnTamam_Click);
            // 
            // LbTerId
            // 
            this.LbTerId.Dock = System.Windows.Forms.DockStyle.Right;
            this.LbTerId.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LbTerId.FormattingEnabled = true;
            this.LbTerId.ItemHeight = 16;
            this.LbTerId.Location = new System.Drawing.Point(180, 24);
            this.LbTerId.Name = "LbTerId";
            this.LbTerId.Size = new System.Drawing.Size(59, 150);
            this.LbTerId.TabIndex = 26;
            this.LbTerId.Visible = false;
            // 
            // P12_TeraziSec
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.CadetBlue;
            this.ClientSize = new System.Drawing.Size(385, 226);
            this.Controls.Add(this.BtnKapat);
            this.Controls.Add(this.BtnTamam);
            this.Controls.Add(this.ChSec);
            this.Controls.Add(this.Gb1);
            this.Font = new System.Drawing.Font("Verdana", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "P12_TeraziSec";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Msj001";
            this.Load += new System.EventHandler(this.TeraziSec_Load);
            this.Gb1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();


		}
    }
}
