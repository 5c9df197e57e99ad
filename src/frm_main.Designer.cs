namespace DORBEMEX
{
    partial class frm_main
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
            this.label1 = new System.Windows.Forms.Label();
            this.lab_firma = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pole_mies = new System.Windows.Forms.DateTimePicker();
            this.bt_opc = new System.Windows.Forms.Button();
            this.bt_rs = new System.Windows.Forms.Button();
            this.bt_rz = new System.Windows.Forms.Button();
            this.bt_pod = new System.Windows.Forms.Button();
            this.bt_jpk = new System.Windows.Forms.Button();
            this.bt_jpk7 = new System.Windows.Forms.Button();
            this.bt_end = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Firma:";
            // 
            // lab_firma
            // 
            this.lab_firma.AutoSize = true;
            this.lab_firma.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lab_firma.Location = new System.Drawing.Point(70, 13);
            this.lab_firma.Name = "lab_firma";
            this.lab_firma.Size = new System.Drawing.Size(40, 16);
            this.lab_firma.TabIndex = 1;
            this.lab_firma.Text = "firma";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Miesiąc:";
            // 
            // pole_mies
            // 
            this.pole_mies.CustomFormat = "MMMM yyyy";
            this.pole_mies.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.pole_mies.Location = new System.Drawing.Point(70, 41);
            this.pole_mies.Name = "pole_mies";
            this.pole_mies.ShowUpDown = true;
            this.pole_mies.Size = new System.Drawing.Size(150, 20);
            this.pole_mies.TabIndex = 3;
            // 
            // bt_opc
            // 
            this.bt_opc.Location = new System.Drawing.Point(12, 80);
            this.bt_opc.Name = "bt_opc";
            this.bt_opc.Size = new System.Drawing.Size(208, 28);
            this.bt_opc.TabIndex = 4;
            this.bt_opc.Text = "Parametry";
            this.bt_opc.UseVisualStyleBackColor = true;
            this.bt_opc.Click += new System.EventHandler(this.bt_opc_Click);
            // 
            // bt_rs
            // 
            this.bt_rs.Location = new System.Drawing.Point(12, 115);
            this.bt_rs.Name = "bt_rs";
            this.bt_rs.Size = new System.Drawing.Size(208, 28);
            this.bt_rs.TabIndex = 5;
            this.bt_rs.Text = "Rejestr sprzedaży";
            this.bt_rs.UseVisualStyleBackColor = true;
            this.bt_rs.Click += new System.EventHandler(this.bt_rs_Click);
            // 
            // bt_rz
            // 
            this.bt_rz.Location = new System.Drawing.Point(12, 150);
            this.bt_rz.Name = "bt_rz";
            this.bt_rz.Size = new System.Drawing.Size(208, 28);
            this.bt_rz.TabIndex = 6;
            this.bt_rz.Text = "Rejestr zakupów";
            this.bt_rz.UseVisualStyleBackColor = true;
            this.bt_rz.Click += new System.EventHandler(this.bt_rz_Click);
            // 
            // bt_pod
            // 
            this.bt_pod.Location = new System.Drawing.Point(12, 185);
            this.bt_pod.Name = "bt_pod";
            this.bt_pod.Size = new System.Drawing.Size(208, 28);
            this.bt_pod.TabIndex = 7;
            this.bt_pod.Text = "Wyniki roku";
            this.bt_pod.UseVisualStyleBackColor = true;
            this.bt_pod.Click += new System.EventHandler(this.bt_pod_Click);
            // 
            // bt_jpk
            // 
            this.bt_jpk.Location = new System.Drawing.Point(12, 220);
            this.bt_jpk.Name = "bt_jpk";
            this.bt_jpk.Size = new System.Drawing.Size(208, 28);
            this.bt_jpk.TabIndex = 8;
            this.bt_jpk.Text = "JPK_VAT";
            this.bt_jpk.UseVisualStyleBackColor = true;
            this.bt_jpk.Click += new System.EventHandler(this.bt_jpk_Click);
            // 
            // bt_jpk7
            // 
            this.bt_jpk7.Location = new System.Drawing.Point(12, 255);
            this.bt_jpk7.Name = "bt_jpk7";
            this.bt_jpk7.Size = new System.Drawing.Size(208, 28);
            this.bt_jpk7.TabIndex = 9;
            this.bt_jpk7.Text = "JPK_V7";
            this.bt_jpk7.UseVisualStyleBackColor = true;
            this.bt_jpk7.Click += new System.EventHandler(this.bt_jpk7_Click);
            // 
            // bt_end
            // 
            this.bt_end.Location = new System.Drawing.Point(12, 290);
            this.bt_end.Name = "bt_end";
            this.bt_end.Size = new System.Drawing.Size(208, 28);
            this.bt_end.TabIndex = 10;
            this.bt_end.Text = "Koniec";
            this.bt_end.UseVisualStyleBackColor = true;
            this.bt_end.Click += new System.EventHandler(this.bt_end_Click);
            // 
            // frm_main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 330);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lab_firma);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pole_mies);
            this.Controls.Add(this.bt_opc);
            this.Controls.Add(this.bt_rs);
            this.Controls.Add(this.bt_rz);
            this.Controls.Add(this.bt_pod);
            this.Controls.Add(this.bt_jpk);
            this.Controls.Add(this.bt_jpk7);
            this.Controls.Add(this.bt_end);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frm_main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DORBEMEX - Księga Przychodów i Rozchodów";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lab_firma;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker pole_mies;
        private System.Windows.Forms.Button bt_opc;
        private System.Windows.Forms.Button bt_rs;
        private System.Windows.Forms.Button bt_rz;
        private System.Windows.Forms.Button bt_pod;
        private System.Windows.Forms.Button bt_jpk;
        private System.Windows.Forms.Button bt_jpk7;
        private System.Windows.Forms.Button bt_end;
    }
}
