namespace DORBEMEX
{
    partial class frm_opc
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
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.bt_end = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel_F = new System.Windows.Forms.Panel();
            this.tb_imie = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.tb_nazwisko = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.tb_data_ur = new System.Windows.Forms.TextBox();
            this.rb_F = new System.Windows.Forms.RadioButton();
            this.rb_P = new System.Windows.Forms.RadioButton();
            this.label18 = new System.Windows.Forms.Label();
            this.tb_telefon = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.tb_email = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.tb_jpk = new System.Windows.Forms.TextBox();
            this.tb_us = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.tb_gm = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tb_pow = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tb_woj = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tb_rg = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tb_n3a = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tb_n4b = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tb_n4c = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tb_kod = new System.Windows.Forms.TextBox();
            this.bt_kor = new System.Windows.Forms.Button();
            this.bt_new = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_pth = new System.Windows.Forms.TextBox();
            this.tb_np = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_n4a = new System.Windows.Forms.TextBox();
            this.tb_n3b = new System.Windows.Forms.TextBox();
            this.tb_n2 = new System.Windows.Forms.TextBox();
            this.tb_n1 = new System.Windows.Forms.TextBox();
            this.tb_naz = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.bt_imp = new System.Windows.Forms.Button();
            this.tb_rok = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.lab_firma = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.tb_lormeria = new System.Windows.Forms.TextBox();
            this.lb_lormeria = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panel_F.SuspendLayout();
            this.SuspendLayout();
            // 
            // Grid1
            // 
            this.Grid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Grid1.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid1.Location = new System.Drawing.Point(12, 12);
            this.Grid1.Name = "Grid1";
            this.Grid1.Size = new System.Drawing.Size(407, 390);
            this.Grid1.TabIndex = 0;
            this.Grid1.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid1_RowEnter);
            // 
            // bt_end
            // 
            this.bt_end.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_end.Location = new System.Drawing.Point(874, 12);
            this.bt_end.Name = "bt_end";
            this.bt_end.Size = new System.Drawing.Size(75, 23);
            this.bt_end.TabIndex = 1;
            this.bt_end.Text = "Rezygnacja";
            this.bt_end.UseVisualStyleBackColor = true;
            this.bt_end.Click += new System.EventHandler(this.bt_end_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.lb_lormeria);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.tb_lormeria);
            this.groupBox1.Controls.Add(this.panel_F);
            this.groupBox1.Controls.Add(this.rb_F);
            this.groupBox1.Controls.Add(this.rb_P);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.tb_telefon);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.tb_email);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.tb_jpk);
            this.groupBox1.Controls.Add(this.tb_us);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.tb_gm);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.tb_pow);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.tb_woj);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.tb_rg);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.tb_n3a);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.tb_n4b);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.tb_n4c);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.tb_kod);
            this.groupBox1.Controls.Add(this.bt_kor);
            this.groupBox1.Controls.Add(this.bt_new);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.tb_pth);
            this.groupBox1.Controls.Add(this.tb_np);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.tb_n4a);
            this.groupBox1.Controls.Add(this.tb_n3b);
            this.groupBox1.Controls.Add(this.tb_n2);
            this.groupBox1.Controls.Add(this.tb_n1);
            this.groupBox1.Controls.Add(this.tb_naz);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(425, 41);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(524, 420);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Dane firmy";
            // 
            // panel_F
            // 
            this.panel_F.Controls.Add(this.tb_imie);
            this.panel_F.Controls.Add(this.label21);
            this.panel_F.Controls.Add(this.tb_nazwisko);
            this.panel_F.Controls.Add(this.label20);
            this.panel_F.Controls.Add(this.label19);
            this.panel_F.Controls.Add(this.tb_data_ur);
            this.panel_F.Location = new System.Drawing.Point(279, 208);
            this.panel_F.Name = "panel_F";
            this.panel_F.Size = new System.Drawing.Size(241, 70);
            this.panel_F.TabIndex = 49;
            // 
            // tb_imie
            // 
            this.tb_imie.Location = new System.Drawing.Point(78, 2);
            this.tb_imie.MaxLength = 100;
            this.tb_imie.Name = "tb_imie";
            this.tb_imie.ReadOnly = true;
            this.tb_imie.Size = new System.Drawing.Size(161, 20);
            this.tb_imie.TabIndex = 43;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(13, 51);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(62, 13);
            this.label21.TabIndex = 48;
            this.label21.Text = "Data urodz.";
            // 
            // tb_nazwisko
            // 
            this.tb_nazwisko.Location = new System.Drawing.Point(78, 25);
            this.tb_nazwisko.MaxLength = 100;
            this.tb_nazwisko.Name = "tb_nazwisko";
            this.tb_nazwisko.ReadOnly = true;
            this.tb_nazwisko.Size = new System.Drawing.Size(161, 20);
            this.tb_nazwisko.TabIndex = 44;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(13, 28);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 13);
            this.label20.TabIndex = 47;
            this.label20.Text = "Nazwisko";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(13, 5);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(26, 13);
            this.label19.TabIndex = 46;
            this.label19.Text = "Imię";
            // 
            // tb_data_ur
            // 
            this.tb_data_ur.Location = new System.Drawing.Point(78, 48);
            this.tb_data_ur.MaxLength = 100;
            this.tb_data_ur.Name = "tb_data_ur";
            this.tb_data_ur.ReadOnly = true;
            this.tb_data_ur.Size = new System.Drawing.Size(161, 20);
            this.tb_data_ur.TabIndex = 45;
            // 
            // rb_F
            // 
            this.rb_F.AutoSize = true;
            this.rb_F.Location = new System.Drawing.Point(422, 187);
            this.rb_F.Name = "rb_F";
            this.rb_F.Size = new System.Drawing.Size(97, 17);
            this.rb_F.TabIndex = 42;
            this.rb_F.TabStop = true;
            this.rb_F.Text = "Osoba fizyczna";
            this.rb_F.UseVisualStyleBackColor = true;
            this.rb_F.CheckedChanged += new System.EventHandler(this.rb_F_CheckedChanged);
            // 
            // rb_P
            // 
            this.rb_P.AutoSize = true;
            this.rb_P.Location = new System.Drawing.Point(357, 187);
            this.rb_P.Name = "rb_P";
            this.rb_P.Size = new System.Drawing.Size(63, 17);
            this.rb_P.TabIndex = 41;
            this.rb_P.TabStop = true;
            this.rb_P.Text = "Podmiot";
            this.rb_P.UseVisualStyleBackColor = true;
            this.rb_P.CheckedChanged += new System.EventHandler(this.rb_P_CheckedChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(354, 302);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(80, 13);
            this.label18.TabIndex = 40;
            this.label18.Text = "Telefon do JPK";
            // 
            // tb_telefon
            // 
            this.tb_telefon.Location = new System.Drawing.Point(357, 318);
            this.tb_telefon.MaxLength = 100;
            this.tb_telefon.Name = "tb_telefon";
            this.tb_telefon.ReadOnly = true;
            this.tb_telefon.Size = new System.Drawing.Size(161, 20);
            this.tb_telefon.TabIndex = 39;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 302);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(98, 13);
            this.label17.TabIndex = 38;
            this.label17.Text = "Adres email do JPK";
            // 
            // tb_email
            // 
            this.tb_email.Location = new System.Drawing.Point(9, 318);
            this.tb_email.MaxLength = 100;
            this.tb_email.Name = "tb_email";
            this.tb_email.ReadOnly = true;
            this.tb_email.Size = new System.Drawing.Size(331, 20);
            this.tb_email.TabIndex = 37;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 341);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(124, 13);
            this.label16.TabIndex = 36;
            this.label16.Text = "Folder zapisu plików JPK";
            // 
            // tb_jpk
            // 
            this.tb_jpk.Location = new System.Drawing.Point(9, 357);
            this.tb_jpk.MaxLength = 100;
            this.tb_jpk.Name = "tb_jpk";
            this.tb_jpk.ReadOnly = true;
            this.tb_jpk.Size = new System.Drawing.Size(331, 20);
            this.tb_jpk.TabIndex = 14;
            // 
            // tb_us
            // 
            this.tb_us.Location = new System.Drawing.Point(434, 163);
            this.tb_us.MaxLength = 4;
            this.tb_us.Name = "tb_us";
            this.tb_us.ReadOnly = true;
            this.tb_us.Size = new System.Drawing.Size(84, 20);
            this.tb_us.TabIndex = 12;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(354, 166);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(75, 13);
            this.label15.TabIndex = 33;
            this.label15.Text = "Kod urz.skarb.";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 170);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(34, 13);
            this.label10.TabIndex = 32;
            this.label10.Text = "Adres";
            // 
            // tb_gm
            // 
            this.tb_gm.Location = new System.Drawing.Point(434, 140);
            this.tb_gm.MaxLength = 20;
            this.tb_gm.Name = "tb_gm";
            this.tb_gm.ReadOnly = true;
            this.tb_gm.Size = new System.Drawing.Size(84, 20);
            this.tb_gm.TabIndex = 11;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(354, 143);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(37, 13);
            this.label14.TabIndex = 30;
            this.label14.Text = "Gmina";
            // 
            // tb_pow
            // 
            this.tb_pow.Location = new System.Drawing.Point(434, 117);
            this.tb_pow.MaxLength = 20;
            this.tb_pow.Name = "tb_pow";
            this.tb_pow.ReadOnly = true;
            this.tb_pow.Size = new System.Drawing.Size(84, 20);
            this.tb_pow.TabIndex = 10;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(354, 120);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(39, 13);
            this.label13.TabIndex = 28;
            this.label13.Text = "Powiat";
            // 
            // tb_woj
            // 
            this.tb_woj.Location = new System.Drawing.Point(434, 94);
            this.tb_woj.MaxLength = 20;
            this.tb_woj.Name = "tb_woj";
            this.tb_woj.ReadOnly = true;
            this.tb_woj.Size = new System.Drawing.Size(84, 20);
            this.tb_woj.TabIndex = 9;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(354, 97);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(74, 13);
            this.label12.TabIndex = 26;
            this.label12.Text = "Województwo";
            // 
            // tb_rg
            // 
            this.tb_rg.Location = new System.Drawing.Point(357, 71);
            this.tb_rg.MaxLength = 20;
            this.tb_rg.Name = "tb_rg";
            this.tb_rg.ReadOnly = true;
            this.tb_rg.Size = new System.Drawing.Size(161, 20);
            this.tb_rg.TabIndex = 8;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(354, 55);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(39, 13);
            this.label11.TabIndex = 24;
            this.label11.Text = "Regon";
            // 
            // tb_n3a
            // 
            this.tb_n3a.Location = new System.Drawing.Point(9, 134);
            this.tb_n3a.MaxLength = 6;
            this.tb_n3a.Name = "tb_n3a";
            this.tb_n3a.ReadOnly = true;
            this.tb_n3a.Size = new System.Drawing.Size(49, 20);
            this.tb_n3a.TabIndex = 2;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(239, 170);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(47, 13);
            this.label9.TabIndex = 20;
            this.label9.Text = "Nr.domu";
            // 
            // tb_n4b
            // 
            this.tb_n4b.Location = new System.Drawing.Point(244, 186);
            this.tb_n4b.MaxLength = 10;
            this.tb_n4b.Name = "tb_n4b";
            this.tb_n4b.ReadOnly = true;
            this.tb_n4b.Size = new System.Drawing.Size(45, 20);
            this.tb_n4b.TabIndex = 5;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(292, 170);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(33, 13);
            this.label8.TabIndex = 18;
            this.label8.Text = "Lokal";
            // 
            // tb_n4c
            // 
            this.tb_n4c.Location = new System.Drawing.Point(295, 186);
            this.tb_n4c.MaxLength = 10;
            this.tb_n4c.Name = "tb_n4c";
            this.tb_n4c.ReadOnly = true;
            this.tb_n4c.Size = new System.Drawing.Size(45, 20);
            this.tb_n4c.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(239, 35);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(50, 13);
            this.label7.TabIndex = 16;
            this.label7.Text = "Kod firmy";
            // 
            // tb_kod
            // 
            this.tb_kod.Location = new System.Drawing.Point(295, 32);
            this.tb_kod.Name = "tb_kod";
            this.tb_kod.ReadOnly = true;
            this.tb_kod.Size = new System.Drawing.Size(45, 20);
            this.tb_kod.TabIndex = 15;
            this.tb_kod.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // bt_kor
            // 
            this.bt_kor.Location = new System.Drawing.Point(443, 391);
            this.bt_kor.Name = "bt_kor";
            this.bt_kor.Size = new System.Drawing.Size(75, 23);
            this.bt_kor.TabIndex = 15;
            this.bt_kor.Text = "Koryguj ";
            this.bt_kor.UseVisualStyleBackColor = true;
            this.bt_kor.Click += new System.EventHandler(this.bt_kor_Click);
            // 
            // bt_new
            // 
            this.bt_new.Location = new System.Drawing.Point(443, 365);
            this.bt_new.Name = "bt_new";
            this.bt_new.Size = new System.Drawing.Size(75, 23);
            this.bt_new.TabIndex = 13;
            this.bt_new.Text = "Nowa firma";
            this.bt_new.UseVisualStyleBackColor = true;
            this.bt_new.Click += new System.EventHandler(this.bt_new_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 263);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(123, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "Ścieżka do bazy danych";
            // 
            // tb_pth
            // 
            this.tb_pth.Location = new System.Drawing.Point(9, 279);
            this.tb_pth.MaxLength = 100;
            this.tb_pth.Name = "tb_pth";
            this.tb_pth.ReadOnly = true;
            this.tb_pth.Size = new System.Drawing.Size(509, 20);
            this.tb_pth.TabIndex = 13;
            // 
            // tb_np
            // 
            this.tb_np.Location = new System.Drawing.Point(357, 32);
            this.tb_np.MaxLength = 20;
            this.tb_np.Name = "tb_np";
            this.tb_np.ReadOnly = true;
            this.tb_np.Size = new System.Drawing.Size(161, 20);
            this.tb_np.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(354, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(25, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "NIP";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 118);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(103, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Kod poczt. / Miasto ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Nazwa firmy";
            // 
            // tb_n4a
            // 
            this.tb_n4a.Location = new System.Drawing.Point(9, 186);
            this.tb_n4a.MaxLength = 100;
            this.tb_n4a.Name = "tb_n4a";
            this.tb_n4a.ReadOnly = true;
            this.tb_n4a.Size = new System.Drawing.Size(229, 20);
            this.tb_n4a.TabIndex = 4;
            // 
            // tb_n3b
            // 
            this.tb_n3b.Location = new System.Drawing.Point(64, 134);
            this.tb_n3b.MaxLength = 100;
            this.tb_n3b.Name = "tb_n3b";
            this.tb_n3b.ReadOnly = true;
            this.tb_n3b.Size = new System.Drawing.Size(276, 20);
            this.tb_n3b.TabIndex = 3;
            // 
            // tb_n2
            // 
            this.tb_n2.Location = new System.Drawing.Point(9, 94);
            this.tb_n2.MaxLength = 100;
            this.tb_n2.Name = "tb_n2";
            this.tb_n2.ReadOnly = true;
            this.tb_n2.Size = new System.Drawing.Size(331, 20);
            this.tb_n2.TabIndex = 3;
            // 
            // tb_n1
            // 
            this.tb_n1.Location = new System.Drawing.Point(9, 71);
            this.tb_n1.MaxLength = 100;
            this.tb_n1.Name = "tb_n1";
            this.tb_n1.ReadOnly = true;
            this.tb_n1.Size = new System.Drawing.Size(331, 20);
            this.tb_n1.TabIndex = 1;
            // 
            // tb_naz
            // 
            this.tb_naz.Location = new System.Drawing.Point(9, 32);
            this.tb_naz.MaxLength = 50;
            this.tb_naz.Name = "tb_naz";
            this.tb_naz.ReadOnly = true;
            this.tb_naz.Size = new System.Drawing.Size(161, 20);
            this.tb_naz.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Nazwa skrócona";
            // 
            // bt_imp
            // 
            this.bt_imp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bt_imp.Location = new System.Drawing.Point(128, 443);
            this.bt_imp.Name = "bt_imp";
            this.bt_imp.Size = new System.Drawing.Size(148, 23);
            this.bt_imp.TabIndex = 3;
            this.bt_imp.Text = "Import danych z WIN_KSH";
            this.bt_imp.UseVisualStyleBackColor = true;
            this.bt_imp.Click += new System.EventHandler(this.bt_imp_Click);
            // 
            // tb_rok
            // 
            this.tb_rok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_rok.Location = new System.Drawing.Point(75, 445);
            this.tb_rok.Name = "tb_rok";
            this.tb_rok.Size = new System.Drawing.Size(47, 20);
            this.tb_rok.TabIndex = 4;
            this.tb_rok.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 448);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(57, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Rok księgi";
            // 
            // lab_firma
            // 
            this.lab_firma.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lab_firma.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lab_firma.Location = new System.Drawing.Point(12, 405);
            this.lab_firma.Name = "lab_firma";
            this.lab_firma.Size = new System.Drawing.Size(408, 33);
            this.lab_firma.TabIndex = 11;
            this.lab_firma.Text = "Firma przykładowa";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 379);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(230, 13);
            this.label22.TabIndex = 51;
            this.label22.Text = "Ścieżka do katlogu z programem  LORMERIA.EXE";
            // 
            // tb_lormeria
            // 
            this.tb_lormeria.Location = new System.Drawing.Point(9, 395);
            this.tb_lormeria.MaxLength = 100;
            this.tb_lormeria.Name = "tb_lormeria";
            this.tb_lormeria.ReadOnly = true;
            this.tb_lormeria.Size = new System.Drawing.Size(331, 20);
            this.tb_lormeria.TabIndex = 50;
            this.tb_lormeria.TextChanged += new System.EventHandler(this.tb_lormeria_TextChanged);
            // 
            // lb_lormeria
            // 
            this.lb_lormeria.AutoSize = true;
            this.lb_lormeria.Location = new System.Drawing.Point(346, 398);
            this.lb_lormeria.Name = "lb_lormeria";
            this.lb_lormeria.Size = new System.Drawing.Size(19, 13);
            this.lb_lormeria.TabIndex = 52;
            this.lb_lormeria.Text = "err";
            // 
            // frm_opc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(961, 476);
            this.Controls.Add(this.lab_firma);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tb_rok);
            this.Controls.Add(this.bt_imp);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.bt_end);
            this.Controls.Add(this.Grid1);
            this.Name = "frm_opc";
            this.Text = "Parametry pracy Księgi Przychodów i Rozchodów";
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel_F.ResumeLayout(false);
            this.panel_F.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView Grid1;
        private System.Windows.Forms.Button bt_end;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button bt_kor;
        private System.Windows.Forms.Button bt_new;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tb_pth;
        private System.Windows.Forms.TextBox tb_np;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_n4a;
        private System.Windows.Forms.TextBox tb_n3b;
        private System.Windows.Forms.TextBox tb_n2;
        private System.Windows.Forms.TextBox tb_n1;
        private System.Windows.Forms.TextBox tb_naz;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_kod;
        private System.Windows.Forms.Button bt_imp;
        private System.Windows.Forms.TextBox tb_rok;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lab_firma;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox tb_jpk;
        private System.Windows.Forms.TextBox tb_us;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tb_gm;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox tb_pow;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox tb_woj;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tb_rg;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tb_n3a;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tb_n4b;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tb_n4c;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox tb_email;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox tb_telefon;
        private System.Windows.Forms.Panel panel_F;
        private System.Windows.Forms.TextBox tb_imie;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox tb_nazwisko;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox tb_data_ur;
        private System.Windows.Forms.RadioButton rb_F;
        private System.Windows.Forms.RadioButton rb_P;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox tb_lormeria;
        private System.Windows.Forms.Label lb_lormeria;
    }
}
