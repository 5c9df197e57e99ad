namespace DORBEMEX
{
    partial class form_JPK7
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
            this.lab_rok = new System.Windows.Forms.Label();
            this.tb_cel = new System.Windows.Forms.TextBox();
            this.rb_2 = new System.Windows.Forms.RadioButton();
            this.rb_1 = new System.Windows.Forms.RadioButton();
            this.label46 = new System.Windows.Forms.Label();
            this.pgb1 = new System.Windows.Forms.ProgressBar();
            this.lb_ref = new System.Windows.Forms.LinkLabel();
            this.ch_zak = new System.Windows.Forms.CheckBox();
            this.ch_spr = new System.Windows.Forms.CheckBox();
            this.label47 = new System.Windows.Forms.Label();
            this.tb_jpk = new System.Windows.Forms.TextBox();
            this.rt_info = new System.Windows.Forms.RichTextBox();
            this.rt_jpk = new System.Windows.Forms.RichTextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel_info = new System.Windows.Forms.Panel();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.tb_zm = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.tb_sm = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.tb_36 = new System.Windows.Forms.TextBox();
            this.tb_vat = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.tb_z_vat = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.tb_z_lp = new System.Windows.Forms.TextBox();
            this.tb_s_vat = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.tb_s_lp = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.tb_47 = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.tb_46 = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.tb_45 = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.tb_44 = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.tb_43 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.tb_42 = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.tb_41 = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.tb_40 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.tb_35 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.tb_34 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.tb_33 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.tb_32 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.tb_31 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.tb_30 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.tb_29 = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.tb_28 = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.tb_27 = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.tb_26 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tb_25 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.tb_24 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tb_23 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tb_22 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tb_21 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tb_20 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tb_19 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tb_18 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tb_17 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tb_16 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tb_15 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tb_14 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_13 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_12 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_11 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_10 = new System.Windows.Forms.TextBox();
            this.bt_end = new System.Windows.Forms.Button();
            this.bt_save = new System.Windows.Forms.Button();
            this.pole_data_od = new System.Windows.Forms.DateTimePicker();
            this.pole_data_do = new System.Windows.Forms.DateTimePicker();
            this.rb_M = new System.Windows.Forms.RadioButton();
            this.rb_K = new System.Windows.Forms.RadioButton();
            this.label43 = new System.Windows.Forms.Label();
            this.ch_dec = new System.Windows.Forms.CheckBox();
            this.panel2.SuspendLayout();
            this.panel_info.SuspendLayout();
            this.SuspendLayout();
            // 
            // lab_rok
            // 
            this.lab_rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lab_rok.ForeColor = System.Drawing.Color.Blue;
            this.lab_rok.Location = new System.Drawing.Point(237, 427);
            this.lab_rok.Name = "lab_rok";
            this.lab_rok.Size = new System.Drawing.Size(130, 24);
            this.lab_rok.TabIndex = 205;
            this.lab_rok.Text = "2020";
            // 
            // tb_cel
            // 
            this.tb_cel.Location = new System.Drawing.Point(213, 20);
            this.tb_cel.MaxLength = 2;
            this.tb_cel.Name = "tb_cel";
            this.tb_cel.Size = new System.Drawing.Size(18, 20);
            this.tb_cel.TabIndex = 3;
            this.tb_cel.Text = "1";
            this.tb_cel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // rb_2
            // 
            this.rb_2.AutoSize = true;
            this.rb_2.Location = new System.Drawing.Point(95, 21);
            this.rb_2.Name = "rb_2";
            this.rb_2.Size = new System.Drawing.Size(118, 17);
            this.rb_2.TabIndex = 2;
            this.rb_2.Text = "złożenie korekty nr:";
            this.rb_2.UseVisualStyleBackColor = true;
            this.rb_2.CheckedChanged += new System.EventHandler(this.rb_2_CheckedChanged);
            // 
            // rb_1
            // 
            this.rb_1.AutoSize = true;
            this.rb_1.Checked = true;
            this.rb_1.Location = new System.Drawing.Point(95, 3);
            this.rb_1.Name = "rb_1";
            this.rb_1.Size = new System.Drawing.Size(140, 17);
            this.rb_1.TabIndex = 1;
            this.rb_1.TabStop = true;
            this.rb_1.Text = "złożenie po raz pierwszy";
            this.rb_1.UseVisualStyleBackColor = true;
            this.rb_1.CheckedChanged += new System.EventHandler(this.rb_1_CheckedChanged);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(5, 7);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(87, 13);
            this.label46.TabIndex = 0;
            this.label46.Text = "Cel złożenia JPK";
            // 
            // pgb1
            // 
            this.pgb1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pgb1.Location = new System.Drawing.Point(596, 11);
            this.pgb1.Name = "pgb1";
            this.pgb1.Size = new System.Drawing.Size(0, 23);
            this.pgb1.TabIndex = 219;
            this.pgb1.Visible = false;
            // 
            // lb_ref
            // 
            this.lb_ref.AutoSize = true;
            this.lb_ref.Location = new System.Drawing.Point(474, 24);
            this.lb_ref.Name = "lb_ref";
            this.lb_ref.Size = new System.Drawing.Size(42, 13);
            this.lb_ref.TabIndex = 218;
            this.lb_ref.TabStop = true;
            this.lb_ref.Text = "przelicz";
            this.lb_ref.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lb_ref_LinkClicked);
            // 
            // ch_zak
            // 
            this.ch_zak.AutoSize = true;
            this.ch_zak.Checked = true;
            this.ch_zak.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ch_zak.Location = new System.Drawing.Point(408, 23);
            this.ch_zak.Name = "ch_zak";
            this.ch_zak.Size = new System.Drawing.Size(60, 17);
            this.ch_zak.TabIndex = 217;
            this.ch_zak.Text = "zakupy";
            this.ch_zak.UseVisualStyleBackColor = true;
            // 
            // ch_spr
            // 
            this.ch_spr.AutoSize = true;
            this.ch_spr.Checked = true;
            this.ch_spr.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ch_spr.Location = new System.Drawing.Point(408, 5);
            this.ch_spr.Name = "ch_spr";
            this.ch_spr.Size = new System.Drawing.Size(68, 17);
            this.ch_spr.TabIndex = 216;
            this.ch_spr.Text = "sprzedaż";
            this.ch_spr.UseVisualStyleBackColor = true;
            // 
            // label47
            // 
            this.label47.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(406, 539);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(116, 13);
            this.label47.TabIndex = 215;
            this.label47.Text = "Folder zapisu pliku JPK";
            // 
            // tb_jpk
            // 
            this.tb_jpk.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_jpk.Location = new System.Drawing.Point(528, 536);
            this.tb_jpk.MaxLength = 100;
            this.tb_jpk.Name = "tb_jpk";
            this.tb_jpk.Size = new System.Drawing.Size(243, 20);
            this.tb_jpk.TabIndex = 214;
            // 
            // rt_info
            // 
            this.rt_info.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rt_info.Location = new System.Drawing.Point(404, 483);
            this.rt_info.Name = "rt_info";
            this.rt_info.ReadOnly = true;
            this.rt_info.Size = new System.Drawing.Size(367, 47);
            this.rt_info.TabIndex = 213;
            this.rt_info.Text = "";
            // 
            // rt_jpk
            // 
            this.rt_jpk.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rt_jpk.Location = new System.Drawing.Point(404, 46);
            this.rt_jpk.Name = "rt_jpk";
            this.rt_jpk.ReadOnly = true;
            this.rt_jpk.Size = new System.Drawing.Size(526, 432);
            this.rt_jpk.TabIndex = 212;
            this.rt_jpk.Text = "";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tb_cel);
            this.panel2.Controls.Add(this.rb_2);
            this.panel2.Controls.Add(this.rb_1);
            this.panel2.Controls.Add(this.label46);
            this.panel2.Location = new System.Drawing.Point(525, 1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(247, 43);
            this.panel2.TabIndex = 211;
            // 
            // panel_info
            // 
            this.panel_info.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel_info.AutoScroll = true;
            this.panel_info.BackColor = System.Drawing.Color.White;
            this.panel_info.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_info.Controls.Add(this.label41);
            this.panel_info.Controls.Add(this.label42);
            this.panel_info.Controls.Add(this.tb_zm);
            this.panel_info.Controls.Add(this.lab_rok);
            this.panel_info.Controls.Add(this.label44);
            this.panel_info.Controls.Add(this.tb_sm);
            this.panel_info.Controls.Add(this.label45);
            this.panel_info.Controls.Add(this.tb_36);
            this.panel_info.Controls.Add(this.tb_vat);
            this.panel_info.Controls.Add(this.label39);
            this.panel_info.Controls.Add(this.label40);
            this.panel_info.Controls.Add(this.label38);
            this.panel_info.Controls.Add(this.label37);
            this.panel_info.Controls.Add(this.tb_z_vat);
            this.panel_info.Controls.Add(this.label36);
            this.panel_info.Controls.Add(this.tb_z_lp);
            this.panel_info.Controls.Add(this.tb_s_vat);
            this.panel_info.Controls.Add(this.label35);
            this.panel_info.Controls.Add(this.tb_s_lp);
            this.panel_info.Controls.Add(this.label27);
            this.panel_info.Controls.Add(this.tb_47);
            this.panel_info.Controls.Add(this.label28);
            this.panel_info.Controls.Add(this.tb_46);
            this.panel_info.Controls.Add(this.label29);
            this.panel_info.Controls.Add(this.tb_45);
            this.panel_info.Controls.Add(this.label30);
            this.panel_info.Controls.Add(this.tb_44);
            this.panel_info.Controls.Add(this.label31);
            this.panel_info.Controls.Add(this.tb_43);
            this.panel_info.Controls.Add(this.label32);
            this.panel_info.Controls.Add(this.tb_42);
            this.panel_info.Controls.Add(this.label33);
            this.panel_info.Controls.Add(this.tb_41);
            this.panel_info.Controls.Add(this.label34);
            this.panel_info.Controls.Add(this.tb_40);
            this.panel_info.Controls.Add(this.label17);
            this.panel_info.Controls.Add(this.tb_35);
            this.panel_info.Controls.Add(this.label18);
            this.panel_info.Controls.Add(this.tb_34);
            this.panel_info.Controls.Add(this.label19);
            this.panel_info.Controls.Add(this.tb_33);
            this.panel_info.Controls.Add(this.label20);
            this.panel_info.Controls.Add(this.tb_32);
            this.panel_info.Controls.Add(this.label21);
            this.panel_info.Controls.Add(this.tb_31);
            this.panel_info.Controls.Add(this.label22);
            this.panel_info.Controls.Add(this.tb_30);
            this.panel_info.Controls.Add(this.label23);
            this.panel_info.Controls.Add(this.tb_29);
            this.panel_info.Controls.Add(this.label24);
            this.panel_info.Controls.Add(this.tb_28);
            this.panel_info.Controls.Add(this.label25);
            this.panel_info.Controls.Add(this.tb_27);
            this.panel_info.Controls.Add(this.label26);
            this.panel_info.Controls.Add(this.tb_26);
            this.panel_info.Controls.Add(this.label15);
            this.panel_info.Controls.Add(this.tb_25);
            this.panel_info.Controls.Add(this.label16);
            this.panel_info.Controls.Add(this.tb_24);
            this.panel_info.Controls.Add(this.label13);
            this.panel_info.Controls.Add(this.tb_23);
            this.panel_info.Controls.Add(this.label14);
            this.panel_info.Controls.Add(this.tb_22);
            this.panel_info.Controls.Add(this.label11);
            this.panel_info.Controls.Add(this.tb_21);
            this.panel_info.Controls.Add(this.label12);
            this.panel_info.Controls.Add(this.tb_20);
            this.panel_info.Controls.Add(this.label9);
            this.panel_info.Controls.Add(this.tb_19);
            this.panel_info.Controls.Add(this.label10);
            this.panel_info.Controls.Add(this.tb_18);
            this.panel_info.Controls.Add(this.label7);
            this.panel_info.Controls.Add(this.tb_17);
            this.panel_info.Controls.Add(this.label8);
            this.panel_info.Controls.Add(this.tb_16);
            this.panel_info.Controls.Add(this.label5);
            this.panel_info.Controls.Add(this.tb_15);
            this.panel_info.Controls.Add(this.label6);
            this.panel_info.Controls.Add(this.tb_14);
            this.panel_info.Controls.Add(this.label3);
            this.panel_info.Controls.Add(this.tb_13);
            this.panel_info.Controls.Add(this.label4);
            this.panel_info.Controls.Add(this.tb_12);
            this.panel_info.Controls.Add(this.label2);
            this.panel_info.Controls.Add(this.tb_11);
            this.panel_info.Controls.Add(this.label1);
            this.panel_info.Controls.Add(this.tb_10);
            this.panel_info.Location = new System.Drawing.Point(6, 46);
            this.panel_info.Name = "panel_info";
            this.panel_info.Size = new System.Drawing.Size(391, 510);
            this.panel_info.TabIndex = 210;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label41.Location = new System.Drawing.Point(180, 431);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(56, 16);
            this.label41.TabIndex = 78;
            this.label41.Text = "WYNIK";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label42.Location = new System.Drawing.Point(180, 220);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(47, 16);
            this.label42.TabIndex = 207;
            this.label42.Text = "ZV_M";
            // 
            // tb_zm
            // 
            this.tb_zm.Location = new System.Drawing.Point(230, 219);
            this.tb_zm.Name = "tb_zm";
            this.tb_zm.ReadOnly = true;
            this.tb_zm.Size = new System.Drawing.Size(100, 20);
            this.tb_zm.TabIndex = 206;
            this.tb_zm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label44.Location = new System.Drawing.Point(14, 714);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(48, 16);
            this.label44.TabIndex = 83;
            this.label44.Text = "SV_M";
            // 
            // tb_sm
            // 
            this.tb_sm.Location = new System.Drawing.Point(64, 713);
            this.tb_sm.Name = "tb_sm";
            this.tb_sm.ReadOnly = true;
            this.tb_sm.Size = new System.Drawing.Size(100, 20);
            this.tb_sm.TabIndex = 82;
            this.tb_sm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label45.Location = new System.Drawing.Point(14, 688);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(41, 16);
            this.label45.TabIndex = 81;
            this.label45.Text = "K_36";
            // 
            // tb_36
            // 
            this.tb_36.Location = new System.Drawing.Point(64, 687);
            this.tb_36.Name = "tb_36";
            this.tb_36.ReadOnly = true;
            this.tb_36.Size = new System.Drawing.Size(100, 20);
            this.tb_36.TabIndex = 80;
            this.tb_36.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tb_vat
            // 
            this.tb_vat.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tb_vat.Location = new System.Drawing.Point(183, 452);
            this.tb_vat.Name = "tb_vat";
            this.tb_vat.ReadOnly = true;
            this.tb_vat.Size = new System.Drawing.Size(147, 29);
            this.tb_vat.TabIndex = 79;
            this.tb_vat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label39.Location = new System.Drawing.Point(180, 375);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(90, 16);
            this.label39.TabIndex = 77;
            this.label39.Text = "liczba wierszy";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label40.Location = new System.Drawing.Point(189, 401);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(35, 16);
            this.label40.TabIndex = 76;
            this.label40.Text = "VAT";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label38.Location = new System.Drawing.Point(180, 297);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(90, 16);
            this.label38.TabIndex = 75;
            this.label38.Text = "liczba wierszy";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label37.Location = new System.Drawing.Point(189, 323);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(35, 16);
            this.label37.TabIndex = 74;
            this.label37.Text = "VAT";
            // 
            // tb_z_vat
            // 
            this.tb_z_vat.Location = new System.Drawing.Point(230, 400);
            this.tb_z_vat.Name = "tb_z_vat";
            this.tb_z_vat.ReadOnly = true;
            this.tb_z_vat.Size = new System.Drawing.Size(100, 20);
            this.tb_z_vat.TabIndex = 73;
            this.tb_z_vat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label36.Location = new System.Drawing.Point(180, 356);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(57, 16);
            this.label36.TabIndex = 72;
            this.label36.Text = "ZAKUP";
            // 
            // tb_z_lp
            // 
            this.tb_z_lp.Location = new System.Drawing.Point(276, 374);
            this.tb_z_lp.Name = "tb_z_lp";
            this.tb_z_lp.ReadOnly = true;
            this.tb_z_lp.Size = new System.Drawing.Size(54, 20);
            this.tb_z_lp.TabIndex = 71;
            this.tb_z_lp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tb_s_vat
            // 
            this.tb_s_vat.Location = new System.Drawing.Point(230, 322);
            this.tb_s_vat.Name = "tb_s_vat";
            this.tb_s_vat.ReadOnly = true;
            this.tb_s_vat.Size = new System.Drawing.Size(100, 20);
            this.tb_s_vat.TabIndex = 70;
            this.tb_s_vat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label35.Location = new System.Drawing.Point(180, 278);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(88, 16);
            this.label35.TabIndex = 69;
            this.label35.Text = "SPRZEDAŻ";
            // 
            // tb_s_lp
            // 
            this.tb_s_lp.Location = new System.Drawing.Point(276, 296);
            this.tb_s_lp.Name = "tb_s_lp";
            this.tb_s_lp.ReadOnly = true;
            this.tb_s_lp.Size = new System.Drawing.Size(54, 20);
            this.tb_s_lp.TabIndex = 68;
            this.tb_s_lp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label27.Location = new System.Drawing.Point(180, 193);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(41, 16);
            this.label27.TabIndex = 67;
            this.label27.Text = "K_47";
            // 
            // tb_47
            // 
            this.tb_47.Location = new System.Drawing.Point(230, 192);
            this.tb_47.Name = "tb_47";
            this.tb_47.ReadOnly = true;
            this.tb_47.Size = new System.Drawing.Size(100, 20);
            this.tb_47.TabIndex = 66;
            this.tb_47.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label28.Location = new System.Drawing.Point(180, 167);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(41, 16);
            this.label28.TabIndex = 65;
            this.label28.Text = "K_46";
            // 
            // tb_46
            // 
            this.tb_46.Location = new System.Drawing.Point(230, 166);
            this.tb_46.Name = "tb_46";
            this.tb_46.ReadOnly = true;
            this.tb_46.Size = new System.Drawing.Size(100, 20);
            this.tb_46.TabIndex = 64;
            this.tb_46.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label29.Location = new System.Drawing.Point(180, 141);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(41, 16);
            this.label29.TabIndex = 63;
            this.label29.Text = "K_45";
            // 
            // tb_45
            // 
            this.tb_45.Location = new System.Drawing.Point(230, 140);
            this.tb_45.Name = "tb_45";
            this.tb_45.ReadOnly = true;
            this.tb_45.Size = new System.Drawing.Size(100, 20);
            this.tb_45.TabIndex = 62;
            this.tb_45.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label30.Location = new System.Drawing.Point(180, 115);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(41, 16);
            this.label30.TabIndex = 61;
            this.label30.Text = "K_44";
            // 
            // tb_44
            // 
            this.tb_44.Location = new System.Drawing.Point(230, 114);
            this.tb_44.Name = "tb_44";
            this.tb_44.ReadOnly = true;
            this.tb_44.Size = new System.Drawing.Size(100, 20);
            this.tb_44.TabIndex = 60;
            this.tb_44.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label31.Location = new System.Drawing.Point(180, 89);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(41, 16);
            this.label31.TabIndex = 59;
            this.label31.Text = "K_43";
            // 
            // tb_43
            // 
            this.tb_43.Location = new System.Drawing.Point(230, 88);
            this.tb_43.Name = "tb_43";
            this.tb_43.ReadOnly = true;
            this.tb_43.Size = new System.Drawing.Size(100, 20);
            this.tb_43.TabIndex = 58;
            this.tb_43.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label32.Location = new System.Drawing.Point(180, 63);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(41, 16);
            this.label32.TabIndex = 57;
            this.label32.Text = "K_42";
            // 
            // tb_42
            // 
            this.tb_42.Location = new System.Drawing.Point(230, 62);
            this.tb_42.Name = "tb_42";
            this.tb_42.ReadOnly = true;
            this.tb_42.Size = new System.Drawing.Size(100, 20);
            this.tb_42.TabIndex = 56;
            this.tb_42.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label33.Location = new System.Drawing.Point(180, 37);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(41, 16);
            this.label33.TabIndex = 55;
            this.label33.Text = "K_41";
            // 
            // tb_41
            // 
            this.tb_41.Location = new System.Drawing.Point(230, 36);
            this.tb_41.Name = "tb_41";
            this.tb_41.ReadOnly = true;
            this.tb_41.Size = new System.Drawing.Size(100, 20);
            this.tb_41.TabIndex = 54;
            this.tb_41.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label34.Location = new System.Drawing.Point(180, 11);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(41, 16);
            this.label34.TabIndex = 53;
            this.label34.Text = "K_40";
            // 
            // tb_40
            // 
            this.tb_40.Location = new System.Drawing.Point(230, 10);
            this.tb_40.Name = "tb_40";
            this.tb_40.ReadOnly = true;
            this.tb_40.Size = new System.Drawing.Size(100, 20);
            this.tb_40.TabIndex = 52;
            this.tb_40.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label17.Location = new System.Drawing.Point(14, 662);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(41, 16);
            this.label17.TabIndex = 51;
            this.label17.Text = "K_35";
            // 
            // tb_35
            // 
            this.tb_35.Location = new System.Drawing.Point(64, 661);
            this.tb_35.Name = "tb_35";
            this.tb_35.ReadOnly = true;
            this.tb_35.Size = new System.Drawing.Size(100, 20);
            this.tb_35.TabIndex = 50;
            this.tb_35.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label18.Location = new System.Drawing.Point(14, 636);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(41, 16);
            this.label18.TabIndex = 49;
            this.label18.Text = "K_34";
            // 
            // tb_34
            // 
            this.tb_34.Location = new System.Drawing.Point(64, 635);
            this.tb_34.Name = "tb_34";
            this.tb_34.ReadOnly = true;
            this.tb_34.Size = new System.Drawing.Size(100, 20);
            this.tb_34.TabIndex = 48;
            this.tb_34.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label19.Location = new System.Drawing.Point(14, 610);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(41, 16);
            this.label19.TabIndex = 47;
            this.label19.Text = "K_33";
            // 
            // tb_33
            // 
            this.tb_33.Location = new System.Drawing.Point(64, 609);
            this.tb_33.Name = "tb_33";
            this.tb_33.ReadOnly = true;
            this.tb_33.Size = new System.Drawing.Size(100, 20);
            this.tb_33.TabIndex = 46;
            this.tb_33.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label20.Location = new System.Drawing.Point(14, 584);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(41, 16);
            this.label20.TabIndex = 45;
            this.label20.Text = "K_32";
            // 
            // tb_32
            // 
            this.tb_32.Location = new System.Drawing.Point(64, 583);
            this.tb_32.Name = "tb_32";
            this.tb_32.ReadOnly = true;
            this.tb_32.Size = new System.Drawing.Size(100, 20);
            this.tb_32.TabIndex = 44;
            this.tb_32.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label21.Location = new System.Drawing.Point(14, 558);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(41, 16);
            this.label21.TabIndex = 43;
            this.label21.Text = "K_31";
            // 
            // tb_31
            // 
            this.tb_31.Location = new System.Drawing.Point(64, 557);
            this.tb_31.Name = "tb_31";
            this.tb_31.ReadOnly = true;
            this.tb_31.Size = new System.Drawing.Size(100, 20);
            this.tb_31.TabIndex = 42;
            this.tb_31.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label22.Location = new System.Drawing.Point(14, 532);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(41, 16);
            this.label22.TabIndex = 41;
            this.label22.Text = "K_30";
            // 
            // tb_30
            // 
            this.tb_30.Location = new System.Drawing.Point(64, 531);
            this.tb_30.Name = "tb_30";
            this.tb_30.ReadOnly = true;
            this.tb_30.Size = new System.Drawing.Size(100, 20);
            this.tb_30.TabIndex = 40;
            this.tb_30.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label23.Location = new System.Drawing.Point(14, 506);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(41, 16);
            this.label23.TabIndex = 39;
            this.label23.Text = "K_29";
            // 
            // tb_29
            // 
            this.tb_29.Location = new System.Drawing.Point(64, 505);
            this.tb_29.Name = "tb_29";
            this.tb_29.ReadOnly = true;
            this.tb_29.Size = new System.Drawing.Size(100, 20);
            this.tb_29.TabIndex = 38;
            this.tb_29.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label24.Location = new System.Drawing.Point(14, 480);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(41, 16);
            this.label24.TabIndex = 37;
            this.label24.Text = "K_28";
            // 
            // tb_28
            // 
            this.tb_28.Location = new System.Drawing.Point(64, 479);
            this.tb_28.Name = "tb_28";
            this.tb_28.ReadOnly = true;
            this.tb_28.Size = new System.Drawing.Size(100, 20);
            this.tb_28.TabIndex = 36;
            this.tb_28.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label25.Location = new System.Drawing.Point(14, 454);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(41, 16);
            this.label25.TabIndex = 35;
            this.label25.Text = "K_27";
            // 
            // tb_27
            // 
            this.tb_27.Location = new System.Drawing.Point(64, 453);
            this.tb_27.Name = "tb_27";
            this.tb_27.ReadOnly = true;
            this.tb_27.Size = new System.Drawing.Size(100, 20);
            this.tb_27.TabIndex = 34;
            this.tb_27.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label26.Location = new System.Drawing.Point(14, 428);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(41, 16);
            this.label26.TabIndex = 33;
            this.label26.Text = "K_26";
            // 
            // tb_26
            // 
            this.tb_26.Location = new System.Drawing.Point(64, 427);
            this.tb_26.Name = "tb_26";
            this.tb_26.ReadOnly = true;
            this.tb_26.Size = new System.Drawing.Size(100, 20);
            this.tb_26.TabIndex = 32;
            this.tb_26.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label15.Location = new System.Drawing.Point(14, 402);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 16);
            this.label15.TabIndex = 31;
            this.label15.Text = "K_25";
            // 
            // tb_25
            // 
            this.tb_25.Location = new System.Drawing.Point(64, 401);
            this.tb_25.Name = "tb_25";
            this.tb_25.ReadOnly = true;
            this.tb_25.Size = new System.Drawing.Size(100, 20);
            this.tb_25.TabIndex = 30;
            this.tb_25.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label16.Location = new System.Drawing.Point(14, 376);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 16);
            this.label16.TabIndex = 29;
            this.label16.Text = "K_24";
            // 
            // tb_24
            // 
            this.tb_24.Location = new System.Drawing.Point(64, 375);
            this.tb_24.Name = "tb_24";
            this.tb_24.ReadOnly = true;
            this.tb_24.Size = new System.Drawing.Size(100, 20);
            this.tb_24.TabIndex = 28;
            this.tb_24.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label13.Location = new System.Drawing.Point(14, 350);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 16);
            this.label13.TabIndex = 27;
            this.label13.Text = "K_23";
            // 
            // tb_23
            // 
            this.tb_23.Location = new System.Drawing.Point(64, 349);
            this.tb_23.Name = "tb_23";
            this.tb_23.ReadOnly = true;
            this.tb_23.Size = new System.Drawing.Size(100, 20);
            this.tb_23.TabIndex = 26;
            this.tb_23.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label14.Location = new System.Drawing.Point(14, 324);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 16);
            this.label14.TabIndex = 25;
            this.label14.Text = "K_22";
            // 
            // tb_22
            // 
            this.tb_22.Location = new System.Drawing.Point(64, 323);
            this.tb_22.Name = "tb_22";
            this.tb_22.ReadOnly = true;
            this.tb_22.Size = new System.Drawing.Size(100, 20);
            this.tb_22.TabIndex = 24;
            this.tb_22.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label11.Location = new System.Drawing.Point(14, 298);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 16);
            this.label11.TabIndex = 23;
            this.label11.Text = "K_21";
            // 
            // tb_21
            // 
            this.tb_21.Location = new System.Drawing.Point(64, 297);
            this.tb_21.Name = "tb_21";
            this.tb_21.ReadOnly = true;
            this.tb_21.Size = new System.Drawing.Size(100, 20);
            this.tb_21.TabIndex = 22;
            this.tb_21.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label12.Location = new System.Drawing.Point(14, 272);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 16);
            this.label12.TabIndex = 21;
            this.label12.Text = "K_20";
            // 
            // tb_20
            // 
            this.tb_20.Location = new System.Drawing.Point(64, 271);
            this.tb_20.Name = "tb_20";
            this.tb_20.ReadOnly = true;
            this.tb_20.Size = new System.Drawing.Size(100, 20);
            this.tb_20.TabIndex = 20;
            this.tb_20.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label9.Location = new System.Drawing.Point(14, 246);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 16);
            this.label9.TabIndex = 19;
            this.label9.Text = "K_19";
            // 
            // tb_19
            // 
            this.tb_19.Location = new System.Drawing.Point(64, 245);
            this.tb_19.Name = "tb_19";
            this.tb_19.ReadOnly = true;
            this.tb_19.Size = new System.Drawing.Size(100, 20);
            this.tb_19.TabIndex = 18;
            this.tb_19.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label10.Location = new System.Drawing.Point(14, 220);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 16);
            this.label10.TabIndex = 17;
            this.label10.Text = "K_18";
            // 
            // tb_18
            // 
            this.tb_18.Location = new System.Drawing.Point(64, 219);
            this.tb_18.Name = "tb_18";
            this.tb_18.ReadOnly = true;
            this.tb_18.Size = new System.Drawing.Size(100, 20);
            this.tb_18.TabIndex = 16;
            this.tb_18.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new System.Drawing.Point(14, 194);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 16);
            this.label7.TabIndex = 15;
            this.label7.Text = "K_17";
            // 
            // tb_17
            // 
            this.tb_17.Location = new System.Drawing.Point(64, 193);
            this.tb_17.Name = "tb_17";
            this.tb_17.ReadOnly = true;
            this.tb_17.Size = new System.Drawing.Size(100, 20);
            this.tb_17.TabIndex = 14;
            this.tb_17.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label8.Location = new System.Drawing.Point(14, 168);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 16);
            this.label8.TabIndex = 13;
            this.label8.Text = "K_16";
            // 
            // tb_16
            // 
            this.tb_16.Location = new System.Drawing.Point(64, 167);
            this.tb_16.Name = "tb_16";
            this.tb_16.ReadOnly = true;
            this.tb_16.Size = new System.Drawing.Size(100, 20);
            this.tb_16.TabIndex = 12;
            this.tb_16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(14, 142);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 16);
            this.label5.TabIndex = 11;
            this.label5.Text = "K_15";
            // 
            // tb_15
            // 
            this.tb_15.Location = new System.Drawing.Point(64, 141);
            this.tb_15.Name = "tb_15";
            this.tb_15.ReadOnly = true;
            this.tb_15.Size = new System.Drawing.Size(100, 20);
            this.tb_15.TabIndex = 10;
            this.tb_15.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new System.Drawing.Point(14, 116);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 16);
            this.label6.TabIndex = 9;
            this.label6.Text = "K_14";
            // 
            // tb_14
            // 
            this.tb_14.Location = new System.Drawing.Point(64, 115);
            this.tb_14.Name = "tb_14";
            this.tb_14.ReadOnly = true;
            this.tb_14.Size = new System.Drawing.Size(100, 20);
            this.tb_14.TabIndex = 8;
            this.tb_14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(14, 90);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 16);
            this.label3.TabIndex = 7;
            this.label3.Text = "K_13";
            // 
            // tb_13
            // 
            this.tb_13.Location = new System.Drawing.Point(64, 89);
            this.tb_13.Name = "tb_13";
            this.tb_13.ReadOnly = true;
            this.tb_13.Size = new System.Drawing.Size(100, 20);
            this.tb_13.TabIndex = 6;
            this.tb_13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(14, 64);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 16);
            this.label4.TabIndex = 5;
            this.label4.Text = "K_12";
            // 
            // tb_12
            // 
            this.tb_12.Location = new System.Drawing.Point(64, 63);
            this.tb_12.Name = "tb_12";
            this.tb_12.ReadOnly = true;
            this.tb_12.Size = new System.Drawing.Size(100, 20);
            this.tb_12.TabIndex = 4;
            this.tb_12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(14, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "K_11";
            // 
            // tb_11
            // 
            this.tb_11.Location = new System.Drawing.Point(64, 36);
            this.tb_11.Name = "tb_11";
            this.tb_11.ReadOnly = true;
            this.tb_11.Size = new System.Drawing.Size(100, 20);
            this.tb_11.TabIndex = 2;
            this.tb_11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(14, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "K_10";
            // 
            // tb_10
            // 
            this.tb_10.Location = new System.Drawing.Point(64, 10);
            this.tb_10.Name = "tb_10";
            this.tb_10.ReadOnly = true;
            this.tb_10.Size = new System.Drawing.Size(100, 20);
            this.tb_10.TabIndex = 0;
            this.tb_10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // bt_end
            // 
            this.bt_end.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_end.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bt_end.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Yellow;
            this.bt_end.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.bt_end.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_end.Location = new System.Drawing.Point(777, 4);
            this.bt_end.Name = "bt_end";
            this.bt_end.Size = new System.Drawing.Size(153, 23);
            this.bt_end.TabIndex = 208;
            this.bt_end.Text = "Zakończ";
            this.bt_end.UseVisualStyleBackColor = false;
            this.bt_end.Click += new System.EventHandler(this.bt_end_Click);
            // 
            // bt_save
            // 
            this.bt_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_save.BackColor = System.Drawing.Color.White;
            this.bt_save.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Yellow;
            this.bt_save.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.bt_save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_save.Location = new System.Drawing.Point(777, 483);
            this.bt_save.Name = "bt_save";
            this.bt_save.Size = new System.Drawing.Size(153, 47);
            this.bt_save.TabIndex = 209;
            this.bt_save.Text = "Zapisz wynikowy plik JPK";
            this.bt_save.UseVisualStyleBackColor = false;
            this.bt_save.Click += new System.EventHandler(this.bt_save_Click);
            // 
            // pole_data_od
            // 
            this.pole_data_od.CustomFormat = "yyyy-MM-dd";
            this.pole_data_od.Enabled = false;
            this.pole_data_od.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.pole_data_od.Location = new System.Drawing.Point(297, 2);
            this.pole_data_od.Name = "pole_data_od";
            this.pole_data_od.Size = new System.Drawing.Size(100, 20);
            this.pole_data_od.TabIndex = 220;
            this.pole_data_od.ValueChanged += new System.EventHandler(this.pole_data_od_ValueChanged);
            // 
            // pole_data_do
            // 
            this.pole_data_do.CustomFormat = "yyyy-MM-dd";
            this.pole_data_do.Enabled = false;
            this.pole_data_do.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.pole_data_do.Location = new System.Drawing.Point(297, 23);
            this.pole_data_do.Name = "pole_data_do";
            this.pole_data_do.Size = new System.Drawing.Size(100, 20);
            this.pole_data_do.TabIndex = 221;
            // 
            // rb_M
            // 
            this.rb_M.AutoSize = true;
            this.rb_M.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rb_M.Location = new System.Drawing.Point(71, 8);
            this.rb_M.Name = "rb_M";
            this.rb_M.Size = new System.Drawing.Size(110, 28);
            this.rb_M.TabIndex = 245;
            this.rb_M.Text = "JPK_V7M";
            this.rb_M.UseVisualStyleBackColor = true;
            this.rb_M.CheckedChanged += new System.EventHandler(this.rb_M_CheckedChanged);
            // 
            // rb_K
            // 
            this.rb_K.AutoSize = true;
            this.rb_K.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rb_K.Location = new System.Drawing.Point(185, 8);
            this.rb_K.Name = "rb_K";
            this.rb_K.Size = new System.Drawing.Size(106, 28);
            this.rb_K.TabIndex = 246;
            this.rb_K.Text = "JPK_V7K";
            this.rb_K.UseVisualStyleBackColor = true;
            this.rb_K.CheckedChanged += new System.EventHandler(this.rb_K_CheckedChanged);
            // 
            // label43
            // 
            this.label43.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(3, 6);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(62, 13);
            this.label43.TabIndex = 247;
            this.label43.Text = "Wersja JPK";
            // 
            // ch_dec
            // 
            this.ch_dec.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ch_dec.AutoSize = true;
            this.ch_dec.Location = new System.Drawing.Point(777, 538);
            this.ch_dec.Name = "ch_dec";
            this.ch_dec.Size = new System.Drawing.Size(144, 17);
            this.ch_dec.TabIndex = 248;
            this.ch_dec.Text = "przygotuj deklarację VAT";
            this.ch_dec.UseVisualStyleBackColor = true;
            // 
            // form_JPK7
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(934, 561);
            this.Controls.Add(this.ch_dec);
            this.Controls.Add(this.label43);
            this.Controls.Add(this.rb_K);
            this.Controls.Add(this.rb_M);
            this.Controls.Add(this.pole_data_do);
            this.Controls.Add(this.pole_data_od);
            this.Controls.Add(this.pgb1);
            this.Controls.Add(this.lb_ref);
            this.Controls.Add(this.ch_zak);
            this.Controls.Add(this.ch_spr);
            this.Controls.Add(this.label47);
            this.Controls.Add(this.tb_jpk);
            this.Controls.Add(this.rt_info);
            this.Controls.Add(this.rt_jpk);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel_info);
            this.Controls.Add(this.bt_end);
            this.Controls.Add(this.bt_save);
            this.Name = "form_JPK7";
            this.Text = "form_JPK7";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.form_JPK7_KeyPress);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel_info.ResumeLayout(false);
            this.panel_info.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lab_rok;
        private System.Windows.Forms.TextBox tb_cel;
        private System.Windows.Forms.RadioButton rb_2;
        private System.Windows.Forms.RadioButton rb_1;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.ProgressBar pgb1;
        private System.Windows.Forms.LinkLabel lb_ref;
        private System.Windows.Forms.CheckBox ch_zak;
        private System.Windows.Forms.CheckBox ch_spr;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox tb_jpk;
        private System.Windows.Forms.RichTextBox rt_info;
        private System.Windows.Forms.RichTextBox rt_jpk;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel_info;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox tb_sm;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox tb_36;
        private System.Windows.Forms.TextBox tb_vat;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox tb_z_vat;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox tb_z_lp;
        private System.Windows.Forms.TextBox tb_s_vat;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox tb_s_lp;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox tb_47;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox tb_46;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox tb_45;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox tb_44;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox tb_43;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox tb_42;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox tb_41;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox tb_40;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox tb_35;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox tb_34;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox tb_33;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox tb_32;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox tb_31;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox tb_30;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox tb_29;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox tb_28;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox tb_27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox tb_26;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox tb_25;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox tb_24;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox tb_23;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox tb_22;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tb_21;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tb_20;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tb_19;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tb_18;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tb_17;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tb_16;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tb_15;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tb_14;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tb_13;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tb_12;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_11;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_10;
        private System.Windows.Forms.Button bt_end;
        private System.Windows.Forms.Button bt_save;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox tb_zm;
        private System.Windows.Forms.DateTimePicker pole_data_od;
        private System.Windows.Forms.DateTimePicker pole_data_do;
        private System.Windows.Forms.RadioButton rb_M;
        private System.Windows.Forms.RadioButton rb_K;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.CheckBox ch_dec;
    }
}
