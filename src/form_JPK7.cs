/*
 * Builds a JPK_V7 VAT file for one period from the company's register table and shows it for
 * saving. The constructor copies the company data and chooses the schema variant from the start
 * year. It then checks the monthly variant, which runs fill_JPK. fill_JPK filters the register
 * into a sales table and a purchase table whose decimal columns carry the K_ fields, then calls
 * show_tab to total them into the text boxes and gen_JPK to write the XML text into rt_jpk. The
 * recalculate link and both variant radio buttons rerun that chain. bt_save writes the rt_jpk text
 * to disk and may follow it with gen_dec; akt_rok and akt_mies hold the period for every step, and
 * tb_spr and tb_zak are replaced on each run.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Web;

namespace DORBEMEX
{
    public partial class form_JPK7 : Form
    {

        /// <summary>
        /// A semicolon-separated code list. Each list here ends with a semicolon, so Split yields a
        /// trailing empty entry, which the loops that use these lists skip by checking its length.
        /// The lists are static, so the constructor's replacement for the older schema applies to
        /// every form instance created afterwards.
        /// </summary>
        private static string kody_vat = "GTU_01;GTU_02;GTU_03;GTU_04;GTU_05;GTU_06;GTU_07;GTU_08;GTU_09;GTU_10;GTU_11;"+
                                         "GTU_12;GTU_13;WSTO_EE;IED;TP;TT_WNT;TT_D;MR_T;MR_UZ;I_42;I_63;B_SPV;B_SPV_DOSTAWA;"+
                                         "B_MPV_PROWIZJA;IMP;KorektaPodstawyOpodt;";

        /// <summary>
        /// Codes that fill_JPK adds as Int32 columns to the sales table. This list has no IMP
        /// entry; IMP belongs to the purchase list below.
        /// </summary>
        private static string kody_vats = "GTU_01;GTU_02;GTU_03;GTU_04;GTU_05;GTU_06;GTU_07;GTU_08;GTU_09;GTU_10;GTU_11;" +
                                            "GTU_12;GTU_13;WSTO_EE;IED;TP;TT_WNT;TT_D;MR_T;MR_UZ;I_42;I_63;B_SPV;B_SPV_DOSTAWA;" +
                                            "B_MPV_PROWIZJA;KorektaPodstawyOpodt;";

        /// <summary>
        /// Codes added as Int32 columns to the purchase table. Because of the trailing semicolon,
        /// the split gives one real code and one empty entry.
        /// </summary>
        private static string kody_vatz = "IMP;";

        /// <summary>
        /// Company data for the run. The constructor replaces this instance with the one passed in.
        /// Its podmiot, nip, name fields and paths drive the XML header, the save check and
        /// gen_dec.
        /// </summary>
        private dane_firmy akt_firma = new dane_firmy();
        /// <summary>
        /// The period year and month. They are used to filter the register, to name the saved file
        /// and to decide whether a declaration is allowed. The constructor sets them from the start
        /// date, and pole_data_od_ValueChanged resets them whenever the start picker changes.
        /// </summary>
        private int akt_rok;
        private int akt_mies;
        private int num_strony;
        /// <summary>
        /// Sum boxes for sales. Index i holds the total of column pola_tabs[i], so the two arrays
        /// must keep the same length and order: 28 entries, the last one pairing tb_sm with
        /// SprzedazVAT_Marza.
        /// </summary>
        private TextBox[] pola_spr;
        /// <summary>
        /// Sales boxes painted yellow; show_tab adds their values up as output VAT.
        /// </summary>
        private TextBox[] pola_sprv;
        /// <summary>
        /// Sum boxes for purchases, aligned index by index with pola_tabz: 9 entries, the last one
        /// pairing tb_zm with ZakupVAT_Marza.
        /// </summary>
        private TextBox[] pola_zak;
        /// <summary>
        /// Purchase boxes painted yellow; show_tab adds their values up as input VAT.
        /// </summary>
        private TextBox[] pola_zakv;
        /// <summary>
        /// Version text passed in by the caller and appended to the NazwaSystemu element of the XML
        /// header.
        /// </summary>
        private string prog_wer = "";
        private string[] tab_mies = {"styczeń", "luty", "marzec", "kwiecień", "maj", "czerwiec", "lipiec", "sierpień", "wrzesień", "październik", "listopad", "grudzień"};
        private string[] mies = { "Styczeń", "Luty", "Marzec", "Kwiecień", "Maj", "Czerwiec", "Lipiec", "Sierpień", "Wrzesień", "Październik", "Listopad", "Grudzień" };
        
        /// <summary>
        /// Default values that the constructor overwrites with company data before any XML is
        /// built.
        /// </summary>
        private string jpk_adr1 = "demo";
        private string jpk_adr2 = "demo";
        private string jpk_adr3 = "demo";
        private string jpk_nip = "1111111111";
        private string jpk_regon = "123456789";
        private string jpk_urzad = "1111";
        private string jpk_wojewodztwo = "";
        private string jpk_powiat = "";
        private string jpk_gmina = "";
        private string jpk_ulica = "";
        private string jpk_nrdomu = "";
        private string jpk_nrlokalu = "";
        private string jpk_miasto = "Kacze Doły";
        private string jpk_kod_pocz = "";
        private string jpk_poczta = "";
        private string jpk_email = "";
        private string jpk_telefon = "";
        private string jpk_folder_out = "c:\\temp_cv";
        private string jpk_xls = "NIE";

        /// <summary>
        /// Decimal columns of the sales table, in emission order. gen_JPK writes every entry except
        /// the last as a K_ element and writes SprzedazVAT_Marza separately.
        /// </summary>
        private string[] pola_tabs = {"k_10", "k_11", "k_12", "k_13", "k_14", "k_15", "k_16", "k_17", "k_18", "k_19", "k_20", "k_21","k_22",
                                                "k_23", "k_24", "k_25", "k_26", "k_27", "k_28", "k_29", "k_30", "k_31", "k_32", "k_33", "k_34", "k_35", "k_36", "SprzedazVAT_Marza" };


        /// <summary>
        /// Sales fields treated as tax amounts. gen_JPK adds these to the PodatekNalezny control
        /// sum and adds every other field to the net total shown in rt_info.
        /// </summary>
        private string[] pola_tabsvp = { "k_16", "k_18", "k_20", "k_24", "k_26", "k_28", "k_30", "k_33", "k_34", "k_35", "k_36" };

        /// <summary>
        /// Decimal columns of the purchase table. As on the sales side, the last entry is the
        /// margin amount, which is written outside the K_ loop.
        /// </summary>
        private string[] pola_tabz = { "k_40", "k_41", "k_42", "k_43", "k_44", "k_45", "k_46", "k_47", "ZakupVAT_Marza" };

        /// <summary>
        /// Purchase fields summed into PodatekNaliczony; the remaining fields count toward the net
        /// purchase total.
        /// </summary>
        private string[] pola_tabzvp = { "k_41", "k_43", "k_44", "k_46", "k_47" };

        /// <summary>
        /// Register and contractor tables taken from the company object. fill_JPK filters rej with
        /// DataTable.Select, and adr_a looks contractors up in t_ktr by kod.
        /// </summary>
        private DataTable rej;
        private DataTable t_ktr;

        /// <summary>
        /// Per-run result tables. fill_JPK rebuilds them from scratch, and show_tab and gen_JPK
        /// read them.
        /// </summary>
        private DataTable tb_spr = new DataTable();
        private DataTable tb_zak = new DataTable();

        private string pth_cv = "";

        /// <summary>
        /// True selects the newer schema: no tns: prefix, a default namespace and a variant 2
        /// header. The constructor sets it from the start year.
        /// </summary>
        bool to22 = true; // schemat w wariancie 2

        public form_JPK7(string vr, dane_firmy frm, DateTime start)
        {
            // The controls must exist before the arrays below capture them.
            InitializeComponent();

            int m, r;
            // These arrays are built before rb_M is checked at the end of the constructor.
            // Checking it runs fill_JPK and show_tab, which index into them.
            pola_spr = new TextBox[] { tb_10, tb_11, tb_12, tb_13, tb_14, tb_15, tb_16, tb_17, tb_18, tb_19,
                                       tb_20, tb_21, tb_22, tb_23, tb_24, tb_25, tb_26, tb_27, tb_28, tb_29,
                                       tb_30, tb_31, tb_32, tb_33, tb_34, tb_35, tb_36, tb_sm};

            pola_sprv = new TextBox[] {  tb_16, tb_18, tb_20, tb_24, tb_26, tb_28, tb_30, tb_33, tb_35, tb_36 };

            pola_zak = new TextBox[] { tb_40, tb_41, tb_42, tb_43, tb_44, tb_45, tb_46, tb_47, tb_zm };

            pola_zakv = new TextBox[] { tb_41, tb_43, tb_44, tb_45, tb_46, tb_47 };

            // Yellow marks the boxes whose values show_tab sums into the sales and purchase VAT
            // totals.
            for (int i = 0; i < pola_sprv.Length; i++)
            {
                pola_sprv[i].BackColor = Color.Yellow;
            }
            for (int i = 0; i < pola_zakv.Length; i++)
            {
                pola_zakv[i].BackColor = Color.Yellow;
            }

            prog_wer = vr;
            m = start.Month;
            r = start.Year;
            akt_mies = m;
            akt_rok = r;
            akt_firma = frm;
            // Base folder that gen_dec combines with the executable name.
            pth_cv = frm.lormeria_path;

            // The month name is indexed by m-1 because DateTime months run from 1 to 12; a start
            // month of 3 reads the third entry. The radio handlers rewrite this title later.
            this.Text = frm.nazwa + " - JPK_VAT 7 (" + mies[m-1] + " " + r.ToString() + "), LORMERIA: "+pth_cv;
            // Zero-padded period label: month 4 becomes "04" after the four-digit year. The
            // quarterly handler rewrites the label with a " K" suffix.
            lab_rok.Text = r.ToString("0000") + " - " + m.ToString("00");

            tb_jpk.Text = frm.folder_jpk;

            rej = frm.rejestr;
            t_ktr = frm.kontrah;
            // Years above the cutoff use the newer schema. This flag also decides whether the
            // static code lists are swapped below.
            to22 = r > 2021;

            jpk_adr1 = frm.nazwa;
            jpk_adr2 = "";
            jpk_adr3 = "";
            // NIP and REGON pass through np_0 before storage. gen_JPK still normalises jpk_nip
            // again with ktr_nip.
            jpk_nip = frm_main.np_0(frm.nip);
            jpk_regon = frm_main.np_0(frm.regon);
            jpk_urzad = frm.urzad;
            jpk_wojewodztwo = "";
            jpk_powiat = "";
            jpk_gmina = "";
            jpk_ulica = "";
            jpk_nrdomu = "";
            jpk_nrlokalu = "";
            jpk_miasto = "";
            jpk_kod_pocz = "";
            jpk_poczta = "";
            // Email and phone go into the Podmiot1 block. gen_JPK replaces an empty email with a
            // placeholder address.
            jpk_email = frm.email;
            jpk_telefon = frm.telefon;
            jpk_folder_out = frm.folder_jpk;
            jpk_xls = "NIE";

            // For the older schema, the static code lists are replaced with sets that include SW,
            // EE and MPP. Because the lists are static, the replacement stays for the life of the
            // process.
            if (!to22)
            {
                // wersja 1.X
                kody_vat = "GTU_01;GTU_02;GTU_03;GTU_04;GTU_05;GTU_06;GTU_07;GTU_08;GTU_09;GTU_10;GTU_11;" +
                           "GTU_12;GTU_13;SW;EE;TP;TT_WNT;TT_D;MR_T;MR_UZ;I_42;I_63;B_SPV;B_SPV_DOSTAWA;" +
                           "B_MPV_PROWIZJA;MPP;IMP;KorektaPodstawyOpodt;";
                kody_vats = "GTU_01;GTU_02;GTU_03;GTU_04;GTU_05;GTU_06;GTU_07;GTU_08;GTU_09;GTU_10;GTU_11;" +
                            "GTU_12;GTU_13;SW;EE;TP;TT_WNT;TT_D;MR_T;MR_UZ;I_42;I_63;B_SPV;B_SPV_DOSTAWA;" +
                            "B_MPV_PROWIZJA;MPP;KorektaPodstawyOpodt;";
                kody_vatz = "MPP;IMP;";
            }

            // rb_M starts unchecked, so this line fires rb_M_CheckedChanged. That handler sets
            // both pickers to the start month and runs fill_JPK, and the call on the next line
            // then runs fill_JPK a second time with the same inputs.
            rb_M.Checked = true;
            fill_JPK(rej);
        }

        /// <summary>
        /// Closes the form without saving; nothing is written to disk unless bt_save was used.
        /// </summary>
        private void bt_end_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Escape closes the form the same way bt_end does.
        /// </summary>
        private void form_JPK7_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Rebuilds the tables, totals and XML from the current checkbox and period state. ch_spr
        /// and ch_zak have no handlers of their own, so toggling them takes effect only through
        /// this link or a variant switch.
        /// </summary>
        private void lb_ref_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            fill_JPK(rej);
        }

        /// <summary>
        /// tb_cel only mirrors the chosen purpose for the user; gen_JPK reads rb_2.Checked
        /// directly. Neither purpose handler regenerates the XML, so the recalculate link is needed
        /// after switching.
        /// </summary>
        private void rb_1_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_1.Checked)
            {
                tb_cel.Text = "1";
            }
        }

        /// <summary>
        /// Same mirroring as rb_1_CheckedChanged, writing 2 for a correction.
        /// </summary>
        private void rb_2_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_2.Checked)
            {
                tb_cel.Text = "2";

            }
        }

        /// <summary>
        /// Runs on both check and uncheck of rb_M, so switching variants regenerates the XML from
        /// each handler that fires. The pickers are reset to the whole month in akt_rok and
        /// akt_mies; DaysInMonth gives 28 or 29 for February depending on the year.
        /// </summary>
        private void rb_M_CheckedChanged(object sender, EventArgs e)
        {
            // Setting this value fires pole_data_od_ValueChanged, which rereads akt_mies and
            // akt_rok from the picker. With the same month, they stay unchanged.
            pole_data_od.Value = new DateTime(akt_rok, akt_mies, 1);
            pole_data_do.Value = new DateTime(akt_rok, akt_mies, DateTime.DaysInMonth(akt_rok, akt_mies));
            this.Text = akt_firma.nazwa + " - JPK_VAT 7 (" + mies[akt_mies - 1] + " " + akt_rok.ToString() + ")";
            lab_rok.Text = akt_rok.ToString("0000") + " - " + akt_mies.ToString("00");
            
            // A declaration is offered for every monthly file, and for quarterly files only at
            // quarter ends. With rb_K checked, month 5 gives false and month 6 gives true. When
            // false, the box is cleared and disabled, so bt_save skips gen_dec.
            bool v = rb_M.Checked || (akt_mies == 3 || akt_mies == 6 || akt_mies == 9 || akt_mies == 12);
            ch_dec.Checked = v;
            ch_dec.Enabled = v;
            fill_JPK(rej);
        }

        /// <summary>
        /// Mirror of rb_M_CheckedChanged for the quarterly variant. The period stays a single
        /// month; only the title, the label suffix and the Kwartal element in gen_JPK differ.
        /// </summary>
        private void rb_K_CheckedChanged(object sender, EventArgs e)
        {
            pole_data_od.Value = new DateTime(akt_rok, akt_mies, 1);
            pole_data_do.Value = new DateTime(akt_rok, akt_mies, DateTime.DaysInMonth(akt_rok, akt_mies));
            this.Text = akt_firma.nazwa + " - JPK_VAT 7 (" + mies[akt_mies - 1] + " " + akt_rok.ToString() + ") wersja kwartalna";
            lab_rok.Text = akt_rok.ToString("0000") + " - " + akt_mies.ToString("00") + " K";

            bool v = rb_M.Checked || (akt_mies == 3 || akt_mies == 6 || akt_mies == 9 || akt_mies == 12);
            ch_dec.Checked = v;
            ch_dec.Enabled = v;
            fill_JPK(rej);

        }

        /// <summary>
        /// Keeps the shared period in step with the start picker and reapplies the declaration
        /// rule. It does not regenerate the tables; the callers that follow with fill_JPK do that.
        /// </summary>
        private void pole_data_od_ValueChanged(object sender, EventArgs e)
        {
            akt_mies = pole_data_od.Value.Month;
            akt_rok = pole_data_od.Value.Year;
            bool v = rb_M.Checked || (akt_mies == 3 || akt_mies == 6 || akt_mies == 9 || akt_mies == 12);
            ch_dec.Checked = v;
            ch_dec.Enabled = v;
        }



        /// <summary>
        /// Rebuilds tb_spr and tb_zak from the register rows of akt_rok/akt_mies, mapping each
        /// row's net and VAT buckets and flags to K_ fields, then refreshes the totals and the XML.
        /// The parameter shadows the rej field, and every caller passes the field itself.
        /// </summary>
        private void fill_JPK(DataTable rej)
        {


            // Fresh tables on each run, so the column sets follow the current code lists and rows
            // from earlier runs never accumulate.
            tb_spr = new DataTable();
            tb_spr.Columns.Add("LpSprzedazy", typeof(System.Int32));
            tb_spr.Columns.Add("KodKrajuNadaniaTIN", typeof(System.String));
            tb_spr.Columns.Add("NrKontrahenta", typeof(System.String));
            tb_spr.Columns.Add("NazwaKontrahenta", typeof(System.String));
            tb_spr.Columns.Add("DowodSprzedazy", typeof(System.String));
            tb_spr.Columns.Add("DataWystawienia", typeof(System.DateTime));
            tb_spr.Columns.Add("DataSprzedazy", typeof(System.DateTime));
            tb_spr.Columns.Add("TypDokumentu", typeof(System.String));

            for (int i = 0; i < pola_tabs.Length; i++)
            {
                tb_spr.Columns.Add(pola_tabs[i], typeof(System.Decimal));
            }
            // Each nonempty code becomes an Int32 column. The rows below leave these columns
            // DBNull; gen_JPK takes its markers from the status_VAT string instead.
            string[] t_kody = kody_vats.Split(';');

            for (int i = 0; i < t_kody.Length; i++)
            {
                if (t_kody[i].Length > 0)
                {
                    tb_spr.Columns.Add(t_kody[i], typeof(System.Int32));
                }
            }
            tb_spr.Columns.Add("status_VAT", typeof(System.String));

            // When ch_spr is unchecked, tb_spr keeps its columns but gets no rows, so the XML
            // holds an empty sales section with zero control sums.
            if (ch_spr.Checked)
            {
                // Selects the period's sales rows plus purchase rows marked unia='T' or obc='T',
                // which are also reported on the sales side. The numbers are concatenated directly
                // into the filter expression.
                string sel = "(typ_rej='S' AND rok="+akt_rok.ToString()+" AND miesiac="+akt_mies.ToString()+")";
                sel += " OR (typ_rej='Z' AND rok=" + akt_rok.ToString() + " AND miesiac=" + akt_mies.ToString() + " AND (unia='T' OR obc='T'))";
                DataRow[] row_tab = rej.Select(sel);
                // CopyToDataTable throws on an empty array, hence the length check.
                if (row_tab.Length > 0)
                {
                    DataTable rej_f = row_tab.CopyToDataTable();

                    for (int i = 0; i < rej_f.Rows.Count; i++)
                    {
                        DataRow row1 = rej_f.Rows[i];
                        string t_rej = row1["typ_rej"].ToString();
                        DateTime dt = Convert.ToDateTime(row1["data"]);
                        string dk = row1["dokument"].ToString();
                        DateTime zd = Convert.ToDateTime(row1["z_dnia"]);
                        int kontrah = Convert.ToInt32(row1["kontrahent"]);
                        string nip = frm_main.np_0(row1["nip"].ToString());
                        // adr_a returns an empty string when the contractor code is not in t_ktr.
                        // The country falls back to PL only when the contractor exists with a
                        // blank kraj.
                        string nr_ktr = adr_a(kontrah, "N");
                        string kraj_ktr = adr_a(kontrah, "K");
                        decimal wart_b = Convert.ToDecimal(row1["brutto"]);
                        decimal n_23 = Convert.ToDecimal(row1["netto_23"]);
                        decimal n_22 = Convert.ToDecimal(row1["netto_22"]);
                        decimal n_8 = Convert.ToDecimal(row1["netto_8"]);
                        decimal n_7 = Convert.ToDecimal(row1["netto_7"]);
                        decimal n_5 = Convert.ToDecimal(row1["netto_5"]);
                        decimal n_0 = Convert.ToDecimal(row1["netto_0"]);
                        decimal n_zw = Convert.ToDecimal(row1["netto_zw"]);
                        decimal n_np = Convert.ToDecimal(row1["netto_np"]);
                        decimal v_23 = Convert.ToDecimal(row1["vat_23"]);
                        decimal v_22 = Convert.ToDecimal(row1["vat_22"]);
                        decimal v_8 = Convert.ToDecimal(row1["vat_8"]);
                        decimal v_7 = Convert.ToDecimal(row1["vat_7"]);
                        decimal v_5 = Convert.ToDecimal(row1["vat_5"]);

                        // suma_n covers all eight net buckets, including exempt, zero-rated and
                        // out-of-scope amounts; suma_v covers the five VAT buckets.
                        decimal suma_n = n_23 + n_22 + n_8 + n_7 + n_5 + n_0 + n_zw + n_np;
                        decimal suma_v = v_23 + v_22 + v_8 + v_7 + v_5;

                        // The other flags are normalised to T or N. unia keeps its raw value
                        // because E, T and U each select different fields.
                        string u = row1["unia"].ToString();
                        string s = ((row1["usl"].ToString() == "T") ? "T" : "N");
                        string p = ((row1["poj"].ToString() == "T") ? "T" : "N");
                        string e = ((row1["est"].ToString() == "T") ? "T" : "N");
                        string m = ((row1["mar"].ToString() == "T") ? "T" : "N");
                        string c = ((row1["obc"].ToString() == "T") ? "T" : "N");

                        // These booleans pick target fields: E routes zero-rated net to K_22, T or
                        // U route it to K_21 and the out-of-scope net to K_12, purchase rows with
                        // T move rated amounts to K_23/K_24, and obc moves them to K_31..K_33.
                        bool k33 = u == "E";

                        bool k34 = u == "T" || u == "U";

                        bool k35 = u == "T" && t_rej == "Z";

                        bool k29 = u == "T" && s == "T";

                        bool k24 = c == "T";

                        bool k25 = c == "T" && t_rej == "Z";

                        bool k36 = m == "T";

                        bool k26 = e == "T";

                        // Margin amount: when mar is T, the whole net sum goes to
                        // SprzedazVAT_Marza; otherwise it is 0.
                        decimal k27 = 0;

                        if (k36)
                        {
                            k27 = suma_n;
                        }

                        string status_vat = row1["status_vat"].ToString();

                        System.Data.DataRow ddr = tb_spr.NewRow();
                        // status_VAT carries the semicolon-separated codes that gen_JPK turns into
                        // TypDokumentu and marker elements.
                        ddr["status_VAT"] = status_vat;
                        ddr["KodKrajuNadaniaTIN"] = kraj_ktr;
                        ddr["NrKontrahenta"] = nip;
                        ddr["NazwaKontrahenta"] = nr_ktr;
                        ddr["DowodSprzedazy"] = dk;
                        ddr["DataWystawienia"] = zd;
                        ddr["DataSprzedazy"] = dt;

                        // Example: a plain sales row with netto_23=1000, vat_23=230, netto_8=200
                        // and vat_8=16 gives K_19=1000, K_20=230, K_17=200 and K_18=16. The 22 and
                        // 7 buckets are folded into the 23 and 8 fields.
                        ddr["k_10"] = n_zw;
                        ddr["k_11"] = ((k33 || u == "T" || u == "U") ? n_np : 0);
                        ddr["k_12"] = ((k34) ? n_np : 0);
                        ddr["k_13"] = ((!(k33 || k34)) ? n_0 : 0);
                        ddr["k_14"] = ((false) ? n_0 : 0);
                        // K_15..K_20 are zeroed for purchase rows pulled in by unia T or obc T, so
                        // their rated amounts appear only in the reverse-charge fields below.
                        ddr["k_15"] = ((!(k35 || k25)) ? n_5 : 0);
                        ddr["k_16"] = ((!(k35 || k25)) ? v_5 : 0);
                        ddr["k_17"] = ((!(k35 || k25)) ? n_8 + n_7 : 0);
                        ddr["k_18"] = ((!(k35 || k25)) ? v_8 + v_7: 0);
                        ddr["k_19"] = ((!(k35 || k25)) ? n_23 + n_22 : 0);
                        ddr["k_20"] = ((!(k35 || k25)) ? v_23+v_22 : 0);
                        ddr["k_21"] = ((k34) ? n_0 : 0);
                        ddr["k_22"] = ((k33) ? n_0 : 0);
                        // Example: a purchase row with unia='T', netto_23=100 and vat_23=23 gives
                        // K_19=0, K_20=0, K_23=100 and K_24=23.
                        ddr["k_23"] = ((k35) ? n_5+n_8+n_7+n_23+n_22 : 0);
                        ddr["k_24"] = ((k35) ? v_5+v_8+v_7+v_23+v_22 : 0);
                        ddr["k_25"] = 0;
                        ddr["k_26"] = 0;
                        ddr["k_27"] = 0;
                        ddr["k_28"] = 0;
                        ddr["k_29"] = ((k29) ? n_5 + n_8 + n_7 + n_23 + n_22 : 0);
                        ddr["k_30"] = ((k29) ? v_5 + v_8 + v_7 + v_23 + v_22 : 0);
                        ddr["k_31"] = ((k24) ? n_np : 0);
                        ddr["k_32"] = ((k24) ? n_5 + n_8 + n_7 + n_23 + n_22 : 0);
                        ddr["k_33"] = ((k24) ? v_5 + v_8 + v_7 + v_23 + v_22 : 0);
                        ddr["k_34"] = 0;
                        ddr["k_35"] = 0;
                        ddr["k_36"] = 0;
                        ddr["SprzedazVAT_Marza"] = k27;
                        ddr["status_VAT"] = status_vat;

                        tb_spr.Rows.Add(ddr);

                    }
                }

            }


            // The purchase table is rebuilt the same way, with supplier columns and the pola_tabz
            // fields.
            tb_zak = new DataTable();


            tb_zak.Columns.Add("LpZakupu", typeof(System.Int32));
            tb_zak.Columns.Add("KodKrajuNadaniaTIN", typeof(System.String));
            tb_zak.Columns.Add("NrDostawcy", typeof(System.String));
            tb_zak.Columns.Add("NazwaDostawcy", typeof(System.String));
            tb_zak.Columns.Add("DowodZakupu", typeof(System.String));
            tb_zak.Columns.Add("DataZakupu", typeof(System.DateTime));
            tb_zak.Columns.Add("DataWplywu", typeof(System.DateTime));
            tb_zak.Columns.Add("DokumentZakupu", typeof(System.String));
            for (int i = 0; i < pola_tabz.Length; i++)
            {
                tb_zak.Columns.Add(pola_tabz[i], typeof(System.Decimal));
            }

            t_kody = kody_vatz.Split(';');

            for (int i = 0; i < t_kody.Length; i++)
            {
                if (t_kody[i].Length > 0)
                {
                    tb_zak.Columns.Add(t_kody[i], typeof(System.Int32));
                }

            }
            tb_zak.Columns.Add("status_VAT", typeof(System.String));

            // Only the period's purchase rows are selected here. Rows with unia or obc set were
            // also copied to the sales side above.
            if (ch_zak.Checked)
            {
                string sel = "typ_rej='Z' AND rok=" + akt_rok.ToString() + " AND miesiac=" + akt_mies.ToString();
                DataRow[] row_tab = rej.Select(sel);
                if (row_tab.Length > 0)
                {

                    DataTable rej_f = row_tab.CopyToDataTable();

                    for (int i = 0; i < rej_f.Rows.Count; i++)
                    {
                        DataRow row1 = rej_f.Rows[i];

                        DateTime dt = Convert.ToDateTime(row1["data"]);
                        string dk = row1["dokument"].ToString();
                        DateTime zd = Convert.ToDateTime(row1["z_dnia"]);
                        int kontrah = Convert.ToInt32(row1["kontrahent"]);
                        string nip = frm_main.np_0(row1["nip"].ToString());
                        string nr_ktr = adr_a(kontrah, "N");
                        string kraj_ktr = adr_a(kontrah, "K");
                        decimal wart_b = Convert.ToDecimal(row1["brutto"]);

                        decimal n_23 = Convert.ToDecimal(row1["netto_23"]);
                        decimal n_22 = Convert.ToDecimal(row1["netto_22"]);
                        decimal n_8 = Convert.ToDecimal(row1["netto_8"]);
                        decimal n_7 = Convert.ToDecimal(row1["netto_7"]);
                        decimal n_5 = Convert.ToDecimal(row1["netto_5"]);
                        decimal n_0 = Convert.ToDecimal(row1["netto_0"]);
                        decimal n_zw = Convert.ToDecimal(row1["netto_zw"]);
                        decimal n_np = Convert.ToDecimal(row1["netto_np"]);
                        decimal v_23 = Convert.ToDecimal(row1["vat_23"]);
                        decimal v_22 = Convert.ToDecimal(row1["vat_22"]);
                        decimal v_8 = Convert.ToDecimal(row1["vat_8"]);
                        decimal v_7 = Convert.ToDecimal(row1["vat_7"]);
                        decimal v_5 = Convert.ToDecimal(row1["vat_5"]);

                        decimal suma_n = n_23 + n_22 + n_8 + n_7 + n_5 + n_0 + n_zw + n_np;
                        decimal suma_v = v_23 + v_22 + v_8 + v_7 + v_5;

                        string u = row1["unia"].ToString();
                        string s = ((row1["usl"].ToString() == "T") ? "T" : "N");
                        string p = ((row1["poj"].ToString() == "T") ? "T" : "N");

                        string e = ((row1["est"].ToString() == "T") ? "T" : "N");
                        string m = ((row1["mar"].ToString() == "T") ? "T" : "N");
                        string c = ((row1["obc"].ToString() == "T") ? "T" : "N");

                        bool k40 = u == "T" || u == "U"; // trójkątna i nabycie unijne
                        bool k41 = u == "E";

                        bool k42 = u == "T" && s == "T";

                        bool k44 = c == "T";                // odwrotne obciążenie

                        bool k45 = m == "T";                // procedura szczególna

                        bool k43 = e == "T";

                        // DataTable column lookup by name is case-insensitive, so status_VAT here
                        // and status_vat on the sales side reach the same register column.
                        string status_vat = row1["status_VAT"].ToString();
                        int ndx;

                        // A status containing EST marks the row for K_40/K_41 just as est='T'
                        // does. Contains matches the text anywhere in the string.
                        ndx = status_vat.Contains("EST") ? 1 : 0;
                        if (ndx == 1)
                        {
                            k43 = true;
                        }

                        System.Data.DataRow ddr = tb_zak.NewRow();
                        ddr["status_VAT"] = status_vat;
                        ddr["KodKrajuNadaniaTIN"] = kraj_ktr;
                        ddr["NrDostawcy"] = nip;
                        ddr["NazwaDostawcy"] = nr_ktr;
                        ddr["DowodZakupu"] = dk;
                        ddr["DataZakupu"] = zd;
                        ddr["DataWplywu"] = dt;
                        // Example: netto_23=500 and vat_23=115, with est N and no EST in the
                        // status, give K_42=500, K_43=115 and K_40=K_41=0. With EST, the same
                        // values go to K_40/K_41 instead. Both branches take all eight net
                        // buckets.
                        ddr["k_40"] = ((k43) ? n_23 + n_22 + n_8 + n_7 + n_5 + n_0 + n_zw + n_np : 0);
                        ddr["k_41"] = ((k43) ? v_23 + v_22 + v_8 + v_7 + v_5 : 0);
                        ddr["k_42"] = ( (k43) ? 0 : n_23+n_22+n_8+n_7+n_5+n_0+n_zw+n_np);
                        ddr["k_43"] = ( (k43) ? 0 : v_23+v_22+v_8+v_7+v_5);
                        ddr["k_44"] = ((k44) ? 0 : 0);
                        ddr["k_45"] = ((k45) ? 0 : 0);
                        ddr["k_46"] = ((k41) ? 0 : 0);
                        ddr["k_47"] = ((k41) ? 0 : 0);
                        // Same margin rule as on the sales side: the whole net sum goes here when
                        // mar is T.
                        ddr["ZakupVAT_Marza"] = ((m == "T") ? suma_n : 0);

                        tb_zak.Rows.Add(ddr);

                    }

                }
            }

            // show_tab must run after both tables are filled. gen_JPK reads the same tables and
            // the pickers, so the pickers must already hold the period.
            show_tab();
            gen_JPK();

        }

        /// <summary>
        /// Looks up a contractor by numeric code and returns one detail. N gives the two name parts
        /// joined by a space, A gives postal code, city and street, and K gives the country code,
        /// with PL when blank. It returns an empty string for a missing contractor or any other
        /// selector.
        /// </summary>
        string adr_a(int ktr,string tp)
        {
            string v = "";
            // kod is compared numerically in the filter, and only the first match is used.
            DataRow[] r1 = t_ktr.Select("kod="+ktr.ToString());
            if (r1.Length > 0)
            {
                DataRow r2 = r1[0];
                switch (tp)
                {

                    case "N":
                        // Each part is trimmed before joining, so an empty second part leaves a
                        // trailing space: "ABC" and "" give "ABC ".
                        v = r2["nazwa_1"].ToString().Trim() + " " + r2["nazwa_2"].ToString().Trim();
                        break;
                    case "A":
                        v = r2["kod_p"].ToString().Trim() + " " + r2["miasto"].ToString().Trim() + " " + r2["adres"].ToString().Trim();
                        break;
                    case "K":
                        v = r2["kraj"].ToString().Trim();
                        if (v.Length == 0)
                        {
                            v = "PL";
                        }
                        break;
                }
            }
            return v;
        }

        /// <summary>
        /// Totals each K_ column of both tables into its text box and derives sales VAT, purchase
        /// VAT and their difference. The running totals live in the boxes themselves: each step
        /// parses the box text with spaces removed, adds the row value and writes the result back
        /// formatted.
        /// </summary>
        void show_tab()
        {
            DataTable spr = tb_spr;
            DataTable zak = tb_zak;

            for (int i = 0; i < pola_spr.Length; i++)
            {
                // Reset to 0 so that the parse below starts from a number; the yellow VAT boxes
                // are among these.
                pola_spr[i].Text = "0";
            }

            decimal sm_spr_v=0;

            int ds = spr.Rows.Count;
            tb_s_lp.Text = ds.ToString();

            pgb1.Minimum = 0;
            // The bar runs from 0 to the row count, and Value reaches only count-1 before the bar
            // is hidden.
            pgb1.Maximum = ds;
            pgb1.Visible = true;


            for (int co =0 ;co < spr.Rows.Count ;co ++)
                {
                pgb1.Value = co;
                DataRow r1 = spr.Rows[co];
                for (int i = 0; i < pola_tabs.Length; i++)
                {
                    // The format "### ### ##0.00" groups digits with spaces, so 1234567.5 becomes
                    // "1 234 567.50", with the current culture's decimal separator. The spaces are
                    // stripped before parsing, and both the format and the parse use the current
                    // culture.
                    decimal wp = Convert.ToDecimal(pola_spr[i].Text.Replace(" ", ""));
                    
                    decimal ns = 0;
                    if (r1[pola_tabs[i]] != null)
                    {
                        ns = Convert.ToDecimal(r1[pola_tabs[i]]);
                    }
                    pola_spr[i].Text = (wp + ns).ToString("### ### ##0.00");
                    pola_spr[i].Refresh();
                }

            }
            pgb1.Visible = false;

            // Output VAT is the sum of the yellow sales boxes; a box that fails to parse counts as
            // 0.
            for (int i = 0; i < pola_sprv.Length; i++)
            {
                decimal wp = 0;
                try
                {
                    wp = Convert.ToDecimal(pola_sprv[i].Text.Replace(" ", ""));
                }
                catch
                {

                }
                sm_spr_v += wp;
            }
            // Plain two-decimal format without grouping, since this box is never reparsed.
            tb_s_vat.Text = sm_spr_v.ToString("#0.00");

            //////// zakupy

            for (int i = 0; i < pola_zak.Length; i++)
            {
                pola_zak[i].Text = "0";
            }

            decimal sm_zak_v = 0;

            int dz = zak.Rows.Count;
            tb_z_lp.Text = dz.ToString();

            pgb1.Minimum = 0;
            pgb1.Maximum = dz;
            pgb1.Visible = true;

            for (int co = 0; co < zak.Rows.Count; co++)
            {
                pgb1.Value = co;
                DataRow r1 = zak.Rows[co];
                for (int i = 0; i < pola_tabz.Length; i++)
                {
                    decimal wp = Convert.ToDecimal(pola_zak[i].Text.Replace(" ", ""));
                    
                    decimal ns = 0;
                    if (r1[pola_tabz[i]] != null)
                    {
                        // A value that cannot be converted shows the column name in a message box
                        // and adds 0 for that row.
                        try
                        {
                            ns = Convert.ToDecimal(r1[pola_tabz[i]]);
                        }
                        catch
                        {
                            MessageBox.Show(pola_tabz[i]);
                        }
                    }
                    pola_zak[i].Text = (wp + ns).ToString("### ### ##0.00");
                    pola_zak[i].Refresh();
                }

            }
            pgb1.Visible = false;

            for (int i = 0; i < pola_zakv.Length; i++)
            {
                decimal wp = 0;
                try
                {
                    wp = Convert.ToDecimal(pola_zakv[i].Text.Replace(" ", ""));
                }
                catch
                {

                }
                sm_zak_v += wp;
            }
            // Purchase VAT total. tb_vat then shows sales VAT minus purchase VAT, for example
            // 230.00 - 115.00 = 115.00; the result is negative when input VAT is larger.
            tb_z_vat.Text = sm_zak_v.ToString("#0.00");

            ///
            /// wyliczam wynik
            ///

            tb_vat.Text = (sm_spr_v - sm_zak_v).ToString("#0.00");

        }

        /// <summary>
        /// Normalises a tax number by removing hyphens and spaces; anything shorter than 10
        /// characters becomes "brak". Example: "111-222-33-44" becomes "1112223344", and "12-34"
        /// becomes "brak". Longer values, such as a number with a country prefix, pass through
        /// unchanged.
        /// </summary>
        string ktr_nip(string np)
        {
           string v = np.Replace("-", "").Replace(" ", "").Trim();
            if (v.Length < 10)
            {
                v = "brak";
            }
            return v;
        }

        /// <summary>
        /// Writes the whole JPK_V7 XML as text into rt_jpk from tb_spr and tb_zak. The order is
        /// header, taxpayer block, optional declaration, sales rows with a control block, then
        /// purchase rows with a control block. Amounts use a dot separator, and dates use
        /// ToShortDateString.
        /// </summary>
        void gen_JPK()
        {
            DataTable spr = tb_spr;
            DataTable zak = tb_zak;

            // The period month and year come from the start picker, not from akt_mies, so the
            // pickers must be set before this runs.
            int m = pole_data_od.Value.Month; 

            DateTime dt1 = pole_data_od.Value;

            // CelZlozenia is 1 for a first filing and 2 when rb_2 is checked.
            string cel_zlozenia = "1";
            if (rb_2.Checked)
            {
                cel_zlozenia = "2";
            }
            string gn = "";
            string gt = "";
            // Sales and purchase fields in these lists are written even when zero; all other
            // fields appear only when nonzero. Matching uses Contains on this text.
            string wer_k = "K_15,K_16,K_17,K_18,K_19,K_20,K_23,K_24,K_25,K_26,K_27,K_28,K_29,K_30,K_31,K_32";
            string wer_kp = "K_40,K_41,K_42,K_43";


            string[] t_kody;

            string ent = "\r\n";
            // Namespace prefix for every element name built below. It is empty for the newer
            // schema, which declares a default namespace instead.
            string ctns = "tns:";
            if (to22)
            {
                ctns = ""; // wersja 22
            }


            StringBuilder sb = new StringBuilder();
            string tb = "\t\t\t";
            sb.Append(@"<?xml version=""1.0"" encoding=""UTF-8""?>").Append(ent);
            // Root element. The newer schema uses a default namespace whose form number differs
            // between monthly and quarterly files; the older schema uses the tns prefix. Each
            // namespace must match the schema version written in the header below.
            if (to22)
            {
                sb.Append("<JPK ");
                sb.Append("xmlns:etd=\"http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/08/eD/DefinicjeTypy/\" ");
                sb.Append("xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" ");
                if (rb_M.Checked)
                {
                    sb.Append("xmlns=\"http://crd.gov.pl/wzor/2021/12/27/11148/\" ");
                }
                else
                {
                    sb.Append("xmlns=\"http://crd.gov.pl/wzor/2021/12/27/11149/\" ");
                }

                sb.Append(">").Append(ent);
            }
            else
            {
                if (rb_M.Checked)
                {
                    sb.Append(@"<tns:JPK xmlns:etd=""http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/03/11/eD/DefinicjeTypy/"" ");
                    sb.Append(@"xmlns:tns=""http://crd.gov.pl/wzor/2020/05/08/9393/"" ");
                    sb.Append(@"xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"">").Append(ent);
                }
                else
                {
                    sb.Append(@"<tns:JPK xmlns:etd=""http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/03/11/eD/DefinicjeTypy/"" ");
                    sb.Append(@"xmlns:tns=""http://crd.gov.pl/wzor/2020/05/08/9394/"" ");
                    sb.Append(@"xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"">").Append(ent);
                }
            }

            // Header elements follow the same prefix rule as the root.
            sb.Append("\t<" + ctns + "Naglowek>").Append(ent);
            if (to22)
            {
                if (rb_M.Checked)
                {
                    sb.Append("\t\t<KodFormularza kodSystemowy=\"JPK_V7M (2)\" wersjaSchemy=\"1-0E\">JPK_VAT</KodFormularza>").Append(ent);
                }
                else
                {
                    sb.Append("\t\t<KodFormularza kodSystemowy=\"JPK_V7K (2)\" wersjaSchemy=\"1-0E\">JPK_VAT</KodFormularza>").Append(ent);
                }
                sb.Append("\t\t<WariantFormularza>2</WariantFormularza>").Append(ent);
            }
            else
            {
                if (rb_M.Checked)
                {
                    sb.Append("\t\t<" + ctns + "KodFormularza kodSystemowy=\"JPK_V7M (1)\" wersjaSchemy=\"1-2E\">JPK_VAT</" + ctns + "KodFormularza>").Append(ent);
                }
                else
                {
                    sb.Append("\t\t<" + ctns + "KodFormularza kodSystemowy=\"JPK_V7K (1)\" wersjaSchemy=\"1-2E\">JPK_VAT</" + ctns + "KodFormularza>").Append(ent);
                }
                sb.Append("\t\t<" + ctns + "WariantFormularza>1</" + ctns + "WariantFormularza>").Append(ent);
            }
            // Creation time in UTC, with a literal Z suffix.
            sb.Append("\t\t<" + ctns + "DataWytworzeniaJPK>" + DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ssZ") + "</"+ctns+"DataWytworzeniaJPK>").Append(ent);
            sb.Append("\t\t<" + ctns + "NazwaSystemu>DORBEMEX " + prog_wer + "</" + ctns + "NazwaSystemu>").Append(ent);
            sb.Append("\t\t<" + ctns + "CelZlozenia poz=\"P_7\">" + cel_zlozenia + "</" + ctns + "CelZlozenia>").Append(ent);
            sb.Append("\t\t<" + ctns + "KodUrzedu>" + jpk_urzad + "</" + ctns + "KodUrzedu>").Append(ent);
            // Rok and Miesiac come from the start picker; for a quarterly file this is still the
            // single month picked.
            sb.Append("\t\t<" + ctns + "Rok>" + dt1.Year.ToString() + "</" + ctns + "Rok>").Append(ent);
            sb.Append("\t\t<" + ctns + "Miesiac>" + dt1.Month.ToString() + "</" + ctns + "Miesiac>").Append(ent);
            sb.Append("\t</" + ctns + "Naglowek>").Append(ent);

            // Podmiot

            sb.Append("\t<" + ctns + "Podmiot1 rola=\"Podatnik\">").Append(ent);

            // An invalid NIP is written as "brak" here. bt_save refuses to save when ktr_nip of
            // the company NIP is not exactly 10 characters.
            string d1 = ktr_nip(jpk_nip);
            // Any podmiot other than F is reported as a non-natural person with a full name. F
            // switches to first name, surname and birth date, written with the etd prefix in both
            // schema variants.
            if (!(akt_firma.podmiot == "F"))
            {
                sb.Append("\t\t<" + ctns + "OsobaNiefizyczna>").Append(ent);
                sb.Append("\t\t\t<" + ctns + "NIP>" + d1 + "</" + ctns + "NIP>").Append(ent);
                sb.Append("\t\t\t<" + ctns + "PelnaNazwa>" + HttpUtility.HtmlEncode(jpk_adr1) + "</"+ctns+"PelnaNazwa>").Append(ent);
                // An empty email is replaced by a placeholder, and the field keeps it for later
                // runs. The phone element is optional and omitted when empty.
                if (jpk_email.Length == 0)
                {
                    jpk_email = "brak@adresu.pl";
                }
                sb.Append("\t\t\t<" + ctns + "Email>" + HttpUtility.HtmlEncode(jpk_email )+ "</" + ctns + "Email>").Append(ent);
                if (jpk_telefon.Length > 0)
                {
                    sb.Append("\t\t\t<" + ctns + "Telefon>" + HttpUtility.HtmlEncode(jpk_telefon) + "</"+ctns+"Telefon>").Append(ent);
                }
                sb.Append("\t\t</" + ctns + "OsobaNiefizyczna>").Append(ent);

            }
            else
            {
                sb.Append("\t\t<" + ctns + "OsobaFizyczna>").Append(ent);
                sb.Append("\t\t\t<etd:NIP>" + d1 + "</etd:NIP>").Append(ent);
                sb.Append("\t\t\t<etd:ImiePierwsze>" + HttpUtility.HtmlEncode(akt_firma.imie) + "</etd:ImiePierwsze>").Append(ent);
                sb.Append("\t\t\t<etd:Nazwisko>" + HttpUtility.HtmlEncode(akt_firma.nazwisko) + "</etd:Nazwisko>").Append(ent);
                sb.Append("\t\t\t<etd:DataUrodzenia>" + HttpUtility.HtmlEncode(akt_firma.data_ur) + "</etd:DataUrodzenia>").Append(ent);
                if (jpk_email.Length == 0)
                {
                    jpk_email = "brak@adresu.pl";
                }
                sb.Append("\t\t\t<" + ctns + "Email>" + HttpUtility.HtmlEncode(jpk_email) + "</" + ctns + "Email>").Append(ent);
                if (jpk_telefon.Length > 0)
                {
                    sb.Append("\t\t\t<" + ctns + "Telefon>" + HttpUtility.HtmlEncode(jpk_telefon) + "</" + ctns + "Telefon>").Append(ent);
                }
                sb.Append("\t\t</" + ctns + "OsobaFizyczna>").Append(ent);
            }
            sb.Append("\t</" + ctns + "Podmiot1>").Append(ent);

            // SPRZEDAZ

            DateTime dna = DateTime.Now.Date;
            DateTime dnb = DateTime.Now.Date;
            // The Deklaracja block is included for every monthly file, and for quarterly files
            // only in months 3, 6, 9 and 12. This is the same rule that enables ch_dec.
            if (rb_M.Checked || (m == 3 || m == 6 || m == 9 || m == 12))
            {
                sb.Append("\t<" + ctns + "Deklaracja>").Append(ent);
                sb.Append("\t\t<" + ctns + "Naglowek>").Append(ent);
                if (rb_M.Checked)
                {
                    if (to22)
                    {
                        sb.Append(tb + "<KodFormularzaDekl kodSystemowy=\"VAT-7 (22)\" kodPodatku=\"VAT\" rodzajZobowiazania=\"Z\" wersjaSchemy=\"1-0E\">VAT-7</KodFormularzaDekl>").Append(ent);
                        sb.Append(tb + "<WariantFormularzaDekl>22</WariantFormularzaDekl>").Append(ent);
                    }
                    else
                    {
                        sb.Append("\t\t\t<" + ctns + "KodFormularzaDekl kodSystemowy=\"VAT-7 (21)\" kodPodatku=\"VAT\" rodzajZobowiazania=\"Z\" wersjaSchemy=\"1-2E\">VAT-7</" + ctns + "KodFormularzaDekl>").Append(ent);
                        sb.Append("\t\t\t<" + ctns + "WariantFormularzaDekl>21</" + ctns + "WariantFormularzaDekl>").Append(ent);
                    }
                }
                else
                {
                    if (to22)
                    {
                        sb.Append(tb + "<KodFormularzaDekl kodSystemowy=\"VAT-7K (16)\" kodPodatku=\"VAT\" rodzajZobowiazania=\"Z\" wersjaSchemy=\"1-0E\">VAT-7K</KodFormularzaDekl>").Append(ent);
                        sb.Append(tb + "<WariantFormularzaDekl>16</WariantFormularzaDekl>").Append(ent);
                    }
                    else
                    {
                        sb.Append("\t\t\t<" + ctns + "KodFormularzaDekl kodSystemowy=\"VAT-7K (15)\" kodPodatku=\"VAT\" rodzajZobowiazania=\"Z\" wersjaSchemy=\"1-2E\">VAT-7K</" + ctns + "KodFormularzaDekl>").Append(ent);
                        sb.Append("\t\t\t<" + ctns + "WariantFormularzaDekl>15</" + ctns + "WariantFormularzaDekl>").Append(ent);
                    }
                    // Quarter from month: 1-3 gives 1, 4-6 gives 2, 7-9 gives 3 and 10-12 gives 4.
                    // For example, month 6 gives 2.
                    int qk = (m < 4) ? 1 : (m < 7) ? 2 : (m < 10) ? 3 : 4;
                    sb.Append("\t\t\t<" + ctns + "Kwartal>" + qk.ToString() + "</" + ctns + "Kwartal>").Append(ent);
                }

                sb.Append("\t\t</" + ctns + "Naglowek>").Append(ent);

                sb.Append("\t\t<" + ctns + "PozycjeSzczegolowe>").Append(ent);
                // The detail section carries fixed zeros for P_38 and P_51 rather than totals from
                // show_tab.
                sb.Append("\t\t\t<" + ctns + "P_38>0</" + ctns + "P_38>").Append(ent);
                sb.Append("\t\t\t<" + ctns + "P_51>0</" + ctns + "P_51>").Append(ent);
                sb.Append("\t\t</" + ctns + "PozycjeSzczegolowe>").Append(ent);

                sb.Append("\t</" + ctns + "Deklaracja>").Append(ent);
            }
            sb.Append("\t<" + ctns + "Ewidencja>").Append(ent);

            // sz_lp numbers the rows for LpSprzedazy and gives the control count; wspr_nv collects
            // tax fields and wspr_nn collects the rest.
            int sz_lp = 0;
            decimal wspr_nn = 0, wspr_nv = 0;

            pgb1.Minimum = 0;
            pgb1.Maximum = spr.Rows.Count;
            pgb1.Visible = true;

            for (int i = 0; i < spr.Rows.Count; i++)
                {
                pgb1.Value = i;
                DataRow r1 = spr.Rows[i];
                sb.Append("\t<" + ctns + "SprzedazWiersz>").Append(ent);
                sz_lp++;
                sb.Append("\t\t<" + ctns + "LpSprzedazy>" + sz_lp.ToString() + "</" + ctns + "LpSprzedazy>").Append(ent);
                // Country element: it defaults to PL if reading the column fails, maps "br" to PL,
                // and is written only for a two-letter value. A contractor missing from t_ktr
                // (empty string) therefore gets no element.
                string kr_tin = "PL";
                try
                {
                    kr_tin = r1["KodKrajuNadaniaTIN"].ToString();
                }
                catch
                {
                }
                if (kr_tin == "br")
                {
                    kr_tin = "PL";
                }
                if (kr_tin.Length == 2)
                {
                    sb.Append("\t\t<" + ctns + "KodKrajuNadaniaTIN>" + kr_tin + "</" + ctns + "KodKrajuNadaniaTIN>").Append(ent);
                }
                // NrKontrahenta is normalised by ktr_nip, so short numbers appear as "brak". Names
                // and document numbers are HTML-encoded to escape XML special characters, and
                // blank ones are written as "brak".
                sb.Append("\t\t<" + ctns + "NrKontrahenta>" + ktr_nip(r1["NrKontrahenta"].ToString()) + "</" + ctns + "NrKontrahenta>").Append(ent);
                gn = HttpUtility.HtmlEncode(r1["NazwaKontrahenta"].ToString());
                sb.Append("\t\t<" + ctns + "NazwaKontrahenta>" + ((gn.Trim().Length>0) ? gn : "brak") + "</" + ctns + "NazwaKontrahenta>").Append(ent);
                gt = HttpUtility.HtmlEncode(r1["DowodSprzedazy"].ToString());
                sb.Append("\t\t<" + ctns + "DowodSprzedazy>" + ((gt.Trim().Length > 0) ? gt : "brak") + "</" + ctns + "DowodSprzedazy>").Append(ent);
                // DataWystawienia is written when the column converts. DataSprzedazy is written
                // only when it converts to a different day; on failure it is treated as equal to
                // the issue date. A failed issue date also skips the sale date.
                bool b1 = true;
                try
                {
                    dna = Convert.ToDateTime(r1["DataWystawienia"]);

                }
                catch
                {
                    b1 = false;
                }
                if (b1)
                {
                    sb.Append("\t\t<" + ctns + "DataWystawienia>" + dna.ToShortDateString() + "</" + ctns + "DataWystawienia>").Append(ent);
                    try
                    {
                        dnb = Convert.ToDateTime(r1["DataSprzedazy"]);

                    }
                    catch
                    {
                        dnb = dna;

                    }
                    if (dna.Date != dnb.Date)
                    {
                        sb.Append("\t\t<" + ctns + "DataSprzedazy>" + dnb.ToShortDateString() + "</" + ctns + "DataSprzedazy>").Append(ent);
                    }
                }

                // The row's status codes decide TypDokumentu: RO wins over FP when both match with
                // Contains. Every other nonempty code is written as a marker element with value 1.
                // Example: "GTU_01;FP;" gives TypDokumentu FP and a GTU_01 element holding 1.
                kody_vats = r1["status_VAT"].ToString();
                string p1 = (kody_vats.Contains("RO")) ? "RO" : ((kody_vats.Contains("FP")) ? "FP" : "");

                if (p1.Length > 0)
                {
                    sb.Append("\t\t<" + ctns + "TypDokumentu>" + p1 + "</" + ctns + "TypDokumentu>").Append(ent);
                }

                t_kody = kody_vats.Split(';');
                for (int j = 0; j < t_kody.Length; j++)
                {
                    string s = t_kody[j];
                    if (s != "RO" && s != "FP")
                    if (t_kody[j].Length > 0)
                    {
                        sb.Append("\t\t<" + ctns + s + ">1</" + ctns + s + ">").Append(ent);
                    }
                }
                decimal wspr_w = 0;
                // Length - 1 leaves out SprzedazVAT_Marza, which is written after the loop and
                // only when nonzero.
                for (int j = 0; j < pola_tabs.Length - 1; j++)
                {
                 
                    string nt = pola_tabs[j];
                    bool b2 = Array.IndexOf(pola_tabsvp, nt) > -1;
                    wspr_w = Convert.ToDecimal(r1[nt]);
                    if (b2)
                    {
                        wspr_nv += wspr_w;
                    }
                    else
                    {
                        wspr_nn += wspr_w;
                    }
                    // The uppercased column name becomes the element name, so k_19 becomes K_19.
                    // Zero values are skipped unless the name appears in wer_k: K_19=0 is written
                    // as 0.00, while K_10=0 is omitted.
                    nt = nt.ToUpper();
                    if (wspr_w != 0 || wer_k.Contains(nt))
                    {
                        
                        // "#0.00" uses the current culture, and replacing a comma with a dot
                        // forces a dot separator: 1234.5 formatted as "1234,50" is written as
                        // "1234.50".
                        sb.Append("\t\t<" + ctns + nt + ">" + wspr_w.ToString("#0.00").Replace(",", ".") + "</" + ctns + nt + ">").Append(ent);
                    }


                }
                wspr_w = Convert.ToDecimal(r1["SprzedazVAT_Marza"]);
                if (wspr_w != 0)
                {
                    sb.Append("\t\t<" + ctns + "SprzedazVAT_Marza>" + wspr_w.ToString("#0.00").Replace(",", ".") + "</" + ctns + "SprzedazVAT_Marza>").Append(ent);

                }
                sb.Append("\t</" + ctns + "SprzedazWiersz>").Append(ent);
            }
            pgb1.Visible = false;

            // Sales control block: the row count and the sum of the pola_tabsvp tax fields across
            // all written rows.
            sb.Append("\t<" + ctns + "SprzedazCtrl>").Append(ent);
            sb.Append("\t\t<" + ctns + "LiczbaWierszySprzedazy>" + sz_lp.ToString() + "</" + ctns + "LiczbaWierszySprzedazy>").Append(ent);
            sb.Append("\t\t<" + ctns + "PodatekNalezny>" + wspr_nv.ToString("#0.00").Replace(",", ".") + "</" + ctns + "PodatekNalezny>").Append(ent);
            sb.Append("\t</" + ctns + "SprzedazCtrl>").Append(ent);


            // ZAKUPY


            int sz_z = 0;
            decimal wspr_zn = 0, wspr_zv = 0;

            pgb1.Minimum = 0;
            pgb1.Maximum = zak.Rows.Count;
            pgb1.Visible = true;

            for (int i = 0; i < zak.Rows.Count; i++)
            {
                pgb1.Value = i;
                DataRow r1 = zak.Rows[i];
                sb.Append("\t<" + ctns + "ZakupWiersz>").Append(ent);
                sz_z++;
                sb.Append("\t\t<" + ctns + "LpZakupu>" + sz_z.ToString() + "</" + ctns + "LpZakupu>").Append(ent);
                // The supplier country is derived from the normalised number: if its first two
                // characters parse as a positive integer, the country is PL; otherwise they are
                // taken as the prefix. Examples: "1112223344" gives "11", so PL; "DE123456789"
                // gives "DE"; a short number became "brak", whose "br" maps to PL. ktr_nip returns
                // either "brak" or at least 10 characters, so two characters are always available.
                string bz_1 = ktr_nip(r1["NrDostawcy"].ToString());
                string bz_2 = bz_1.Substring(0, 2);
                int bz_3 = 0;
                try
                {
                    bz_3 = Convert.ToInt32(bz_2);
                }
                catch
                {

                }
                if (bz_3 > 0)
                {
                    bz_2 = "PL";
                }
         
                if (bz_2 == "PL")
                {
                    bz_1 = ktr_nip(bz_1);
                }
                if (bz_2 == "br")
                {
                    bz_2 = "PL";
                }
                sb.Append("\t\t<" + ctns + "KodKrajuNadaniaTIN>" + bz_2 + "</" + ctns + "KodKrajuNadaniaTIN>").Append(ent);
                sb.Append("\t\t<" + ctns + "NrDostawcy>" + bz_1 + "</" + ctns + "NrDostawcy>").Append(ent);
                gn = HttpUtility.HtmlEncode(r1["NazwaDostawcy"].ToString());
                sb.Append("\t\t<" + ctns + "NazwaDostawcy>" + ((gn.Trim().Length>0) ? gn : "brak")+ "</" + ctns + "NazwaDostawcy>").Append(ent);
                gt = HttpUtility.HtmlEncode(r1["DowodZakupu"].ToString());
                sb.Append("\t\t<" + ctns + "DowodZakupu>" + ((gt.Trim().Length > 0) ? gt : "brak") + "</" + ctns + "DowodZakupu>").Append(ent);
                // DataZakupu has no fallback if the conversion fails. DataWplywu is written only
                // when it differs from the purchase date by day.
                dna = Convert.ToDateTime(r1["DataZakupu"]);
                sb.Append("\t\t<" + ctns + "DataZakupu>" + dna.ToShortDateString() + "</" + ctns + "DataZakupu>").Append(ent);
                try
                {
                    dnb = Convert.ToDateTime(r1["DataWplywu"]);

                }
                catch
                {
                    dnb = dna;

                }
                if (dna.Date != dnb.Date)
                {
                    sb.Append("\t\t<" + ctns + "DataWplywu>" + dnb.ToShortDateString() + "</" + ctns + "DataWplywu>").Append(ent);
                }
                string xl = "";
                if (xl.Length > 0)
                {
                    sb.Append("\t\t<" + ctns + "DokumentZakupu>" + xl + "</" + ctns + "DokumentZakupu>").Append(ent);
                }
                // Every nonempty code in the row's status becomes a marker element with value 1.
                // Unlike the sales side, no codes are filtered out.
                kody_vatz = r1["status_VAT"].ToString();
                t_kody = kody_vatz.Split(';');
                for (int j = 0; j < t_kody.Length; j++)
                {
                    string s = t_kody[j];
                    if (t_kody[j].Length > 0)
                    {
                        sb.Append("\t\t<" + ctns + s + ">1</" + ctns + s + ">").Append(ent);
                    }
                }
                decimal wspr_w = 0;
                // As on the sales side, the margin column is excluded from the loop. K_40..K_43
                // are always written; the others only when nonzero.
                for (int j = 0; j < pola_tabz.Length - 1; j++)
                {

                    string nt = pola_tabz[j];
                    bool b2 = Array.IndexOf(pola_tabzvp, nt) > -1;
                    wspr_w = Convert.ToDecimal(r1[nt]);
                    if (b2)
                    {
                        wspr_zv += wspr_w;
                    }
                    else
                    {
                        wspr_zn += wspr_w;
                    }
                    nt = nt.ToUpper();
                    if (wspr_w != 0 || wer_kp.Contains(nt))
                    {

                        sb.Append("\t\t<" + ctns + nt + ">" + wspr_w.ToString("#0.00").Replace(",", ".") + "</" + ctns + nt + ">").Append(ent);
                    }
                }
                wspr_w = Convert.ToDecimal(r1["ZakupVAT_Marza"]);
                if (wspr_w != 0)
                {
                    sb.Append("\t\t<" + ctns + "ZakupVAT_Marza>" + wspr_w.ToString("#0.00").Replace(",", ".") + "</" + ctns + "ZakupVAT_Marza>").Append(ent);
                }
                sb.Append("\t</" + ctns + "ZakupWiersz>").Append(ent);
            }
            pgb1.Visible = false;

            // Purchase control block: the row count and the sum of the pola_tabzvp tax fields.
            sb.Append("\t<" + ctns + "ZakupCtrl>").Append(ent);
            sb.Append("\t\t<" + ctns + "LiczbaWierszyZakupow>" + sz_z.ToString() + "</" + ctns + "LiczbaWierszyZakupow>").Append(ent);
            sb.Append("\t\t<" + ctns + "PodatekNaliczony>" + wspr_zv.ToString("#0.00").Replace(",", ".") + "</" + ctns + "PodatekNaliczony>").Append(ent);
            sb.Append("\t</" + ctns + "ZakupCtrl>").Append(ent);


            sb.Append("\t</" + ctns + "Ewidencja>").Append(ent);
            
            
            sb.Append(@"</" + ctns + "JPK>").Append(ent);

            string wynik = sb.ToString();

            // rt_jpk holds the exact text that bt_save writes, and rt_info shows the net and VAT
            // totals for both sides.
            rt_jpk.Text = wynik;
            rt_info.Text = "Wartość faktur sprzedaży netto: " + wspr_nn.ToString("#0.00") + ", VAT: " + wspr_nv.ToString("#0.00") + Environment.NewLine;
            rt_info.Text += "Wartość faktur zakupu netto: " + wspr_zn.ToString("#0.00") + ", VAT: " + wspr_zv.ToString("#0.00") + Environment.NewLine + Environment.NewLine;
        }


        /////////////////   przygotowanie pliku 
        ///
        private void bt_save_Click(object sender, EventArgs e)
        {
            // Only a company NIP that is exactly 10 characters after removing hyphens and spaces
            // passes; ktr_nip turns shorter values into "brak", which has 4 characters.
            if (ktr_nip(akt_firma.nip).Length != 10)
            {
                MessageBox.Show("Błędny NIP firmy...", "Nic z tego...");
                return;
            }
            // The file name covers the single month in akt_rok/akt_mies for both variants. For
            // example, a monthly file for February of a leap year is named
            // "JPK-VAT7M_<yyyy>0201_<yyyy>0229.xml".
            DateTime d_od = new DateTime(akt_rok,akt_mies,1);
            DateTime d_do = new DateTime(akt_rok, akt_mies, DateTime.DaysInMonth(akt_rok, akt_mies));
            string fk = tb_jpk.Text;
            string pld = rt_jpk.Text;

            string fl = (rb_M.Checked ? "JPK-VAT7M" : "JPK-VAT7K") + "_";
            fl +=  d_od.ToString("yyyyMMdd") + "_" + d_do.ToString("yyyyMMdd") + ".xml";

            // A failed folder creation only shows a message. The write below then fails, shows its
            // own message and returns.
            if (!Directory.Exists(fk))
            {
                try
                {
                    Directory.CreateDirectory(fk);
                }
                catch
                {
                    MessageBox.Show("Nie mogę utworzyć foldera raportów: " + fk, "Problem z zapisem...");
                }
            }
            // UTF-8 without a byte order mark, matching the encoding declared in the XML prologue.
            Encoding enc = new UTF8Encoding(false); // false == no BOM
            // GetFileName keeps only the name part, so the file lands directly in the folder taken
            // from tb_jpk.
            string fp = Path.Combine(fk, Path.GetFileName(fl.Replace("/", "\\")));
            try
            {
                File.WriteAllText(fp, pld,enc);
            }
            catch
            {
                MessageBox.Show("Nie mogę zapisać pliku: " + fp, "Problem z zapisem...");
                return;
            }
            MessageBox.Show("Plik: " + fp + " został utworzony...", "Gotowe...");
            // The declaration step runs only after a successful write and receives the full path
            // of the saved file.
            if (ch_dec.Checked)
            {
                gen_dec(fp);
            }
        }

        /// <summary>
        /// Writes a JPK.CONFIG settings file into the output folder from the company data, then
        /// starts an external executable found under the company's configured path. The executable
        /// receives the variant, the folder and the saved JPK path as arguments. The parameter is
        /// that file path, not XML content.
        /// </summary>
        bool gen_dec(string pld)
        {

            string fk = tb_jpk.Text;
            bool error = false;

            string ent = Environment.NewLine;
            string tb = "\t";

            string jpk_cfg = "";
            jpk_cfg = "<?xml version=\"1.0\" encoding=\"utf-8\"?>"+ ent;
            jpk_cfg +="<configuration>" + ent;
            jpk_cfg += tb + "<appSettings>" + ent;
            jpk_cfg += tb + tb +  "<add key=\"jpk_regon\" value=\"" + akt_firma.regon + "\" />" + ent;
            jpk_cfg += tb + tb +  "<add key=\"jpk_urzad\" value=\"" + akt_firma.urzad + "\" />" + ent;
            jpk_cfg += tb + tb +  "<add key=\"jpk_wojewodztwo\" value=\"\" />" + ent;
            jpk_cfg += tb + tb +  "<add key=\"jpk_powiat\" value=\"\" />" + ent;
            jpk_cfg += tb + tb +  "<add key=\"jpk_gmina\" value=\"\" />" + ent;
            jpk_cfg += tb + tb +  "<add key=\"jpk_ulica\" value=\"\" />" + ent;
            jpk_cfg += tb + tb +  "<add key=\"jpk_nrdomu\" value=\"\" />" + ent;
            jpk_cfg += tb + tb +  "<add key=\"jpk_nrlokalu\" value=\"\" />" + ent;
            jpk_cfg += tb + tb +  "<add key=\"jpk_miasto\" value=\"\" />" + ent;
            jpk_cfg += tb + tb +  "<add key=\"jpk_kod_pocz\" value=\"\" />" + ent;
            jpk_cfg += tb + tb +  "<add key=\"jpk_poczta\" value=\"\" />" + ent;
            jpk_cfg += tb + tb +  "<add key=\"jpk_folder_out\" value=\"" + fk + "\" />" + ent;
            jpk_cfg += tb + tb +  "<add key=\"jpk_ksh_dir\" value=\"" + fk + "\" />" + ent;
            jpk_cfg += tb + tb +  "<add key=\"jpk_xls\" value=\"NIE\" />" + ent;
            jpk_cfg += tb + tb +  "<add key=\"jpk_adr1\" value=\"" + HttpUtility.HtmlEncode(akt_firma.nazwa) + "\" />" + ent;
            jpk_cfg += tb + tb +  "<add key=\"jpk_adr2\" value=\"\" />" + ent;
            jpk_cfg += tb + tb +  "<add key=\"jpk_adr3\" value=\"\" />" + ent;

            jpk_cfg += tb + tb + "<add key=\"jpk_podmiot\" value=\"" + akt_firma.podmiot + "\" />" + ent;
            jpk_cfg += tb + tb + "<add key=\"jpk_imie\" value=\"" + HttpUtility.HtmlEncode(akt_firma.imie) + "\" />" + ent;
            jpk_cfg += tb + tb + "<add key=\"jpk_nazwisko\" value=\"" + HttpUtility.HtmlEncode(akt_firma.nazwisko) + "\" />" + ent;
            DateTime dd;
            // The birth date falls back to the default set here when akt_firma.data_ur does not
            // convert.
            dd = new DateTime(1900,1,1); // default
            try
            {
                dd = Convert.ToDateTime(akt_firma.data_ur);

            }
            catch
            {
                
            }

            jpk_cfg += tb + tb + "<add key=\"jpk_data_ur\" value=\"" + dd.ToShortDateString() + "\" />" + ent;
            jpk_cfg += tb + tb + "<add key=\"jpk_nip\" value=\"" + akt_firma.nip + "\" />" + ent;

            jpk_cfg += tb + tb + "<add key=\"jpk_email\" value=\"" + akt_firma.email + "\" />" + ent;
            jpk_cfg += tb + tb + "<add key=\"jpk_adr\" value=\"\" />" + ent;
            jpk_cfg += tb + tb + "<add key=\"jpk_pkd\" value=\"\" />" + ent;
            jpk_cfg += tb + tb + "<add key=\"jpk_krs\" value=\"\" />" + ent;
            jpk_cfg += tb + tb + "<add key=\"jpk_kodkraju\" value=\"PL\" />" + ent;
            jpk_cfg += tb + tb + "<add key=\"jpk_telefon\" value=\"" + akt_firma.telefon + "\" />" + ent;
            jpk_cfg += tb + "</appSettings>" + ent;

            jpk_cfg += "</configuration>" + ent;

            // Overwrites any existing JPK.CONFIG in the folder, which bt_save has already created
            // or found.
            File.WriteAllText(Path.Combine(fk, "JPK.CONFIG"), jpk_cfg);

            string xe = Path.Combine(akt_firma.lormeria_path, "LORMERIA.EXE");
            string fq = fk.EndsWith("\\") ? fk + "\\" : fk;
            // Arguments: KSH_DEC_M or KSH_DEC_K, followed by the folder and the file path, each in
            // double quotes.
            string par = "KSH_DEC_"+((rb_M.Checked) ? "M" : "K")+" \"" + fq + "\" \""+pld + "\"";

            // When the executable is missing, the user is asked to set its path and nothing else
            // happens; the config file has already been written by then.
            if (File.Exists(xe))
            {
                Process proc = new Process { StartInfo = { FileName = xe, Arguments = par }, EnableRaisingEvents = true };

                proc.Start();

                // WaitForExit blocks the calling UI thread until the external process ends.
                proc.WaitForExit();
            }
            else
            {
                MessageBox.Show("Zdefiniuj ścieżkę do LORMERIA.EXE");
            }

            return error;
        }
    }
}
