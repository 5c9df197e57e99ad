namespace DORBEMEX
{
    partial class frm_pod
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
            this.bt_end = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tp_1 = new System.Windows.Forms.TextBox();
            this.tp_2 = new System.Windows.Forms.TextBox();
            this.tp_3 = new System.Windows.Forms.TextBox();
            this.tp_6 = new System.Windows.Forms.TextBox();
            this.tp_5 = new System.Windows.Forms.TextBox();
            this.tp_4 = new System.Windows.Forms.TextBox();
            this.tp_12 = new System.Windows.Forms.TextBox();
            this.tp_11 = new System.Windows.Forms.TextBox();
            this.tp_10 = new System.Windows.Forms.TextBox();
            this.tp_9 = new System.Windows.Forms.TextBox();
            this.tp_8 = new System.Windows.Forms.TextBox();
            this.tp_7 = new System.Windows.Forms.TextBox();
            this.tk_12 = new System.Windows.Forms.TextBox();
            this.tk_11 = new System.Windows.Forms.TextBox();
            this.tk_10 = new System.Windows.Forms.TextBox();
            this.tk_9 = new System.Windows.Forms.TextBox();
            this.tk_8 = new System.Windows.Forms.TextBox();
            this.tk_7 = new System.Windows.Forms.TextBox();
            this.tk_6 = new System.Windows.Forms.TextBox();
            this.tk_5 = new System.Windows.Forms.TextBox();
            this.tk_4 = new System.Windows.Forms.TextBox();
            this.tk_3 = new System.Windows.Forms.TextBox();
            this.tk_2 = new System.Windows.Forms.TextBox();
            this.tk_1 = new System.Windows.Forms.TextBox();
            this.td_12 = new System.Windows.Forms.TextBox();
            this.td_11 = new System.Windows.Forms.TextBox();
            this.td_10 = new System.Windows.Forms.TextBox();
            this.td_9 = new System.Windows.Forms.TextBox();
            this.td_8 = new System.Windows.Forms.TextBox();
            this.td_7 = new System.Windows.Forms.TextBox();
            this.td_6 = new System.Windows.Forms.TextBox();
            this.td_5 = new System.Windows.Forms.TextBox();
            this.td_4 = new System.Windows.Forms.TextBox();
            this.td_3 = new System.Windows.Forms.TextBox();
            this.td_2 = new System.Windows.Forms.TextBox();
            this.td_1 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tn_12 = new System.Windows.Forms.TextBox();
            this.tn_11 = new System.Windows.Forms.TextBox();
            this.tn_10 = new System.Windows.Forms.TextBox();
            this.tn_9 = new System.Windows.Forms.TextBox();
            this.tn_8 = new System.Windows.Forms.TextBox();
            this.tn_7 = new System.Windows.Forms.TextBox();
            this.tn_6 = new System.Windows.Forms.TextBox();
            this.tn_5 = new System.Windows.Forms.TextBox();
            this.tn_4 = new System.Windows.Forms.TextBox();
            this.tn_3 = new System.Windows.Forms.TextBox();
            this.tn_2 = new System.Windows.Forms.TextBox();
            this.tn_1 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.p_12 = new System.Windows.Forms.TextBox();
            this.p_11 = new System.Windows.Forms.TextBox();
            this.p_10 = new System.Windows.Forms.TextBox();
            this.p_9 = new System.Windows.Forms.TextBox();
            this.p_8 = new System.Windows.Forms.TextBox();
            this.p_7 = new System.Windows.Forms.TextBox();
            this.p_6 = new System.Windows.Forms.TextBox();
            this.p_5 = new System.Windows.Forms.TextBox();
            this.p_4 = new System.Windows.Forms.TextBox();
            this.p_3 = new System.Windows.Forms.TextBox();
            this.p_2 = new System.Windows.Forms.TextBox();
            this.p_1 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.bt_1 = new System.Windows.Forms.Button();
            this.bt_2 = new System.Windows.Forms.Button();
            this.bt_3 = new System.Windows.Forms.Button();
            this.bt_6 = new System.Windows.Forms.Button();
            this.bt_5 = new System.Windows.Forms.Button();
            this.bt_4 = new System.Windows.Forms.Button();
            this.bt_12 = new System.Windows.Forms.Button();
            this.bt_11 = new System.Windows.Forms.Button();
            this.bt_10 = new System.Windows.Forms.Button();
            this.bt_9 = new System.Windows.Forms.Button();
            this.bt_8 = new System.Windows.Forms.Button();
            this.bt_7 = new System.Windows.Forms.Button();
            this.bt_rok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // bt_end
            // 
            this.bt_end.Location = new System.Drawing.Point(642, 7);
            this.bt_end.Name = "bt_end";
            this.bt_end.Size = new System.Drawing.Size(75, 23);
            this.bt_end.TabIndex = 2;
            this.bt_end.Text = "Zamknij";
            this.bt_end.UseVisualStyleBackColor = true;
            this.bt_end.Click += new System.EventHandler(this.bt_end_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(104, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Przychody ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(218, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Koszty";
            // 
            // tp_1
            // 
            this.tp_1.Location = new System.Drawing.Point(80, 38);
            this.tp_1.Name = "tp_1";
            this.tp_1.ReadOnly = true;
            this.tp_1.Size = new System.Drawing.Size(100, 20);
            this.tp_1.TabIndex = 5;
            this.tp_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tp_2
            // 
            this.tp_2.Location = new System.Drawing.Point(80, 64);
            this.tp_2.Name = "tp_2";
            this.tp_2.ReadOnly = true;
            this.tp_2.Size = new System.Drawing.Size(100, 20);
            this.tp_2.TabIndex = 7;
            this.tp_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tp_3
            // 
            this.tp_3.Location = new System.Drawing.Point(80, 90);
            this.tp_3.Name = "tp_3";
            this.tp_3.ReadOnly = true;
            this.tp_3.Size = new System.Drawing.Size(100, 20);
            this.tp_3.TabIndex = 9;
            this.tp_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tp_6
            // 
            this.tp_6.Location = new System.Drawing.Point(80, 168);
            this.tp_6.Name = "tp_6";
            this.tp_6.ReadOnly = true;
            this.tp_6.Size = new System.Drawing.Size(100, 20);
            this.tp_6.TabIndex = 12;
            this.tp_6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tp_5
            // 
            this.tp_5.Location = new System.Drawing.Point(80, 142);
            this.tp_5.Name = "tp_5";
            this.tp_5.ReadOnly = true;
            this.tp_5.Size = new System.Drawing.Size(100, 20);
            this.tp_5.TabIndex = 11;
            this.tp_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tp_4
            // 
            this.tp_4.Location = new System.Drawing.Point(80, 116);
            this.tp_4.Name = "tp_4";
            this.tp_4.ReadOnly = true;
            this.tp_4.Size = new System.Drawing.Size(100, 20);
            this.tp_4.TabIndex = 10;
            this.tp_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tp_12
            // 
            this.tp_12.Location = new System.Drawing.Point(80, 324);
            this.tp_12.Name = "tp_12";
            this.tp_12.ReadOnly = true;
            this.tp_12.Size = new System.Drawing.Size(100, 20);
            this.tp_12.TabIndex = 18;
            this.tp_12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tp_11
            // 
            this.tp_11.Location = new System.Drawing.Point(80, 298);
            this.tp_11.Name = "tp_11";
            this.tp_11.ReadOnly = true;
            this.tp_11.Size = new System.Drawing.Size(100, 20);
            this.tp_11.TabIndex = 17;
            this.tp_11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tp_10
            // 
            this.tp_10.Location = new System.Drawing.Point(80, 272);
            this.tp_10.Name = "tp_10";
            this.tp_10.ReadOnly = true;
            this.tp_10.Size = new System.Drawing.Size(100, 20);
            this.tp_10.TabIndex = 16;
            this.tp_10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tp_9
            // 
            this.tp_9.Location = new System.Drawing.Point(80, 246);
            this.tp_9.Name = "tp_9";
            this.tp_9.ReadOnly = true;
            this.tp_9.Size = new System.Drawing.Size(100, 20);
            this.tp_9.TabIndex = 15;
            this.tp_9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tp_8
            // 
            this.tp_8.Location = new System.Drawing.Point(80, 220);
            this.tp_8.Name = "tp_8";
            this.tp_8.ReadOnly = true;
            this.tp_8.Size = new System.Drawing.Size(100, 20);
            this.tp_8.TabIndex = 14;
            this.tp_8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tp_7
            // 
            this.tp_7.Location = new System.Drawing.Point(80, 194);
            this.tp_7.Name = "tp_7";
            this.tp_7.ReadOnly = true;
            this.tp_7.Size = new System.Drawing.Size(100, 20);
            this.tp_7.TabIndex = 13;
            this.tp_7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tk_12
            // 
            this.tk_12.Location = new System.Drawing.Point(186, 324);
            this.tk_12.Name = "tk_12";
            this.tk_12.ReadOnly = true;
            this.tk_12.Size = new System.Drawing.Size(100, 20);
            this.tk_12.TabIndex = 40;
            this.tk_12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tk_11
            // 
            this.tk_11.Location = new System.Drawing.Point(186, 298);
            this.tk_11.Name = "tk_11";
            this.tk_11.ReadOnly = true;
            this.tk_11.Size = new System.Drawing.Size(100, 20);
            this.tk_11.TabIndex = 39;
            this.tk_11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tk_10
            // 
            this.tk_10.Location = new System.Drawing.Point(186, 272);
            this.tk_10.Name = "tk_10";
            this.tk_10.ReadOnly = true;
            this.tk_10.Size = new System.Drawing.Size(100, 20);
            this.tk_10.TabIndex = 38;
            this.tk_10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tk_9
            // 
            this.tk_9.Location = new System.Drawing.Point(186, 246);
            this.tk_9.Name = "tk_9";
            this.tk_9.ReadOnly = true;
            this.tk_9.Size = new System.Drawing.Size(100, 20);
            this.tk_9.TabIndex = 37;
            this.tk_9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tk_8
            // 
            this.tk_8.Location = new System.Drawing.Point(186, 220);
            this.tk_8.Name = "tk_8";
            this.tk_8.ReadOnly = true;
            this.tk_8.Size = new System.Drawing.Size(100, 20);
            this.tk_8.TabIndex = 36;
            this.tk_8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tk_7
            // 
            this.tk_7.Location = new System.Drawing.Point(186, 194);
            this.tk_7.Name = "tk_7";
            this.tk_7.ReadOnly = true;
            this.tk_7.Size = new System.Drawing.Size(100, 20);
            this.tk_7.TabIndex = 35;
            this.tk_7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tk_6
            // 
            this.tk_6.Location = new System.Drawing.Point(186, 168);
            this.tk_6.Name = "tk_6";
            this.tk_6.ReadOnly = true;
            this.tk_6.Size = new System.Drawing.Size(100, 20);
            this.tk_6.TabIndex = 34;
            this.tk_6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tk_5
            // 
            this.tk_5.Location = new System.Drawing.Point(186, 142);
            this.tk_5.Name = "tk_5";
            this.tk_5.ReadOnly = true;
            this.tk_5.Size = new System.Drawing.Size(100, 20);
            this.tk_5.TabIndex = 33;
            this.tk_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tk_4
            // 
            this.tk_4.Location = new System.Drawing.Point(186, 116);
            this.tk_4.Name = "tk_4";
            this.tk_4.ReadOnly = true;
            this.tk_4.Size = new System.Drawing.Size(100, 20);
            this.tk_4.TabIndex = 32;
            this.tk_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tk_3
            // 
            this.tk_3.Location = new System.Drawing.Point(186, 90);
            this.tk_3.Name = "tk_3";
            this.tk_3.ReadOnly = true;
            this.tk_3.Size = new System.Drawing.Size(100, 20);
            this.tk_3.TabIndex = 31;
            this.tk_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tk_2
            // 
            this.tk_2.Location = new System.Drawing.Point(186, 64);
            this.tk_2.Name = "tk_2";
            this.tk_2.ReadOnly = true;
            this.tk_2.Size = new System.Drawing.Size(100, 20);
            this.tk_2.TabIndex = 30;
            this.tk_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tk_1
            // 
            this.tk_1.Location = new System.Drawing.Point(186, 38);
            this.tk_1.Name = "tk_1";
            this.tk_1.ReadOnly = true;
            this.tk_1.Size = new System.Drawing.Size(100, 20);
            this.tk_1.TabIndex = 29;
            this.tk_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // td_12
            // 
            this.td_12.Location = new System.Drawing.Point(317, 324);
            this.td_12.Name = "td_12";
            this.td_12.ReadOnly = true;
            this.td_12.Size = new System.Drawing.Size(100, 20);
            this.td_12.TabIndex = 53;
            this.td_12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // td_11
            // 
            this.td_11.Location = new System.Drawing.Point(317, 298);
            this.td_11.Name = "td_11";
            this.td_11.ReadOnly = true;
            this.td_11.Size = new System.Drawing.Size(100, 20);
            this.td_11.TabIndex = 52;
            this.td_11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // td_10
            // 
            this.td_10.Location = new System.Drawing.Point(317, 272);
            this.td_10.Name = "td_10";
            this.td_10.ReadOnly = true;
            this.td_10.Size = new System.Drawing.Size(100, 20);
            this.td_10.TabIndex = 51;
            this.td_10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // td_9
            // 
            this.td_9.Location = new System.Drawing.Point(317, 246);
            this.td_9.Name = "td_9";
            this.td_9.ReadOnly = true;
            this.td_9.Size = new System.Drawing.Size(100, 20);
            this.td_9.TabIndex = 50;
            this.td_9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // td_8
            // 
            this.td_8.Location = new System.Drawing.Point(317, 220);
            this.td_8.Name = "td_8";
            this.td_8.ReadOnly = true;
            this.td_8.Size = new System.Drawing.Size(100, 20);
            this.td_8.TabIndex = 49;
            this.td_8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // td_7
            // 
            this.td_7.Location = new System.Drawing.Point(317, 194);
            this.td_7.Name = "td_7";
            this.td_7.ReadOnly = true;
            this.td_7.Size = new System.Drawing.Size(100, 20);
            this.td_7.TabIndex = 48;
            this.td_7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // td_6
            // 
            this.td_6.Location = new System.Drawing.Point(317, 168);
            this.td_6.Name = "td_6";
            this.td_6.ReadOnly = true;
            this.td_6.Size = new System.Drawing.Size(100, 20);
            this.td_6.TabIndex = 47;
            this.td_6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // td_5
            // 
            this.td_5.Location = new System.Drawing.Point(317, 142);
            this.td_5.Name = "td_5";
            this.td_5.ReadOnly = true;
            this.td_5.Size = new System.Drawing.Size(100, 20);
            this.td_5.TabIndex = 46;
            this.td_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // td_4
            // 
            this.td_4.Location = new System.Drawing.Point(317, 116);
            this.td_4.Name = "td_4";
            this.td_4.ReadOnly = true;
            this.td_4.Size = new System.Drawing.Size(100, 20);
            this.td_4.TabIndex = 45;
            this.td_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // td_3
            // 
            this.td_3.Location = new System.Drawing.Point(317, 90);
            this.td_3.Name = "td_3";
            this.td_3.ReadOnly = true;
            this.td_3.Size = new System.Drawing.Size(100, 20);
            this.td_3.TabIndex = 44;
            this.td_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // td_2
            // 
            this.td_2.Location = new System.Drawing.Point(317, 64);
            this.td_2.Name = "td_2";
            this.td_2.ReadOnly = true;
            this.td_2.Size = new System.Drawing.Size(100, 20);
            this.td_2.TabIndex = 43;
            this.td_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // td_1
            // 
            this.td_1.Location = new System.Drawing.Point(317, 38);
            this.td_1.Name = "td_1";
            this.td_1.ReadOnly = true;
            this.td_1.Size = new System.Drawing.Size(100, 20);
            this.td_1.TabIndex = 42;
            this.td_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(314, 17);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(100, 13);
            this.label15.TabIndex = 41;
            this.label15.Text = "Dochód w miesiącu";
            // 
            // tn_12
            // 
            this.tn_12.Location = new System.Drawing.Point(423, 324);
            this.tn_12.Name = "tn_12";
            this.tn_12.ReadOnly = true;
            this.tn_12.Size = new System.Drawing.Size(100, 20);
            this.tn_12.TabIndex = 66;
            this.tn_12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tn_11
            // 
            this.tn_11.Location = new System.Drawing.Point(423, 298);
            this.tn_11.Name = "tn_11";
            this.tn_11.ReadOnly = true;
            this.tn_11.Size = new System.Drawing.Size(100, 20);
            this.tn_11.TabIndex = 65;
            this.tn_11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tn_10
            // 
            this.tn_10.Location = new System.Drawing.Point(423, 272);
            this.tn_10.Name = "tn_10";
            this.tn_10.ReadOnly = true;
            this.tn_10.Size = new System.Drawing.Size(100, 20);
            this.tn_10.TabIndex = 64;
            this.tn_10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tn_9
            // 
            this.tn_9.Location = new System.Drawing.Point(423, 246);
            this.tn_9.Name = "tn_9";
            this.tn_9.ReadOnly = true;
            this.tn_9.Size = new System.Drawing.Size(100, 20);
            this.tn_9.TabIndex = 63;
            this.tn_9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tn_8
            // 
            this.tn_8.Location = new System.Drawing.Point(423, 220);
            this.tn_8.Name = "tn_8";
            this.tn_8.ReadOnly = true;
            this.tn_8.Size = new System.Drawing.Size(100, 20);
            this.tn_8.TabIndex = 62;
            this.tn_8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tn_7
            // 
            this.tn_7.Location = new System.Drawing.Point(423, 194);
            this.tn_7.Name = "tn_7";
            this.tn_7.ReadOnly = true;
            this.tn_7.Size = new System.Drawing.Size(100, 20);
            this.tn_7.TabIndex = 61;
            this.tn_7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tn_6
            // 
            this.tn_6.Location = new System.Drawing.Point(423, 168);
            this.tn_6.Name = "tn_6";
            this.tn_6.ReadOnly = true;
            this.tn_6.Size = new System.Drawing.Size(100, 20);
            this.tn_6.TabIndex = 60;
            this.tn_6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tn_5
            // 
            this.tn_5.Location = new System.Drawing.Point(423, 142);
            this.tn_5.Name = "tn_5";
            this.tn_5.ReadOnly = true;
            this.tn_5.Size = new System.Drawing.Size(100, 20);
            this.tn_5.TabIndex = 59;
            this.tn_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tn_4
            // 
            this.tn_4.Location = new System.Drawing.Point(423, 116);
            this.tn_4.Name = "tn_4";
            this.tn_4.ReadOnly = true;
            this.tn_4.Size = new System.Drawing.Size(100, 20);
            this.tn_4.TabIndex = 58;
            this.tn_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tn_3
            // 
            this.tn_3.Location = new System.Drawing.Point(423, 90);
            this.tn_3.Name = "tn_3";
            this.tn_3.ReadOnly = true;
            this.tn_3.Size = new System.Drawing.Size(100, 20);
            this.tn_3.TabIndex = 57;
            this.tn_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tn_2
            // 
            this.tn_2.Location = new System.Drawing.Point(423, 64);
            this.tn_2.Name = "tn_2";
            this.tn_2.ReadOnly = true;
            this.tn_2.Size = new System.Drawing.Size(100, 20);
            this.tn_2.TabIndex = 56;
            this.tn_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tn_1
            // 
            this.tn_1.Location = new System.Drawing.Point(423, 38);
            this.tn_1.Name = "tn_1";
            this.tn_1.ReadOnly = true;
            this.tn_1.Size = new System.Drawing.Size(100, 20);
            this.tn_1.TabIndex = 55;
            this.tn_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(420, 17);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(103, 13);
            this.label16.TabIndex = 54;
            this.label16.Text = "Dochód narastająco";
            // 
            // p_12
            // 
            this.p_12.Location = new System.Drawing.Point(558, 324);
            this.p_12.Name = "p_12";
            this.p_12.ReadOnly = true;
            this.p_12.Size = new System.Drawing.Size(100, 20);
            this.p_12.TabIndex = 79;
            this.p_12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // p_11
            // 
            this.p_11.Location = new System.Drawing.Point(558, 298);
            this.p_11.Name = "p_11";
            this.p_11.ReadOnly = true;
            this.p_11.Size = new System.Drawing.Size(100, 20);
            this.p_11.TabIndex = 78;
            this.p_11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // p_10
            // 
            this.p_10.Location = new System.Drawing.Point(558, 272);
            this.p_10.Name = "p_10";
            this.p_10.ReadOnly = true;
            this.p_10.Size = new System.Drawing.Size(100, 20);
            this.p_10.TabIndex = 77;
            this.p_10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // p_9
            // 
            this.p_9.Location = new System.Drawing.Point(558, 246);
            this.p_9.Name = "p_9";
            this.p_9.ReadOnly = true;
            this.p_9.Size = new System.Drawing.Size(100, 20);
            this.p_9.TabIndex = 76;
            this.p_9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // p_8
            // 
            this.p_8.Location = new System.Drawing.Point(558, 220);
            this.p_8.Name = "p_8";
            this.p_8.ReadOnly = true;
            this.p_8.Size = new System.Drawing.Size(100, 20);
            this.p_8.TabIndex = 75;
            this.p_8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // p_7
            // 
            this.p_7.Location = new System.Drawing.Point(558, 194);
            this.p_7.Name = "p_7";
            this.p_7.ReadOnly = true;
            this.p_7.Size = new System.Drawing.Size(100, 20);
            this.p_7.TabIndex = 74;
            this.p_7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // p_6
            // 
            this.p_6.Location = new System.Drawing.Point(558, 168);
            this.p_6.Name = "p_6";
            this.p_6.ReadOnly = true;
            this.p_6.Size = new System.Drawing.Size(100, 20);
            this.p_6.TabIndex = 73;
            this.p_6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // p_5
            // 
            this.p_5.Location = new System.Drawing.Point(558, 142);
            this.p_5.Name = "p_5";
            this.p_5.ReadOnly = true;
            this.p_5.Size = new System.Drawing.Size(100, 20);
            this.p_5.TabIndex = 72;
            this.p_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // p_4
            // 
            this.p_4.Location = new System.Drawing.Point(558, 116);
            this.p_4.Name = "p_4";
            this.p_4.ReadOnly = true;
            this.p_4.Size = new System.Drawing.Size(100, 20);
            this.p_4.TabIndex = 71;
            this.p_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // p_3
            // 
            this.p_3.Location = new System.Drawing.Point(558, 90);
            this.p_3.Name = "p_3";
            this.p_3.ReadOnly = true;
            this.p_3.Size = new System.Drawing.Size(100, 20);
            this.p_3.TabIndex = 70;
            this.p_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // p_2
            // 
            this.p_2.Location = new System.Drawing.Point(558, 64);
            this.p_2.Name = "p_2";
            this.p_2.ReadOnly = true;
            this.p_2.Size = new System.Drawing.Size(100, 20);
            this.p_2.TabIndex = 69;
            this.p_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // p_1
            // 
            this.p_1.Location = new System.Drawing.Point(558, 38);
            this.p_1.Name = "p_1";
            this.p_1.ReadOnly = true;
            this.p_1.Size = new System.Drawing.Size(100, 20);
            this.p_1.TabIndex = 68;
            this.p_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(555, 17);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(82, 13);
            this.label17.TabIndex = 67;
            this.label17.Text = "Podatek narast.";
            // 
            // bt_1
            // 
            this.bt_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_1.Location = new System.Drawing.Point(5, 36);
            this.bt_1.Name = "bt_1";
            this.bt_1.Size = new System.Drawing.Size(71, 23);
            this.bt_1.TabIndex = 80;
            this.bt_1.Text = "miesiąc";
            this.bt_1.UseVisualStyleBackColor = true;
            this.bt_1.Click += new System.EventHandler(this.bt_1_Click);
            // 
            // bt_2
            // 
            this.bt_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_2.Location = new System.Drawing.Point(5, 62);
            this.bt_2.Name = "bt_2";
            this.bt_2.Size = new System.Drawing.Size(71, 23);
            this.bt_2.TabIndex = 81;
            this.bt_2.Text = "miesiąc";
            this.bt_2.UseVisualStyleBackColor = true;
            this.bt_2.Click += new System.EventHandler(this.bt_2_Click);
            // 
            // bt_3
            // 
            this.bt_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_3.Location = new System.Drawing.Point(5, 88);
            this.bt_3.Name = "bt_3";
            this.bt_3.Size = new System.Drawing.Size(71, 23);
            this.bt_3.TabIndex = 82;
            this.bt_3.Text = "miesiąc";
            this.bt_3.UseVisualStyleBackColor = true;
            this.bt_3.Click += new System.EventHandler(this.bt_3_Click);
            // 
            // bt_6
            // 
            this.bt_6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_6.Location = new System.Drawing.Point(5, 166);
            this.bt_6.Name = "bt_6";
            this.bt_6.Size = new System.Drawing.Size(71, 23);
            this.bt_6.TabIndex = 85;
            this.bt_6.Text = "miesiąc";
            this.bt_6.UseVisualStyleBackColor = true;
            this.bt_6.Click += new System.EventHandler(this.bt_6_Click);
            // 
            // bt_5
            // 
            this.bt_5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_5.Location = new System.Drawing.Point(5, 140);
            this.bt_5.Name = "bt_5";
            this.bt_5.Size = new System.Drawing.Size(71, 23);
            this.bt_5.TabIndex = 84;
            this.bt_5.Text = "miesiąc";
            this.bt_5.UseVisualStyleBackColor = true;
            this.bt_5.Click += new System.EventHandler(this.bt_5_Click);
            // 
            // bt_4
            // 
            this.bt_4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_4.Location = new System.Drawing.Point(5, 114);
            this.bt_4.Name = "bt_4";
            this.bt_4.Size = new System.Drawing.Size(71, 23);
            this.bt_4.TabIndex = 83;
            this.bt_4.Text = "miesiąc";
            this.bt_4.UseVisualStyleBackColor = true;
            this.bt_4.Click += new System.EventHandler(this.bt_4_Click);
            // 
            // bt_12
            // 
            this.bt_12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_12.Location = new System.Drawing.Point(5, 322);
            this.bt_12.Name = "bt_12";
            this.bt_12.Size = new System.Drawing.Size(71, 23);
            this.bt_12.TabIndex = 91;
            this.bt_12.Text = "miesiąc";
            this.bt_12.UseVisualStyleBackColor = true;
            this.bt_12.Click += new System.EventHandler(this.bt_12_Click);
            // 
            // bt_11
            // 
            this.bt_11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_11.Location = new System.Drawing.Point(5, 296);
            this.bt_11.Name = "bt_11";
            this.bt_11.Size = new System.Drawing.Size(71, 23);
            this.bt_11.TabIndex = 90;
            this.bt_11.Text = "miesiąc";
            this.bt_11.UseVisualStyleBackColor = true;
            this.bt_11.Click += new System.EventHandler(this.bt_11_Click);
            // 
            // bt_10
            // 
            this.bt_10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_10.Location = new System.Drawing.Point(5, 270);
            this.bt_10.Name = "bt_10";
            this.bt_10.Size = new System.Drawing.Size(71, 23);
            this.bt_10.TabIndex = 89;
            this.bt_10.Text = "miesiąc";
            this.bt_10.UseVisualStyleBackColor = true;
            this.bt_10.Click += new System.EventHandler(this.bt_10_Click);
            // 
            // bt_9
            // 
            this.bt_9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_9.Location = new System.Drawing.Point(5, 244);
            this.bt_9.Name = "bt_9";
            this.bt_9.Size = new System.Drawing.Size(71, 23);
            this.bt_9.TabIndex = 88;
            this.bt_9.Text = "miesiąc";
            this.bt_9.UseVisualStyleBackColor = true;
            this.bt_9.Click += new System.EventHandler(this.bt_9_Click);
            // 
            // bt_8
            // 
            this.bt_8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_8.Location = new System.Drawing.Point(5, 218);
            this.bt_8.Name = "bt_8";
            this.bt_8.Size = new System.Drawing.Size(71, 23);
            this.bt_8.TabIndex = 87;
            this.bt_8.Text = "miesiąc";
            this.bt_8.UseVisualStyleBackColor = true;
            this.bt_8.Click += new System.EventHandler(this.bt_8_Click);
            // 
            // bt_7
            // 
            this.bt_7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_7.Location = new System.Drawing.Point(5, 192);
            this.bt_7.Name = "bt_7";
            this.bt_7.Size = new System.Drawing.Size(71, 23);
            this.bt_7.TabIndex = 86;
            this.bt_7.Text = "miesiąc";
            this.bt_7.UseVisualStyleBackColor = true;
            this.bt_7.Click += new System.EventHandler(this.bt_7_Click);
            // 
            // bt_rok
            // 
            this.bt_rok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_rok.Location = new System.Drawing.Point(5, 6);
            this.bt_rok.Name = "bt_rok";
            this.bt_rok.Size = new System.Drawing.Size(71, 23);
            this.bt_rok.TabIndex = 92;
            this.bt_rok.Text = "Cały rok";
            this.bt_rok.UseVisualStyleBackColor = true;
            this.bt_rok.Click += new System.EventHandler(this.bt_rok_Click);
            // 
            // frm_pod
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(729, 352);
            this.Controls.Add(this.bt_rok);
            this.Controls.Add(this.bt_12);
            this.Controls.Add(this.bt_11);
            this.Controls.Add(this.bt_10);
            this.Controls.Add(this.bt_9);
            this.Controls.Add(this.bt_8);
            this.Controls.Add(this.bt_7);
            this.Controls.Add(this.bt_6);
            this.Controls.Add(this.bt_5);
            this.Controls.Add(this.bt_4);
            this.Controls.Add(this.bt_3);
            this.Controls.Add(this.bt_2);
            this.Controls.Add(this.bt_1);
            this.Controls.Add(this.p_12);
            this.Controls.Add(this.p_11);
            this.Controls.Add(this.p_10);
            this.Controls.Add(this.p_9);
            this.Controls.Add(this.p_8);
            this.Controls.Add(this.p_7);
            this.Controls.Add(this.p_6);
            this.Controls.Add(this.p_5);
            this.Controls.Add(this.p_4);
            this.Controls.Add(this.p_3);
            this.Controls.Add(this.p_2);
            this.Controls.Add(this.p_1);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.tn_12);
            this.Controls.Add(this.tn_11);
            this.Controls.Add(this.tn_10);
            this.Controls.Add(this.tn_9);
            this.Controls.Add(this.tn_8);
            this.Controls.Add(this.tn_7);
            this.Controls.Add(this.tn_6);
            this.Controls.Add(this.tn_5);
            this.Controls.Add(this.tn_4);
            this.Controls.Add(this.tn_3);
            this.Controls.Add(this.tn_2);
            this.Controls.Add(this.tn_1);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.td_12);
            this.Controls.Add(this.td_11);
            this.Controls.Add(this.td_10);
            this.Controls.Add(this.td_9);
            this.Controls.Add(this.td_8);
            this.Controls.Add(this.td_7);
            this.Controls.Add(this.td_6);
            this.Controls.Add(this.td_5);
            this.Controls.Add(this.td_4);
            this.Controls.Add(this.td_3);
            this.Controls.Add(this.td_2);
            this.Controls.Add(this.td_1);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.tk_12);
            this.Controls.Add(this.tk_11);
            this.Controls.Add(this.tk_10);
            this.Controls.Add(this.tk_9);
            this.Controls.Add(this.tk_8);
            this.Controls.Add(this.tk_7);
            this.Controls.Add(this.tk_6);
            this.Controls.Add(this.tk_5);
            this.Controls.Add(this.tk_4);
            this.Controls.Add(this.tk_3);
            this.Controls.Add(this.tk_2);
            this.Controls.Add(this.tk_1);
            this.Controls.Add(this.tp_12);
            this.Controls.Add(this.tp_11);
            this.Controls.Add(this.tp_10);
            this.Controls.Add(this.tp_9);
            this.Controls.Add(this.tp_8);
            this.Controls.Add(this.tp_7);
            this.Controls.Add(this.tp_6);
            this.Controls.Add(this.tp_5);
            this.Controls.Add(this.tp_4);
            this.Controls.Add(this.tp_3);
            this.Controls.Add(this.tp_2);
            this.Controls.Add(this.tp_1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.bt_end);
            this.Name = "frm_pod";
            this.Text = "miesiąc";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button bt_end;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tp_1;
        private System.Windows.Forms.TextBox tp_2;
        private System.Windows.Forms.TextBox tp_3;
        private System.Windows.Forms.TextBox tp_6;
        private System.Windows.Forms.TextBox tp_5;
        private System.Windows.Forms.TextBox tp_4;
        private System.Windows.Forms.TextBox tp_12;
        private System.Windows.Forms.TextBox tp_11;
        private System.Windows.Forms.TextBox tp_10;
        private System.Windows.Forms.TextBox tp_9;
        private System.Windows.Forms.TextBox tp_8;
        private System.Windows.Forms.TextBox tp_7;
        private System.Windows.Forms.TextBox tk_12;
        private System.Windows.Forms.TextBox tk_11;
        private System.Windows.Forms.TextBox tk_10;
        private System.Windows.Forms.TextBox tk_9;
        private System.Windows.Forms.TextBox tk_8;
        private System.Windows.Forms.TextBox tk_7;
        private System.Windows.Forms.TextBox tk_6;
        private System.Windows.Forms.TextBox tk_5;
        private System.Windows.Forms.TextBox tk_4;
        private System.Windows.Forms.TextBox tk_3;
        private System.Windows.Forms.TextBox tk_2;
        private System.Windows.Forms.TextBox tk_1;
        private System.Windows.Forms.TextBox td_12;
        private System.Windows.Forms.TextBox td_11;
        private System.Windows.Forms.TextBox td_10;
        private System.Windows.Forms.TextBox td_9;
        private System.Windows.Forms.TextBox td_8;
        private System.Windows.Forms.TextBox td_7;
        private System.Windows.Forms.TextBox td_6;
        private System.Windows.Forms.TextBox td_5;
        private System.Windows.Forms.TextBox td_4;
        private System.Windows.Forms.TextBox td_3;
        private System.Windows.Forms.TextBox td_2;
        private System.Windows.Forms.TextBox td_1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox tn_12;
        private System.Windows.Forms.TextBox tn_11;
        private System.Windows.Forms.TextBox tn_10;
        private System.Windows.Forms.TextBox tn_9;
        private System.Windows.Forms.TextBox tn_8;
        private System.Windows.Forms.TextBox tn_7;
        private System.Windows.Forms.TextBox tn_6;
        private System.Windows.Forms.TextBox tn_5;
        private System.Windows.Forms.TextBox tn_4;
        private System.Windows.Forms.TextBox tn_3;
        private System.Windows.Forms.TextBox tn_2;
        private System.Windows.Forms.TextBox tn_1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox p_12;
        private System.Windows.Forms.TextBox p_11;
        private System.Windows.Forms.TextBox p_10;
        private System.Windows.Forms.TextBox p_9;
        private System.Windows.Forms.TextBox p_8;
        private System.Windows.Forms.TextBox p_7;
        private System.Windows.Forms.TextBox p_6;
        private System.Windows.Forms.TextBox p_5;
        private System.Windows.Forms.TextBox p_4;
        private System.Windows.Forms.TextBox p_3;
        private System.Windows.Forms.TextBox p_2;
        private System.Windows.Forms.TextBox p_1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button bt_1;
        private System.Windows.Forms.Button bt_2;
        private System.Windows.Forms.Button bt_3;
        private System.Windows.Forms.Button bt_6;
        private System.Windows.Forms.Button bt_5;
        private System.Windows.Forms.Button bt_4;
        private System.Windows.Forms.Button bt_12;
        private System.Windows.Forms.Button bt_11;
        private System.Windows.Forms.Button bt_10;
        private System.Windows.Forms.Button bt_9;
        private System.Windows.Forms.Button bt_8;
        private System.Windows.Forms.Button bt_7;
        private System.Windows.Forms.Button bt_rok;


    }
}
