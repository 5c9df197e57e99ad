namespace DORBEMEX
{
    partial class Form_import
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
            this.pole_pth = new System.Windows.Forms.TextBox();
            this.lab_fol = new System.Windows.Forms.Label();
            this.bt_f = new System.Windows.Forms.Button();
            this.bt_imp = new System.Windows.Forms.Button();
            this.fb1 = new System.Windows.Forms.FolderBrowserDialog();
            this.spc1 = new System.Windows.Forms.SplitContainer();
            this.grid_k = new System.Windows.Forms.DataGridView();
            this.p_info = new System.Windows.Forms.RichTextBox();
            this.lab_wait = new System.Windows.Forms.Label();
            this.pb1 = new System.Windows.Forms.ProgressBar();
            this.lab_rok = new System.Windows.Forms.Label();
            this.lab_firma = new System.Windows.Forms.Label();
            this.lab_pth = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_7 = new System.Windows.Forms.TextBox();
            this.tb_8 = new System.Windows.Forms.TextBox();
            this.tb_10 = new System.Windows.Forms.TextBox();
            this.tb_13 = new System.Windows.Forms.TextBox();
            this.tb_12 = new System.Windows.Forms.TextBox();
            this.tb_11 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tb_odb = new System.Windows.Forms.TextBox();
            this.tb_dst = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.spc1)).BeginInit();
            this.spc1.Panel1.SuspendLayout();
            this.spc1.Panel2.SuspendLayout();
            this.spc1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_k)).BeginInit();
            this.SuspendLayout();
            // 
            // pole_pth
            // 
            this.pole_pth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pole_pth.Location = new System.Drawing.Point(12, 114);
            this.pole_pth.Name = "pole_pth";
            this.pole_pth.Size = new System.Drawing.Size(664, 20);
            this.pole_pth.TabIndex = 2;
            this.pole_pth.TextChanged += new System.EventHandler(this.pole_pth_TextChanged);
            // 
            // lab_fol
            // 
            this.lab_fol.AutoSize = true;
            this.lab_fol.Location = new System.Drawing.Point(12, 98);
            this.lab_fol.Name = "lab_fol";
            this.lab_fol.Size = new System.Drawing.Size(82, 13);
            this.lab_fol.TabIndex = 3;
            this.lab_fol.Text = "Folder źródłowy";
            // 
            // bt_f
            // 
            this.bt_f.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_f.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bt_f.Location = new System.Drawing.Point(682, 114);
            this.bt_f.Name = "bt_f";
            this.bt_f.Size = new System.Drawing.Size(49, 20);
            this.bt_f.TabIndex = 4;
            this.bt_f.Text = "wskaż";
            this.bt_f.UseVisualStyleBackColor = true;
            this.bt_f.Click += new System.EventHandler(this.bt_f_Click);
            // 
            // bt_imp
            // 
            this.bt_imp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_imp.Enabled = false;
            this.bt_imp.Location = new System.Drawing.Point(641, 140);
            this.bt_imp.Name = "bt_imp";
            this.bt_imp.Size = new System.Drawing.Size(90, 23);
            this.bt_imp.TabIndex = 5;
            this.bt_imp.Text = "Importuj dane";
            this.bt_imp.UseVisualStyleBackColor = true;
            this.bt_imp.Click += new System.EventHandler(this.bt_imp_Click);
            // 
            // fb1
            // 
            this.fb1.RootFolder = System.Environment.SpecialFolder.MyComputer;
            // 
            // spc1
            // 
            this.spc1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spc1.Location = new System.Drawing.Point(5, 352);
            this.spc1.Name = "spc1";
            this.spc1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // spc1.Panel1
            // 
            this.spc1.Panel1.Controls.Add(this.grid_k);
            // 
            // spc1.Panel2
            // 
            this.spc1.Panel2.Controls.Add(this.p_info);
            this.spc1.Size = new System.Drawing.Size(732, 240);
            this.spc1.SplitterDistance = 90;
            this.spc1.TabIndex = 9;
            // 
            // grid_k
            // 
            this.grid_k.BackgroundColor = System.Drawing.SystemColors.Control;
            this.grid_k.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid_k.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_k.Location = new System.Drawing.Point(0, 0);
            this.grid_k.Name = "grid_k";
            this.grid_k.RowTemplate.Height = 18;
            this.grid_k.RowTemplate.ReadOnly = true;
            this.grid_k.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid_k.Size = new System.Drawing.Size(732, 90);
            this.grid_k.TabIndex = 8;
            // 
            // p_info
            // 
            this.p_info.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_info.Location = new System.Drawing.Point(0, 0);
            this.p_info.Name = "p_info";
            this.p_info.Size = new System.Drawing.Size(732, 146);
            this.p_info.TabIndex = 9;
            this.p_info.Text = "";
            // 
            // lab_wait
            // 
            this.lab_wait.AutoSize = true;
            this.lab_wait.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lab_wait.Location = new System.Drawing.Point(607, 40);
            this.lab_wait.Name = "lab_wait";
            this.lab_wait.Size = new System.Drawing.Size(134, 37);
            this.lab_wait.TabIndex = 10;
            this.lab_wait.Text = "czekaj...";
            this.lab_wait.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lab_wait.Visible = false;
            // 
            // pb1
            // 
            this.pb1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pb1.Location = new System.Drawing.Point(12, 85);
            this.pb1.Name = "pb1";
            this.pb1.Size = new System.Drawing.Size(722, 10);
            this.pb1.TabIndex = 11;
            // 
            // lab_rok
            // 
            this.lab_rok.AutoSize = true;
            this.lab_rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lab_rok.Location = new System.Drawing.Point(12, 9);
            this.lab_rok.Name = "lab_rok";
            this.lab_rok.Size = new System.Drawing.Size(357, 37);
            this.lab_rok.TabIndex = 12;
            this.lab_rok.Text = "Import księgi - rok: 1410";
            this.lab_rok.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lab_firma
            // 
            this.lab_firma.AutoSize = true;
            this.lab_firma.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lab_firma.ForeColor = System.Drawing.Color.Red;
            this.lab_firma.Location = new System.Drawing.Point(12, 53);
            this.lab_firma.Name = "lab_firma";
            this.lab_firma.Size = new System.Drawing.Size(42, 16);
            this.lab_firma.TabIndex = 13;
            this.lab_firma.Text = "Firma";
            // 
            // lab_pth
            // 
            this.lab_pth.AutoSize = true;
            this.lab_pth.Location = new System.Drawing.Point(12, 69);
            this.lab_pth.Name = "lab_pth";
            this.lab_pth.Size = new System.Drawing.Size(45, 13);
            this.lab_pth.TabIndex = 14;
            this.lab_pth.Text = "Ścieżka";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 145);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 15;
            this.label1.Text = "Kolumny";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(65, 145);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 16;
            this.label2.Text = "7";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tb_7
            // 
            this.tb_7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_7.Location = new System.Drawing.Point(91, 142);
            this.tb_7.Name = "tb_7";
            this.tb_7.Size = new System.Drawing.Size(543, 20);
            this.tb_7.TabIndex = 17;
            // 
            // tb_8
            // 
            this.tb_8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_8.Location = new System.Drawing.Point(91, 168);
            this.tb_8.Name = "tb_8";
            this.tb_8.Size = new System.Drawing.Size(543, 20);
            this.tb_8.TabIndex = 18;
            // 
            // tb_10
            // 
            this.tb_10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_10.Location = new System.Drawing.Point(91, 194);
            this.tb_10.Name = "tb_10";
            this.tb_10.Size = new System.Drawing.Size(543, 20);
            this.tb_10.TabIndex = 19;
            // 
            // tb_13
            // 
            this.tb_13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_13.Location = new System.Drawing.Point(91, 272);
            this.tb_13.Name = "tb_13";
            this.tb_13.Size = new System.Drawing.Size(543, 20);
            this.tb_13.TabIndex = 22;
            // 
            // tb_12
            // 
            this.tb_12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_12.Location = new System.Drawing.Point(91, 246);
            this.tb_12.Name = "tb_12";
            this.tb_12.Size = new System.Drawing.Size(543, 20);
            this.tb_12.TabIndex = 21;
            // 
            // tb_11
            // 
            this.tb_11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_11.Location = new System.Drawing.Point(91, 220);
            this.tb_11.Name = "tb_11";
            this.tb_11.Size = new System.Drawing.Size(543, 20);
            this.tb_11.TabIndex = 20;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(65, 171);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 13);
            this.label3.TabIndex = 23;
            this.label3.Text = "8";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(65, 197);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(20, 13);
            this.label4.TabIndex = 24;
            this.label4.Text = "10";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(65, 223);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(20, 13);
            this.label5.TabIndex = 25;
            this.label5.Text = "11";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(65, 249);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(20, 13);
            this.label6.TabIndex = 26;
            this.label6.Text = "12";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(65, 275);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(20, 13);
            this.label7.TabIndex = 27;
            this.label7.Text = "13";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 301);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 13);
            this.label8.TabIndex = 28;
            this.label8.Text = "Odbiorcy";
            // 
            // tb_odb
            // 
            this.tb_odb.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_odb.Location = new System.Drawing.Point(91, 298);
            this.tb_odb.Name = "tb_odb";
            this.tb_odb.Size = new System.Drawing.Size(543, 20);
            this.tb_odb.TabIndex = 29;
            // 
            // tb_dst
            // 
            this.tb_dst.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_dst.Location = new System.Drawing.Point(91, 324);
            this.tb_dst.Name = "tb_dst";
            this.tb_dst.Size = new System.Drawing.Size(543, 20);
            this.tb_dst.TabIndex = 30;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 327);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(54, 13);
            this.label9.TabIndex = 31;
            this.label9.Text = "Dostawcy";
            // 
            // Form_import
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(743, 604);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.tb_dst);
            this.Controls.Add(this.tb_odb);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tb_13);
            this.Controls.Add(this.tb_12);
            this.Controls.Add(this.tb_11);
            this.Controls.Add(this.tb_10);
            this.Controls.Add(this.tb_8);
            this.Controls.Add(this.tb_7);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lab_pth);
            this.Controls.Add(this.lab_firma);
            this.Controls.Add(this.lab_rok);
            this.Controls.Add(this.pb1);
            this.Controls.Add(this.lab_wait);
            this.Controls.Add(this.spc1);
            this.Controls.Add(this.bt_imp);
            this.Controls.Add(this.bt_f);
            this.Controls.Add(this.lab_fol);
            this.Controls.Add(this.pole_pth);
            this.Name = "Form_import";
            this.Text = "7";
            this.spc1.Panel1.ResumeLayout(false);
            this.spc1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spc1)).EndInit();
            this.spc1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_k)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox pole_pth;
        private System.Windows.Forms.Label lab_fol;
        private System.Windows.Forms.Button bt_f;
        private System.Windows.Forms.Button bt_imp;
        private System.Windows.Forms.FolderBrowserDialog fb1;
        private System.Windows.Forms.SplitContainer spc1;
        private System.Windows.Forms.DataGridView grid_k;
        private System.Windows.Forms.RichTextBox p_info;
        private System.Windows.Forms.Label lab_wait;
        private System.Windows.Forms.ProgressBar pb1;
        private System.Windows.Forms.Label lab_rok;
        private System.Windows.Forms.Label lab_firma;
        private System.Windows.Forms.Label lab_pth;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_7;
        private System.Windows.Forms.TextBox tb_8;
        private System.Windows.Forms.TextBox tb_10;
        private System.Windows.Forms.TextBox tb_13;
        private System.Windows.Forms.TextBox tb_12;
        private System.Windows.Forms.TextBox tb_11;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tb_odb;
        private System.Windows.Forms.TextBox tb_dst;
        private System.Windows.Forms.Label label9;
    }
}
