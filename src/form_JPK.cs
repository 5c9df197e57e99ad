/*
 * Builds a monthly JPK_VAT XML declaration from a company's invoice register and lets the user
 * save it. The constructor copies the period, company identifiers and tables from the passed
 * company object, then calls fill_JPK. fill_JPK filters the register into two local tables, tb_spr
 * (sales) and tb_zak (purchases), with one row per invoice and one decimal column per k_ field. It
 * then calls show_tab, which totals those tables into the read-only text boxes, and gen_JPK, which
 * renders the same tables as XML into rt_jpk. bt_save writes whatever rt_jpk currently holds, so
 * the przelicz link is the only way to rebuild the tables and XML after changing the checkboxes or
 * the declaration purpose.
 */
using System;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace DORBEMEX
{
    public partial class form_JPK : Form
    {
        /// <summary>
        /// Register table taken from the company object. fill_JPK filters it with Select on
        /// typ_rej, rok, miesiac, unia and obc, and reads the date, document, contractor, flag and
        /// per-rate netto_/vat_ columns from every selected row.
        /// </summary>
        DataTable rej;
        /// <summary>
        /// Contractor table. adr_a searches it by its numeric kod column to get names and
        /// addresses.
        /// </summary>
        DataTable t_ktr;
        dane_firmy akt_firma = new dane_firmy();
        string prog_wer = "";
        /// <summary>
        /// The constructor sets the year and month once from its start argument. They drive the
        /// register filters, the XML period and the saved file name.
        /// </summary>
        int akt_rok;
        int akt_mies;
        int num_strony;
        string[] tab_mies = new string[] { "styczeń", "luty", "marzec", "kwiecień", "maj", "czerwiec", "lipiec", "sierpień",
                                 "wrzesień", "październik", "listopad", "grudzień" };

        // adresacja
        string jpk_adr1 = "demo";
        /// <summary>
        /// The constructor overwrites these addressing defaults. Of these fields, gen_JPK writes
        /// only jpk_nip, jpk_adr1 and jpk_email into the XML.
        /// </summary>
        string jpk_adr2 = "demo";
        string jpk_adr3 = "demo";
        string jpk_nip = "1111111111";
        string jpk_regon = "123456789";
        string jpk_urzad = "1111";
        string jpk_wojewodztwo = "";
        string jpk_powiat = "";
        string jpk_gmina = "";
        string jpk_ulica = "";
        string jpk_nrdomu = "";
        string jpk_nrlokalu = "";
        string jpk_miasto = "Kacze Doły";
        string jpk_kod_pocz = "";
        string jpk_poczta = "";
        string jpk_email = "";
        string jpk_folder_out = @"c:\temp_cv";
        string jpk_xls = "NIE";

        // klasyfikacja druku
        TextBox[] pola_spr;
        /// <summary>
        /// The constructor fills these TextBox arrays. pola_spr[j] displays the running total of
        /// column pola_tabs[j], and pola_zak[j] that of pola_tabz[j], so each array must stay in
        /// the same order as its name array.
        /// </summary>
        TextBox[] pola_sprv;
        TextBox[] pola_zak;
        TextBox[] pola_zakv;
        TabPage[] tabs;


        /// <summary>
        /// The 30 sales columns k_10 to k_39. fill_JPK creates them in this order, show_tab pairs
        /// each index with pola_spr, and gen_JPK emits them as upper-case tags in this order.
        /// </summary>
        string[] pola_tabs =    { "k_10", "k_11" ,"k_12" ,"k_13" ,"k_14" ,"k_15" ,"k_16" ,"k_17" ,"k_18" ,"k_19" ,"k_20" ,"k_21" ,"k_22" ,"k_23" ,"k_24" ,"k_25" ,"k_26" ,"k_27" ,
                                         "k_28" ,"k_29" ,"k_30" ,"k_31" ,"k_32" ,"k_33" ,"k_34" ,"k_35" ,"k_36" ,"k_37" ,"k_38" ,"k_39"};

        /// <summary>
        /// Sales columns that gen_JPK adds to the output-tax total. Columns in neither this list
        /// nor pola_tabsvm are added to the net total instead. pola_sprv covers the same eleven
        /// boxes plus tb_38 and tb_39.
        /// </summary>
        string[] pola_tabsvp =   {"k_16" ,"k_18" ,"k_20" ,"k_24" ,"k_26" ,"k_28" ,"k_30" ,"k_33" ,"k_35" ,"k_36",  "k_37"};

        /// <summary>
        /// Subtracted from the sales tax total. gen_JPK uses this list; show_tab does the same by
        /// checking the box names tb_38 and tb_39.
        /// </summary>
        string[] pola_tabsvm = { "k_38" ,"k_39" };

        /// <summary>
        /// The eight purchase columns in output order, parallel to pola_zak.
        /// </summary>
        string[] pola_tabz =    {"k_43" ,"k_44" ,"k_45" ,"k_46" ,"k_47" ,"k_48" ,"k_49", "k_50"};

        /// <summary>
        /// Purchase columns summed into input tax; k_43 and k_45 go into the net total.
        /// </summary>
        string[] pola_tabzvp =   { "k_44", "k_46", "k_47", "k_48", "k_49", "k_50" };

        /// <summary>
        /// fill_JPK replaces both tables on every run; show_tab and gen_JPK only read them.
        /// </summary>
        DataTable tb_spr = new DataTable();
        DataTable tb_zak = new DataTable();
        /// <summary>
        /// vr ends up in NazwaSystemu. Only the month and year of start are used, and frm supplies
        /// the register, contractors, output folder and identifiers.
        /// </summary>
        public form_JPK(string vr, dane_firmy frm, DateTime start)
        {
            // Capitalised names for the window title, indexed by mies - 1 because DateTime.Month
            // runs 1 to 12.
            string[] m_label = { "Styczeń", "Luty", "Marzec", "Kwiecień", "Maj", "Czerwiec", "Lipiec", "Sierpień",
                                 "Wrzesień", "Październik", "Listopad", "Grudzień" };
            // Must run first: the text boxes put into the arrays below are created here, and
            // before this call the arrays would hold nulls.
            InitializeComponent();

            // tablice kontrolek
            pola_spr = new TextBox[] {tb_10,tb_11,tb_12,tb_13,tb_14,tb_15,tb_16,tb_17,tb_18,tb_19,
               tb_20,tb_21,tb_22,tb_23,tb_24,tb_25,tb_26,tb_27,tb_28,tb_29,tb_30,tb_31,
               tb_32,tb_33,tb_34,tb_35,tb_36,tb_37,tb_38,tb_39};

            // Boxes whose values make up the sales tax sum in show_tab; the yellow background
            // marks them.
            pola_sprv = new TextBox[] {
               tb_16, tb_18, tb_20, tb_24, tb_26, tb_28, tb_30, tb_33, tb_35, tb_36, tb_37, tb_38, tb_39};
            for (int i = 0; i < pola_sprv.Length; i++)
            {
                pola_sprv[i].BackColor = Color.Yellow;
            }
            
            pola_zak = new TextBox[] {
               tb_43, tb_44, tb_45, tb_46, tb_47, tb_48, tb_49, tb_50};

            // Purchase boxes summed into input tax, highlighted the same way.
            pola_zakv = new TextBox[] {
               tb_44, tb_46, tb_47, tb_48, tb_49, tb_50};
            for (int i = 0; i < pola_zakv.Length; i++)
            {
                pola_zakv[i].BackColor = Color.Yellow;
            }

            prog_wer = vr;
            int mies = start.Month;
            int ryear = start.Year;
            akt_mies = mies;
            akt_rok = ryear;

            akt_firma = frm;
            // Example: start in March 2018 gives "<nazwa> - JPK_VAT (Marzec 2018)".
            this.Text = frm.nazwa + " - JPK_VAT (" + m_label[mies - 1] + " " + ryear.ToString() + ")";
            // The "0000" and "00" formats pad the values, so year 2018 and month 3 show as "2018 -
            // 03".
            lab_rok.Text = ryear.ToString("0000") + " - " + mies.ToString("00");

            // The folder box starts from the company setting but stays editable. bt_save reads the
            // box, not jpk_folder_out, so the user's edit is what counts.
            tb_jpk.Text = frm.folder_jpk;
            rej = frm.rejestr;
            t_ktr = frm.kontrah;
            // adresacja
            jpk_adr1 = frm.nazwa;
            jpk_adr2 = "";
            jpk_adr3 = "";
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
            jpk_email = frm.email;
            jpk_folder_out = frm.folder_jpk;
            jpk_xls = "NIE";
            // Runs during construction, with both checkboxes at their designer default of checked,
            // so the form opens with totals and XML already built.
            fill_JPK(rej);
        }

        private void bt_end_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void form_JPK_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is set on the form, so Escape closes it even while a child control has
            // focus.
            if (e.KeyChar == (char)Keys.Escape)
            {
                Close();
            }
        }

        private void lb_ref_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Rebuilds both tables and the XML with the current checkbox and purpose settings.
            // Changing rb_1, rb_2 or tb_cel alone does not change rt_jpk until this runs.
            fill_JPK(rej);
        }

        /// <summary>
        /// Each selected register row becomes exactly one output row. show_tab and gen_JPK are
        /// called at the end, after both tables are complete, because both read tb_spr and tb_zak.
        /// </summary>
        void fill_JPK(DataTable rej)
        {
            // SPRZEDAŻ
            // tabela lokalna
            tb_spr = new DataTable();
            // kolumny
            tb_spr.Columns.Add("NrKontrahenta", typeof(string));
            tb_spr.Columns.Add("NazwaKontrahenta", typeof(string));
            tb_spr.Columns.Add("AdresKontrahenta", typeof(string));
            tb_spr.Columns.Add("DowodSprzedazy", typeof(string));
            tb_spr.Columns.Add("DataWystawienia", typeof(DateTime));
            tb_spr.Columns.Add("DataSprzedazy", typeof(DateTime));
            // Sales amount columns are added in pola_tabs order as decimals.
            for(int i=0; i<pola_tabs.Length; i++)
            {
                tb_spr.Columns.Add(pola_tabs[i], typeof(decimal));
            }
            // faktury
            if (ch_spr.Checked == true)
            {
                // Sales rows of the month, plus purchase rows flagged unia='T' or obc='T'. Those
                // purchase documents therefore also produce sales-side rows. Example for 2018/3:
                // "(typ_rej='S' AND rok=2018 AND miesiac=3) OR (typ_rej='Z' AND rok=2018 AND
                // miesiac=3 AND (unia='T' OR obc='T'))".
                string filtr = "(typ_rej='S' AND rok=" + akt_rok.ToString() + " AND miesiac=" + akt_mies.ToString()+")";                
                filtr += " OR (typ_rej='Z' AND rok=" + akt_rok.ToString() + " AND miesiac=" + akt_mies.ToString() + " AND (unia='T' OR obc='T'))";
                

                DataRow[] fv = rej.Select(filtr);
                // CopyToDataTable throws InvalidOperationException on an empty sequence, so an
                // empty match skips the copy and leaves tb_spr with columns and no rows.
                if (fv.Length > 0)
                {
                    DataTable selected = fv.CopyToDataTable<DataRow>();
                    for (int i = 0; i < selected.Rows.Count; i++)
                    {
                        DataRow row = selected.Rows[i];
                        string td = row["typ_rej"].ToString();
                        // Every column converted with Convert.To* must hold a value: DBNull throws
                        // InvalidCastException and aborts the whole fill.
                        DateTime dt_o = Convert.ToDateTime(row["data"]);
                        string dok = row["dokument"].ToString();
                        DateTime dt_w = Convert.ToDateTime(row["z_dnia"]);
                        int kto = Convert.ToInt32(row["kontrahent"]);
                        string nip = frm_main.np_0(row["nip"].ToString());
                        // The name and address come from the contractor table by code. They are
                        // empty strings when the code has no match, and gen_JPK later writes those
                        // as "brak".
                        string naz = adr_a(kto, "N");
                        string adr = adr_a(kto, "A");
                        decimal brutto = Convert.ToDecimal(row["brutto"]);
                        decimal netto_23 = Convert.ToDecimal(row["netto_23"]);
                        decimal netto_22 = Convert.ToDecimal(row["netto_22"]);
                        decimal netto_8 = Convert.ToDecimal(row["netto_8"]);
                        decimal netto_7 = Convert.ToDecimal(row["netto_7"]);
                        decimal netto_5 = Convert.ToDecimal(row["netto_5"]);
                        decimal netto_0 = Convert.ToDecimal(row["netto_0"]);
                        decimal netto_zw = Convert.ToDecimal(row["netto_zw"]);
                        decimal netto_np = Convert.ToDecimal(row["netto_np"]);
                        decimal vat_23 = Convert.ToDecimal(row["vat_23"]);
                        decimal vat_22 = Convert.ToDecimal(row["vat_22"]);
                        decimal vat_8 = Convert.ToDecimal(row["vat_8"]);
                        decimal vat_7 = Convert.ToDecimal(row["vat_7"]);
                        decimal vat_5 = Convert.ToDecimal(row["vat_5"]);
                        decimal netto = netto_23 + netto_22 + netto_8 + netto_7 + netto_5 + netto_0 + netto_zw + netto_np;
                        decimal vat = vat_23 + vat_22 + vat_8 + vat_7 + vat_5;
                        string unia = row["unia"].ToString();
                        // Any value other than exactly "T" counts as "N", including null and lower
                        // case.
                        string usl = (row["usl"].ToString() == "T") ? "T" : "N";
                        string poj = (row["poj"].ToString() == "T") ? "T" : "N";
                        string est = (row["est"].ToString() == "T") ? "T" : "N";
                        string mar = (row["mar"].ToString() == "T") ? "T" : "N";
                        string obc = (row["obc"].ToString() == "T") ? "T" : "N";
                        // The unia code picks the case. "E" sets uslpoj; "T" or "U" sets uslsp;
                        // "T" on a purchase row (typ Z) also sets srodek. uslpoj and uslsp can
                        // never both be true.
                        bool uslpoj = (unia == "E");  // usługi EU
                        bool uslsp = (unia == "T" || unia=="U");  // usługi w innym kraju EU
                        bool srodek = (unia == "T" && td == "Z");  // środek trwały w innym kraju EU
                        bool obcp = (obc == "T");    // odwrotne obciążenie SPRZEDAŻ
                        // Only purchase rows admitted by the second filter clause can set obcz.
                        bool obcz = (obc == "T" && td == "Z");    // odwrotne obciążenie ZAKUP
                        bool marz = (mar == "T");    // marża
                        bool cesja = (est == "T");    // wierzytelność

                        // tworzenie wiersza
                        DataRow nr = tb_spr.NewRow();
                        nr["NrKontrahenta"] = nip;
                        nr["NazwaKontrahenta"] = naz;
                        nr["AdresKontrahenta"] = adr;

                        nr["DowodSprzedazy"] = dok;
                        nr["DataWystawienia"] = dt_w;
                        nr["DataSprzedazy"] = dt_o;

                        // Each amount is routed to a column by the flags above. Rates 8 and 7 are
                        // merged into k_17/k_18, and 23 and 22 into k_19/k_20. Example: a sale
                        // with netto_23 100 and vat_23 23 gives k_19 100 and k_20 23, while a
                        // purchase row with unia T puts all rated net into k_23 and VAT into k_24,
                        // and k_15 to k_20 stay zero.
                        nr["k_10"] = netto_zw;
                        // netto_np goes to k_11 for unia E, T or U, and to k_12 only for T or U.
                        // Example: a sale with unia U and netto_np 50 gets k_11 50, k_12 50 and,
                        // through uslsp, k_31 50.
                        nr["k_11"] = ((uslpoj || uslsp)) ? netto_np : 0;         // wartość świadczenia usług
                        nr["k_12"] = (uslsp) ? netto_np : 0;
                        // netto_0 lands in exactly one column: k_13 when unia is not E, T or U,
                        // k_21 for T or U, and k_22 for E.
                        nr["k_13"] = (!(uslpoj || uslsp)) ? netto_0 : 0;
                        nr["k_14"] = 0;
                        nr["k_15"] = (!(srodek || obcz)) ? netto_5 : 0;
                        nr["k_16"] = (!(srodek || obcz)) ? vat_5 : 0;
                        nr["k_17"] = (!(srodek || obcz)) ? netto_8 + netto_7 : 0;
                        nr["k_18"] = (!(srodek || obcz)) ? vat_8 + vat_7 : 0;
                        nr["k_19"] = (!(srodek || obcz)) ? netto_23 + netto_22 : 0;
                        nr["k_20"] = (!(srodek || obcz)) ? vat_23 + vat_22 : 0;
                        nr["k_21"] = (uslsp) ? netto_0 : 0;
                        nr["k_22"] = (uslpoj) ? netto_0 : 0;
                        nr["k_23"] = (srodek) ? netto_5 + netto_8 + netto_7 + netto_23 + netto_22 : 0;
                        nr["k_24"] = (srodek) ? vat_5 + vat_8 + vat_7 + vat_23 + vat_22 : 0;
                        nr["k_25"] = 0;
                        nr["k_26"] = 0;
                        nr["k_27"] = 0;
                        nr["k_28"] = 0;
                        nr["k_29"] = 0;
                        nr["k_30"] = 0;
                        // & binds tighter than ||, so this reads (sale AND obc) OR uslsp.
                        nr["k_31"] = (td=="S" & obcp || uslsp) ? netto_np : 0;
                        nr["k_32"] = 0;
                        nr["k_33"] = 0;
                        // A purchase row with obc T gets all rated net and VAT here. When it also
                        // has unia T, the same amounts appear in k_23/k_24 as well.
                        nr["k_34"] = (obcz) ? netto_5 + netto_8 + netto_7 + netto_23 + netto_22 : 0;
                        nr["k_35"] = (obcz) ? vat_5 + vat_8 + vat_7 + vat_23 + vat_22 : 0;
                        nr["k_36"] = 0;
                        nr["k_37"] = 0;
                        nr["k_38"] = 0;
                        nr["k_39"] = 0;
                        tb_spr.Rows.Add(nr);
                    }
                }
            }

            // ZAKUP
            // tabela lokalna
            tb_zak = new DataTable();
            // kolumny
            tb_zak.Columns.Add("NrDostawcy", typeof(string));
            tb_zak.Columns.Add("NazwaDostawcy", typeof(string));
            tb_zak.Columns.Add("AdresDostawcy", typeof(string));
            tb_zak.Columns.Add("DowodZakupu", typeof(string));
            tb_zak.Columns.Add("DataZakupu", typeof(DateTime));
            tb_zak.Columns.Add("DataWplywu", typeof(DateTime));
            for (int i = 0; i < pola_tabz.Length; i++)
            {
                tb_zak.Columns.Add(pola_tabz[i], typeof(decimal));
            }

            // All purchase rows of the month are taken regardless of flags, so rows flagged unia T
            // or obc T appear in both tables.
            if (ch_zak.Checked == true)
            {
                string filtr = "typ_rej='Z' AND rok=" + akt_rok.ToString() + " AND miesiac=" + akt_mies.ToString();
                DataRow[] fv = rej.Select(filtr);
                if (fv.Length > 0)
                {
                    // Same empty-array guard as the sales branch.
                    DataTable selected = fv.CopyToDataTable<DataRow>();
                    for (int i = 0; i < selected.Rows.Count; i++)
                    {
                        DataRow row = selected.Rows[i];
                        DateTime dt_o = Convert.ToDateTime(row["data"]);
                        string dok = row["dokument"].ToString();
                        DateTime dt_w = Convert.ToDateTime(row["z_dnia"]);
                        int kto = Convert.ToInt32(row["kontrahent"]);
                        string nip = frm_main.np_0(row["nip"].ToString());
                        string naz = adr_a(kto, "N");
                        string adr = adr_a(kto, "A");
                        decimal brutto = Convert.ToDecimal(row["brutto"]);
                        decimal netto_23 = Convert.ToDecimal(row["netto_23"]);
                        decimal netto_22 = Convert.ToDecimal(row["netto_22"]);
                        decimal netto_8 = Convert.ToDecimal(row["netto_8"]);
                        decimal netto_7 = Convert.ToDecimal(row["netto_7"]);
                        decimal netto_5 = Convert.ToDecimal(row["netto_5"]);
                        decimal netto_0 = Convert.ToDecimal(row["netto_0"]);
                        decimal netto_zw = Convert.ToDecimal(row["netto_zw"]);
                        decimal netto_np = Convert.ToDecimal(row["netto_np"]);
                        decimal vat_23 = Convert.ToDecimal(row["vat_23"]);
                        decimal vat_22 = Convert.ToDecimal(row["vat_22"]);
                        decimal vat_8 = Convert.ToDecimal(row["vat_8"]);
                        decimal vat_7 = Convert.ToDecimal(row["vat_7"]);
                        decimal vat_5 = Convert.ToDecimal(row["vat_5"]);
                        decimal netto = netto_23 + netto_22 + netto_8 + netto_7 + netto_5 + netto_0 + netto_zw + netto_np;
                        decimal vat = vat_23 + vat_22 + vat_8 + vat_7 + vat_5;
                        string unia = row["unia"].ToString();
                        string usl = (row["usl"].ToString() == "T") ? "T" : "N";
                        string poj = (row["poj"].ToString() == "T") ? "T" : "N";
                        string est = (row["est"].ToString() == "T") ? "T" : "N";
                        string mar = (row["mar"].ToString() == "T") ? "T" : "N";
                        string obc = (row["obc"].ToString() == "T") ? "T" : "N";
                        bool uslsp = (unia == "T" || unia == "U");  // usługi w innym kraju EU
                        bool uslpoj = (unia == "E");  // usługi EU
                        bool obcz = (obc == "T");    // odwrotne obciążenie ZAKUP
                        bool marz = (mar == "T");    // marża
                        bool cesja = (est == "T");    // wierzytelność

                        // tworzenie wiersza
                        DataRow nr = tb_zak.NewRow();

                        nr["NrDostawcy"] = nip;
                        nr["NazwaDostawcy"] = naz;
                        nr["AdresDostawcy"] = adr;
                        nr["DowodZakupu"] = dok;
                        nr["DataZakupu"] = dt_w;
                        nr["DataWplywu"] = dt_o;

                        // The est flag sends netto and vat to either k_43/k_44 or k_45/k_46. netto
                        // here sums all eight net slices, including 0, zw and np. Example:
                        // netto_23 100, netto_zw 20 and vat_23 23 without est give k_45 120 and
                        // k_46 23.
                        nr["k_43"] = (cesja) ? netto : 0;                                                   // SUMA
                        nr["k_44"] = (cesja) ? vat : 0;                                                     // VAT
                        nr["k_45"] = (!cesja) ? netto : 0;                                                  // SUMA
                        nr["k_46"] = (!(cesja)) ? vat : 0;                                                  // VAT
                        nr["k_47"] = 0;                                                                     // IMPORT USŁUG
                        nr["k_48"] = 0;                                                                     // VAT
                        nr["k_49"] = 0;                                                                     // ZAKUP DŚT
                        nr["k_50"] = 0;                                                                     // VAT DŚT
                        tb_zak.Rows.Add(nr);
                    }
                }
            }
            // show_tab runs before gen_JPK, so the progress bar finishes totalling before
            // generation reuses it.
            show_tab();
            gen_JPK();
        }

        /// <summary>
        /// Returns a text built from the first contractor whose kod matches. "N" joins nazwa_1 and
        /// nazwa_2 with a space, and "A" joins kod_p, miasto and adres with spaces, each trimmed.
        /// No match or any other tp returns "".
        /// </summary>
        string adr_a(int ktr, string tp)
        {
            string o = "";
            DataRow[] kt = t_ktr.Select("kod=" + ktr.ToString());
            if (kt.Length > 0)
            {
                DataRow r = kt[0];
                switch (tp)
                {
                    case "N":
                        o = r["nazwa_1"].ToString().Trim() + " " + r["nazwa_2"].ToString().Trim();
                        break;
                    case "A":
                        o = r["kod_p"].ToString().Trim() + " " + r["miasto"].ToString().Trim() + " " + r["adres"].ToString().Trim();
                        break;
                }
            }
            return o;
        }

        /// <summary>
        /// Resets every total box to "0", then adds each row's column value to the number parsed
        /// back from its box. The spaces in the group format are removed before parsing, and
        /// formatting and parsing both use the current culture, so the running total round-trips.
        /// </summary>
        void show_tab()
        {
            // objętość plików i danych
            DataTable tb = tb_spr;
            DataTable tbz = tb_zak;
            // sumowanie tabel
            for (int i = 0; i < pola_spr.Length; i++)
            {
                pola_spr[i].Text = "0";
            }
            decimal suma_vat = 0;
            int lpsp = tb.Rows.Count;
            tb_s_lp.Text = lpsp.ToString();
            pgb1.Minimum = 0;
            pgb1.Maximum = lpsp;
            pgb1.Visible = true;
            for (int i = 0; i < tb.Rows.Count; i++)
            {
                // i never reaches Maximum because it stays below the row count. With zero rows the
                // loop is skipped and the bar only flashes.
                pgb1.Value = i;
                DataRow nr = tb.Rows[i];
                for (int j = 0; j < pola_tabs.Length; j++)
                {
                    decimal dp1 = Convert.ToDecimal(pola_spr[j].Text.Replace(" ", ""));
                    decimal dp2 = 0;
                    if (nr[pola_tabs[j]] != null)
                    {
                        dp2 = Convert.ToDecimal(nr[pola_tabs[j]]);
                    }
                    pola_spr[j].Text = (dp1 + dp2).ToString("### ### ##0.00");
                    // The loop runs on the UI thread without pumping messages, so Refresh forces
                    // each box to repaint as its total grows.
                    pola_spr[j].Refresh();
                }
            }
            pgb1.Visible = false;
            // Output tax is the yellow sales boxes added together, with tb_38 and tb_39
            // subtracted. Text that fails to parse counts as 0. Example: tb_20 230 and tb_38 10
            // give 220.
            for (int i = 0; i < pola_sprv.Length; i++)
            {
                decimal dp2 = 0;
                try
                {
                    dp2 = Convert.ToDecimal(pola_sprv[i].Text.Replace(" ", ""));
                }
                catch { }
                if (pola_sprv[i].Name == "tb_38" || pola_sprv[i].Name == "tb_39")
                {
                    dp2 = 0 - dp2;
                }
                suma_vat += dp2;
            }
            // "#0.00" has no group spaces, unlike the per-column boxes.
            tb_s_vat.Text = suma_vat.ToString("#0.00");

            // ZAKUP
            for (int i = 0; i < pola_zak.Length; i++)
            {
                pola_zak[i].Text = "0";
            }
            decimal suma_vatf = 0;
            int lpzk = tbz.Rows.Count;
            tb_z_lp.Text = lpzk.ToString();

            pgb1.Minimum = 0;
            pgb1.Maximum = lpzk;
            pgb1.Visible = true;
            for (int i = 0; i < tbz.Rows.Count; i++)
            {
                pgb1.Value = i;
                DataRow nr = tbz.Rows[i];
                for (int j = 0; j < pola_tabz.Length; j++)
                {
                    // Same parse-add-reformat cycle as the sales totals, indexed in pola_tabz
                    // order.
                    decimal dp1 = Convert.ToDecimal(pola_zak[j].Text.Replace(" ", ""));
                    decimal dp2 = 0;
                    if (nr[pola_tabz[j]] != null)
                    {
                        dp2 = Convert.ToDecimal(nr[pola_tabz[j]]);
                    }
                    pola_zak[j].Text = (dp1 + dp2).ToString("### ### ##0.00");
                    pola_zak[j].Refresh();
                }
            }
            pgb1.Visible = false;
            // Input tax is the sum of the six yellow purchase boxes, with nothing subtracted.
            for (int i = 0; i < pola_zakv.Length; i++)
            {
                decimal dp2 = 0;
                try
                {
                    dp2 = Convert.ToDecimal(pola_zakv[i].Text.Replace(" ", ""));
                }
                catch { }
                suma_vatf += dp2;
            }
            tb_z_vat.Text = suma_vatf.ToString("#0.00");
            // The displayed result is output tax minus input tax, and it can be negative. Example:
            // 220 - 150 = 70.00.
            tb_vat.Text = (suma_vat - suma_vatf).ToString("#0.00");
        }
        /// <summary>
        /// Builds the whole declaration as a string with a StringBuilder: header, Podmiot1, one
        /// SprzedazWiersz and one ZakupWiersz per table row, and a control block after each
        /// non-empty section. The result only goes to rt_jpk and rt_info; nothing is written to
        /// disk here.
        /// </summary>
        void gen_JPK()
        {
            DataTable tb = tb_spr;
            DataTable tbz = tb_zak;
            // generowanie JPK na podstawie tabel wierszy
            DateTime dt1 = new DateTime(akt_rok, akt_mies, 1);
            // DaysInMonth gives the last day of the month, including leap Februaries: 2020/2 gives
            // day 29.
            DateTime dt2 = new DateTime(akt_rok, akt_mies, DateTime.DaysInMonth(akt_rok, akt_mies));
            // The purpose is "0" unless rb_2 is checked, in which case the tb_cel text (at most
            // two characters) is inserted as typed.
            string CelZlozenia = "0";
            if (rb_2.Checked == true)
            {
                CelZlozenia = tb_cel.Text;
            }


            // Tabs and CRLF only indent the output for reading in rt_jpk.
            string sp = "\t";
            string sp2 = sp + sp;

            string enter = "\r\n";
            StringBuilder xml = new StringBuilder();

            xml.Append(@"<?xml version=""1.0"" encoding=""UTF-8""?>").Append(enter);
            xml.Append(@"<tns:JPK xmlns:etd=""http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/"" ");
            xml.Append(@"xmlns:tns=""http://jpk.mf.gov.pl/wzor/2017/11/13/1113/"" ");
            xml.Append(@"xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"">").Append(enter);
            xml.Append(sp + "<tns:Naglowek>").Append(enter);
            xml.Append(sp2 + @"<tns:KodFormularza kodSystemowy=""JPK_VAT (3)"" wersjaSchemy=""1-1"">JPK_VAT</tns:KodFormularza>").Append(enter);
            xml.Append(sp2 + @"<tns:WariantFormularza>3</tns:WariantFormularza>").Append(enter);
            xml.Append(sp2 + @"<tns:CelZlozenia>" + CelZlozenia + @"</tns:CelZlozenia>").Append(enter);
            xml.Append(sp2 + @"<tns:DataWytworzeniaJPK>" + DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss") + @"</tns:DataWytworzeniaJPK>").Append(enter);
            xml.Append(sp2 + @"<tns:DataOd>" + dt1.ToShortDateString() + @"</tns:DataOd>").Append(enter);
            xml.Append(sp2 + @"<tns:DataDo>" + dt2.ToShortDateString() + @"</tns:DataDo>").Append(enter);
            xml.Append(sp2 + @"<tns:NazwaSystemu>DORBEMEX " + prog_wer + @"</tns:NazwaSystemu>").Append(enter);
            xml.Append(sp + "</tns:Naglowek>").Append(enter);
            xml.Append(sp + "<tns:Podmiot1>").Append(enter);
            xml.Append(sp2 + @"<tns:NIP>" + jpk_nip + @"</tns:NIP>").Append(enter);
            // HtmlEncode escapes &, <, > and quotes, so markup characters in the company name do
            // not break the element.
            xml.Append(sp2 + @"<tns:PelnaNazwa>" + System.Web.HttpUtility.HtmlEncode(jpk_adr1) + @"</tns:PelnaNazwa>").Append(enter);
            // The Email element is omitted entirely when no address is set.
            if (jpk_email.Length > 0)
                xml.Append(sp2 + @"<tns:Email>" + System.Web.HttpUtility.HtmlEncode(jpk_email) + @"</tns:Email>").Append(enter);
            xml.Append(sp + "</tns:Podmiot1>").Append(enter);

            // wiersze SPRZEDAŻ
            decimal jpk_s_pod = 0;
            decimal jpk_s_vat = 0;
            // Row numbers start at 1. After the loop, lp equals the row count that goes into the
            // control block.
            int lp = 0;
            string sk = "";
            string mk = "";
            string dow = "";
            DateTime dt3 = DateTime.Now.Date;
            DateTime dt4 = DateTime.Now.Date;

            // przygotowanie paska postępu
            pgb1.Minimum = 0;
            pgb1.Maximum = tb.Rows.Count;
            pgb1.Visible = true;

            for (int i = 0; i < tb.Rows.Count; i++)
            {
                pgb1.Value = i;
                DataRow nr = tb.Rows[i];
                xml.Append(sp + "<tns:SprzedazWiersz>").Append(enter);
                lp = lp + 1;
                xml.Append(sp2 + @"<tns:LpSprzedazy>" + lp.ToString() + @"</tns:LpSprzedazy>").Append(enter);
                // ktr_nip writes "brak" for numbers shorter than ten characters after stripping.
                xml.Append(sp2 + @"<tns:NrKontrahenta>" + ktr_nip(nr["NrKontrahenta"].ToString()) + @"</tns:NrKontrahenta>").Append(enter);
                sk = System.Web.HttpUtility.HtmlEncode(nr["NazwaKontrahenta"].ToString());
                // A value that is empty or whitespace after encoding is written as "brak", so the
                // element is never empty.
                xml.Append(sp2 + @"<tns:NazwaKontrahenta>" + ((sk.Trim().Length > 0) ? sk : "brak") + @"</tns:NazwaKontrahenta>").Append(enter);
                mk = System.Web.HttpUtility.HtmlEncode(nr["AdresKontrahenta"].ToString());
                xml.Append(sp2 + @"<tns:AdresKontrahenta>" + ((mk.Trim().Length > 0) ? mk : "brak") + @"</tns:AdresKontrahenta>").Append(enter);
                dow = System.Web.HttpUtility.HtmlEncode(nr["DowodSprzedazy"].ToString());
                xml.Append(sp2 + @"<tns:DowodSprzedazy>" + ((dow.Trim().Length > 0) ? dow : "brak") + @"</tns:DowodSprzedazy>").Append(enter);
                // When the issue date cannot be converted, both DataWystawienia and DataSprzedazy
                // are left out of the row.
                bool poj = true;
                try
                {
                    dt3 = Convert.ToDateTime(nr["DataWystawienia"]);
                }
                catch
                {
                    poj = false;
                }
                if (poj == true)
                {
                    xml.Append(sp2 + @"<tns:DataWystawienia>" + dt3.ToShortDateString() + @"</tns:DataWystawienia>").Append(enter);
                    try
                    {
                        dt4 = Convert.ToDateTime(nr["DataSprzedazy"]);
                    }
                    catch
                    {
                        dt4 = dt3;
                    }
                    // DataSprzedazy is written only when it differs from the issue date. An issue
                    // date of 5 March with a sale date of 28 February emits both; equal dates emit
                    // only DataWystawienia.
                    if (dt3.Date != dt4.Date)
                        xml.Append(sp2 + @"<tns:DataSprzedazy>" + dt4.ToShortDateString() + @"</tns:DataSprzedazy>").Append(enter);
                }
                for (int j = 0; j < pola_tabs.Length; j++)
                {
                    string tag = pola_tabs[j];
                    // Each column falls into one of three groups: tax added, tax subtracted, or
                    // net. Net sums every other column, so a sale with netto_np 50 routed to k_11,
                    // k_12 and k_31 adds 150 to jpk_s_pod.
                    bool vat_plus = Array.IndexOf(pola_tabsvp, tag) != -1;     // vat na działaniu plus true:false
                    bool vat_minus = Array.IndexOf(pola_tabsvm, tag) != -1;     // vat na działaniu minus true:false
                    decimal wart = Convert.ToDecimal(nr[tag]);
                    if(vat_plus== true)
                    {
                        jpk_s_vat = jpk_s_vat + wart;
                    }
                    else if (vat_minus == true)
                    {
                        jpk_s_vat = jpk_s_vat - wart;
                    }
                    else
                    {
                        jpk_s_pod = jpk_s_pod + wart;
                    }
                    tag = tag.ToUpper();
                    // Zero-valued sales columns are omitted. "#0.00" produces no group separators,
                    // so the Replace only turns a decimal comma into the dot the XML uses.
                    if(wart != 0)
                        xml.Append(sp2).Append(@"<tns:" + tag + ">" + wart.ToString("#0.00").Replace(",", ".") + @"</tns:" + tag + ">").Append(enter);
                }


                xml.Append(sp + "</tns:SprzedazWiersz>").Append(enter);
            }
            // przygotowanie paska postępu
            pgb1.Visible = false;

            // Written only when at least one sales row exists, so an empty section has no control
            // block.
            if (lp > 0)
            {
                xml.Append(sp + "<tns:SprzedazCtrl>").Append(enter);
                xml.Append(sp2 + @"<tns:LiczbaWierszySprzedazy>" + lp.ToString() + @"</tns:LiczbaWierszySprzedazy>").Append(enter);
                // The tax total uses the same column grouping as show_tab, so it matches tb_s_vat.
                xml.Append(sp2 + @"<tns:PodatekNalezny>" + jpk_s_vat.ToString("#0.00").Replace(",", ".") + @"</tns:PodatekNalezny>").Append(enter);
                xml.Append(sp + "</tns:SprzedazCtrl>").Append(enter);
            }
            // wiersze ZAKUP
            lp = 0;
            decimal jpk_z_pod = 0;
            decimal jpk_z_vat = 0;
            // przygotowanie paska postępu
            pgb1.Minimum = 0;
            pgb1.Maximum = tbz.Rows.Count;
            pgb1.Visible = true;
            for (int i = 0; i < tbz.Rows.Count; i++)
            {
                pgb1.Value = i;
                DataRow nr = tbz.Rows[i];
                xml.Append(sp + "<tns:ZakupWiersz>").Append(enter);
                lp = lp + 1;
                xml.Append(sp2 + @"<tns:LpZakupu>" + lp.ToString() + @"</tns:LpZakupu>").Append(enter);
                xml.Append(sp2 + @"<tns:NrDostawcy>" + ktr_nip(nr["NrDostawcy"].ToString()) + @"</tns:NrDostawcy>").Append(enter);
                sk = System.Web.HttpUtility.HtmlEncode(nr["NazwaDostawcy"].ToString());
                xml.Append(sp2 + @"<tns:NazwaDostawcy>" + ((sk.Trim().Length > 0) ? sk : "brak") + @"</tns:NazwaDostawcy>").Append(enter);
                mk = System.Web.HttpUtility.HtmlEncode(nr["AdresDostawcy"].ToString());
                xml.Append(sp2 + @"<tns:AdresDostawcy>" + ((mk.Trim().Length > 0) ? mk : "brak") + @"</tns:AdresDostawcy>").Append(enter);
                dow = System.Web.HttpUtility.HtmlEncode(nr["DowodZakupu"].ToString());
                xml.Append(sp2 + @"<tns:DowodZakupu>" + ((dow.Trim().Length > 0) ? dow : "brak") + @"</tns:DowodZakupu>").Append(enter);
                // DataZakupu holds the register's z_dnia and DataWplywu holds its data, as mapped
                // in fill_JPK. Unlike the sales branch, a conversion failure here is not caught.
                dt3 = Convert.ToDateTime(nr["DataZakupu"]);
                xml.Append(sp2 + @"<tns:DataZakupu>" + dt3.ToShortDateString() + @"</tns:DataZakupu>").Append(enter);
                try
                {
                    dt4 = Convert.ToDateTime(nr["DataWplywu"]);
                }
                catch
                {
                    dt4 = dt3;
                }
                // The receipt date is written only when it differs from the purchase date.
                if (dt3.Date != dt4.Date)
                    xml.Append(sp2 + @"<tns:DataWplywu>" + dt4.ToShortDateString() + @"</tns:DataWplywu>").Append(enter);

                for (int j = 0; j < pola_tabz.Length; j++)
                {
                    string tag = pola_tabz[j];
                    bool vat_plus = Array.IndexOf(pola_tabzvp, tag) != -1;     // vat na działaniu plus true:false
                    decimal wart = Convert.ToDecimal(nr[tag]);
                    if (vat_plus == true)
                    {
                        jpk_z_vat = jpk_z_vat + wart;
                    }
                    else
                    {
                        jpk_z_pod = jpk_z_pod + wart;
                    }
                    tag = tag.ToUpper();
                    // Every purchase column is written, including zeros, unlike the sales rows.
                    xml.Append(sp2).Append(@"<tns:" + tag + ">" + wart.ToString("#0.00").Replace(",", ".") + @"</tns:" + tag + ">").Append(enter);
                }
                xml.Append(sp + "</tns:ZakupWiersz>").Append(enter);
            }
            // przygotowanie paska postępu
            pgb1.Visible = false;
            if (lp > 0)
            {
                xml.Append(sp + "<tns:ZakupCtrl>").Append(enter);
                xml.Append(sp2 + @"<tns:LiczbaWierszyZakupow>" + lp.ToString() + @"</tns:LiczbaWierszyZakupow>").Append(enter);
                // Same grouping as the purchase totals in show_tab, so this matches tb_z_vat.
                xml.Append(sp2 + @"<tns:PodatekNaliczony>" + jpk_z_vat.ToString("#0.00").Replace(",", ".") + @"</tns:PodatekNaliczony>").Append(enter);
                xml.Append(sp + "</tns:ZakupCtrl>").Append(enter);
            }
            xml.Append(@"</tns:JPK>").Append(enter);
            string z = xml.ToString();

            // rt_jpk holds exactly what bt_save writes, and each regeneration replaces it.
            rt_jpk.Text = z;
            // The summary net values are the sums of all non-tax columns computed above.
            rt_info.Text = "Wartość faktur sprzedaży netto: " + jpk_s_pod.ToString("#0.00") +
                ", VAT: " + jpk_s_vat.ToString("#0.00") + Environment.NewLine +
                "Wartość faktur zakupu netto: " + jpk_z_pod.ToString("#0.00") +
                ", VAT: " + jpk_z_vat.ToString("#0.00") + Environment.NewLine+Environment.NewLine;
        }

        /// <summary>
        /// Strips dashes and spaces. Example: "123-456-78-90" becomes "1234567890", while "" or
        /// "12345" become "brak". Values of ten or more characters are kept whole.
        /// </summary>
        string ktr_nip(string np)
        {
            string o = np.Replace("-", "").Replace(" ", "").Trim();
            if (o.Length < 10) o = "brak";
            return o;
        }

        /// <summary>
        /// Saves the current rt_jpk text to the folder typed in tb_jpk. It does not regenerate the
        /// XML first.
        /// </summary>
        private void bt_save_Click(object sender, EventArgs e)
        {
            // zapis pliku JPK
            DateTime dt = new DateTime(akt_rok, akt_mies, 1);
            DateTime dt2 = new DateTime(akt_rok, akt_mies, DateTime.DaysInMonth(akt_rok, akt_mies));
            string fls = tb_jpk.Text;
            string dts = rt_jpk.Text;
            // Example for March 2018: "JPK_VAT_20180301_20180331.xml".
            string plik = "JPK_VAT_" + dt.ToString("yyyyMMdd") + "_" + dt2.ToString("yyyyMMdd") + ".xml";
            // sprawdzam folder
            if (!Directory.Exists(fls))
            {
                // If creating the folder fails, the message is shown but execution continues. The
                // write below then fails too and shows its own message.
                try
                {
                    Directory.CreateDirectory(fls);
                }
                catch
                {
                    MessageBox.Show("Nie mogę utworzyć foldera raportów: " + fls, "Problem z zapisem...");
                }
            }
            // zapisuję plik
            System.Text.Encoding outEncoding = new System.Text.UTF8Encoding(false);

            // GetFileName keeps only the last path component of the name. With an empty folder
            // box, Combine returns the bare name, which resolves against the working directory.
            string outFile = Path.Combine(fls, Path.GetFileName(plik.Replace(@"/", @"\")));

            try
            {
                // The UTF8Encoding(false) built above writes no byte order mark, so the file
                // starts directly with the XML declaration. WriteAllText replaces any existing
                // file, so saving the same month again overwrites it.
                File.WriteAllText(outFile, dts, outEncoding);
                MessageBox.Show("Plik: " + outFile + " został utworzony...", "Gotowe...");
            }
            catch 
            {
                MessageBox.Show("Nie mogę zapisać pliku: " + outFile, "Problem z zapisem...");
            }
        }

        /// <summary>
        /// Checking rb_1 resets tb_cel to "0". gen_JPK ignores tb_cel while rb_1 is checked anyway.
        /// </summary>
        private void rb_1_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_1.Checked == true)
            {
                tb_cel.Text = "0";
            }
        }

        /// <summary>
        /// Checking rb_2 proposes "1". The user may then edit tb_cel, and gen_JPK uses that text on
        /// the next rebuild.
        /// </summary>
        private void rb_2_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_2.Checked == true)
            {
                tb_cel.Text = "1";
            }
        }

    }
}
