namespace DORBEMEX
{
    partial class frm_rej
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.Grid_rej = new System.Windows.Forms.DataGridView();
            this.bt_end = new System.Windows.Forms.Button();
            this.bt_drk = new System.Windows.Forms.Button();
            this.rb_all = new System.Windows.Forms.RadioButton();
            this.rb_one = new System.Windows.Forms.RadioButton();
            this.tb_kod = new System.Windows.Forms.TextBox();
            this.bt_filtr = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_rej)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.Grid_rej);
            this.panel1.Location = new System.Drawing.Point(12, 38);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(914, 492);
            this.panel1.TabIndex = 0;
            // 
            // Grid_rej
            // 
            this.Grid_rej.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.Grid_rej.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid_rej.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid_rej.Location = new System.Drawing.Point(0, 0);
            this.Grid_rej.Name = "Grid_rej";
            this.Grid_rej.Size = new System.Drawing.Size(914, 492);
            this.Grid_rej.TabIndex = 1;
            // 
            // bt_end
            // 
            this.bt_end.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_end.Location = new System.Drawing.Point(851, 9);
            this.bt_end.Name = "bt_end";
            this.bt_end.Size = new System.Drawing.Size(75, 23);
            this.bt_end.TabIndex = 1;
            this.bt_end.Text = "Zamknij";
            this.bt_end.UseVisualStyleBackColor = true;
            this.bt_end.Click += new System.EventHandler(this.bt_end_Click);
            // 
            // bt_drk
            // 
            this.bt_drk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_drk.Location = new System.Drawing.Point(749, 9);
            this.bt_drk.Name = "bt_drk";
            this.bt_drk.Size = new System.Drawing.Size(96, 23);
            this.bt_drk.TabIndex = 2;
            this.bt_drk.Text = "Drukuj rejestr";
            this.bt_drk.UseVisualStyleBackColor = true;
            this.bt_drk.Click += new System.EventHandler(this.bt_drk_Click);
            // 
            // rb_all
            // 
            this.rb_all.AutoSize = true;
            this.rb_all.Checked = true;
            this.rb_all.Location = new System.Drawing.Point(12, 12);
            this.rb_all.Name = "rb_all";
            this.rb_all.Size = new System.Drawing.Size(58, 17);
            this.rb_all.TabIndex = 3;
            this.rb_all.TabStop = true;
            this.rb_all.Text = "całość";
            this.rb_all.UseVisualStyleBackColor = true;
            this.rb_all.CheckedChanged += new System.EventHandler(this.rb_all_CheckedChanged);
            // 
            // rb_one
            // 
            this.rb_one.AutoSize = true;
            this.rb_one.Location = new System.Drawing.Point(76, 12);
            this.rb_one.Name = "rb_one";
            this.rb_one.Size = new System.Drawing.Size(122, 17);
            this.rb_one.TabIndex = 4;
            this.rb_one.Text = "wybrany kod rejestru";
            this.rb_one.UseVisualStyleBackColor = true;
            this.rb_one.CheckedChanged += new System.EventHandler(this.rb_one_CheckedChanged);
            // 
            // tb_kod
            // 
            this.tb_kod.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tb_kod.Location = new System.Drawing.Point(201, 11);
            this.tb_kod.MaxLength = 1;
            this.tb_kod.Name = "tb_kod";
            this.tb_kod.ReadOnly = true;
            this.tb_kod.Size = new System.Drawing.Size(28, 20);
            this.tb_kod.TabIndex = 5;
            this.tb_kod.TextChanged += new System.EventHandler(this.tb_kod_TextChanged);
            // 
            // bt_filtr
            // 
            this.bt_filtr.Enabled = false;
            this.bt_filtr.Location = new System.Drawing.Point(235, 9);
            this.bt_filtr.Name = "bt_filtr";
            this.bt_filtr.Size = new System.Drawing.Size(75, 23);
            this.bt_filtr.TabIndex = 6;
            this.bt_filtr.Text = "filtruj listę";
            this.bt_filtr.UseVisualStyleBackColor = true;
            this.bt_filtr.Click += new System.EventHandler(this.bt_filtr_Click);
            // 
            // frm_rej
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(938, 542);
            this.Controls.Add(this.bt_filtr);
            this.Controls.Add(this.tb_kod);
            this.Controls.Add(this.rb_one);
            this.Controls.Add(this.rb_all);
            this.Controls.Add(this.bt_drk);
            this.Controls.Add(this.bt_end);
            this.Controls.Add(this.panel1);
            this.Name = "frm_rej";
            this.Text = "Form2";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid_rej)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView Grid_rej;
        private System.Windows.Forms.Button bt_end;
        private System.Windows.Forms.Button bt_drk;
        private System.Windows.Forms.RadioButton rb_all;
        private System.Windows.Forms.RadioButton rb_one;
        private System.Windows.Forms.TextBox tb_kod;
        private System.Windows.Forms.Button bt_filtr;
    }
}
