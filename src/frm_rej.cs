/*
 * Shows one month of a VAT register, purchases or sales, in a read-only grid that ends with a
 * totals row, and prints the same rows as a landscape report spread over several pages. The
 * constructor stores the month, year, register type, firm name and version, then calls fil_rej.
 * fil_rej builds a DataView over a copy of the register table, using the expression from
 * filtr_rej, and adds the totals row from sum_kw. The radio buttons and the code box switch
 * filtr_rej between all rows and a single register code. bt_drk_Click resets the shared counters
 * and totals; after that, pd_PrintPage1 runs once per page, resumes at start_rek and carries its
 * totals in fields from page to page.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DORBEMEX
{
    public partial class frm_rej : Form
    {
        /// <summary>
        /// Register code typed in tb_kod, trimmed. filtr_rej uses it only while filtr is "ONE".
        /// tb_kod_TextChanged updates it on every keystroke, so it can differ from what the grid
        /// shows until bt_filtr is clicked.
        /// </summary>
        String kod_r = "";
        /// <summary>
        /// Holds either "ALL" or "ONE", set by the radio buttons. filtr_rej reads it as this.filtr
        /// because it declares a local variable with the same name.
        /// </summary>
        String filtr = "ALL";
        /// <summary>
        /// Lower-case month names for the printed heading, indexed by akt_mies - 1.
        /// </summary>
        String[] tab_mies={"styczeń","luty","marzec","kwiecień","maj","czerwiec","lipiec","sierpień","wrzesień",
                           "październik","listopad","grudzień"};
        String firma="";
        String ver="";
        /// <summary>
        /// Printed heading line. bt_drk_Click builds it and every page draws it.
        /// </summary>
        String r_ops = "";

        /// <summary>
        /// Register table taken from the DataSet. fil_rej shows a copy of it, while printing
        /// selects rows from it directly.
        /// </summary>
        DataTable rej;
        int akt_rok;
        int akt_mies;
        String typ_r;
        /// <summary>
        /// State shared between bt_drk_Click and the successive pd_PrintPage1 calls. pd is the
        /// document and rwr the selected rows in z_dnia order. start_rek is the first row for the
        /// next page, il_reks the row count and lp the running line number. num_strony is the page
        /// counter; lh1 and lh2 are the line heights of the 7 and 12 point fonts.
        /// </summary>
        int num_strony;
        System.Drawing.Printing.PrintDocument pd;
        DataRow[] rwr;
        int start_rek;
        int il_reks;
        int lp;
        float lh1;
        float lh2;

        /// <summary>
        /// Running totals of the printed amount columns: brutto, netto, VAT 22/23, VAT 7/8, VAT 5
        /// and VAT total. They are never reset between pages, so each page's totals line shows the
        /// cumulative sum up to that page.
        /// </summary>
        decimal skw_b;
        decimal skw_n;
        decimal skw_A;
        decimal skw_B;
        decimal skw_i;
        decimal skw_r;

        /// <summary>
        /// Per-rate netto totals for the closing rate table. A rate is listed there only if its
        /// total is non-zero.
        /// </summary>
        decimal sn_23;
        decimal sn_22;
        decimal sn_8;
        decimal sn_7;
        decimal sn_5;
        decimal sn_0;
        decimal sn_zw;
        decimal sn_np;

        /// <summary>
        /// Per-rate VAT totals. The 0%, zw and np rates have no VAT, so they have no field here.
        /// </summary>
        decimal sv_23;
        decimal sv_22;
        decimal sv_8;
        decimal sv_7;
        decimal sv_5;

        /// <summary>
        /// Stores the period taken from start, the register type tpr, the firm name and the
        /// version, sets the window title, and fills the grid at once. The register rows are read
        /// from the "rejestr" table of ksp_baza.
        /// </summary>
        public frm_rej(String ver,string frm,DataSet ksp_baza,DataTable rejestr, DateTime start,String tpr)
        {
            // Capitalised month names, used only for the window title.
            String[   ] naz_mies={
                                    "Styczeń",
                                    "Luty",
                                    "Marzec",
                                    "Kwiecień",
                                    "Maj",
                                    "Czerwiec",
                                    "Lipiec",
                                    "Sierpień",
                                    "Wrzesień",
                                    "Październik",
                                    "Listopad",
                                    "Grudzień"
                                 };
            InitializeComponent();
            // Month runs from 1 to 12 and is used as akt_mies - 1 into both month-name arrays.
            this.akt_mies=start.Month;
            this.akt_rok=start.Year;
            this.typ_r=tpr;
            this.firma=frm;
            this.ver=ver;

            tb_kod.Text = "";         
            // tpr "Z" gives the purchase title and any other value the sales title. For example,
            // start in month 3 with tpr "Z" gives "Rejestr VAT - ZAKUPY  (Marzec " followed by the
            // year and ")".
            this.Text = (tpr=="Z" ? "Rejestr VAT - ZAKUPY" : "Rejestr VAT - SPRZEDAŻ") + "  ("+naz_mies[akt_mies-1]+" "+akt_rok.ToString()+")";
            rej=ksp_baza.Tables["rejestr"];
            fil_rej(rej,akt_rok,akt_mies,typ_r);


        }
        /// <summary>
        /// Rebuilds the grid from scratch on every call. It makes a new DataView over a fresh copy
        /// of rej_akt, filters and sorts it, adds the totals row and rebinds the grid. Then it
        /// hides every column and shows a fixed set in a fixed order. Working on a copy keeps the
        /// totals row added by sum_kw out of the register table.
        /// </summary>
        private void fil_rej(DataTable rej_akt, int ar,int am,String tpr)
        {
            Grid_rej.AllowUserToAddRows = false;
            Grid_rej.AllowUserToDeleteRows = true;
            Grid_rej.AllowUserToResizeRows = false;
            Grid_rej.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid_rej.ReadOnly = true;
            Grid_rej.RowTemplate.Height = 18;
            Grid_rej.AlternatingRowsDefaultCellStyle.BackColor =System.Drawing.Color.WhiteSmoke;
            Grid_rej.RowHeadersVisible = false;
            Grid_rej.AllowUserToResizeRows = false;
            DataView rk=new DataView();
            // The copy is what sum_kw later adds its extra row to.
            rk.Table=rej_akt.Copy();
            rk.AllowDelete = false;
            rk.AllowEdit = false;
            rk.AllowNew = false;
            rk.RowFilter = "";
            
            // The filter text depends on this.filtr and kod_r at the moment of this call.
            rk.RowFilter = filtr_rej(ar,am,tpr);
            rk.RowStateFilter = DataViewRowState.CurrentRows;
            // The grid shows the newest entry date first; the printout orders rows by z_dnia
            // instead.
            rk.Sort = "data DESC";

            // sum_kw returns the same view with the totals row appended.
            DataView rk2=sum_kw(rk);
            Grid_rej.DataSource = rk2;



            // All columns are hidden first, so any column not listed below stays invisible. Every
            // column name used below must exist in the table.
            for (int x=0;x<Grid_rej.Columns.Count;x++)
            {
                Grid_rej.Columns[x].Visible=false;

            }
            Grid_rej.Columns["pozycja"].DisplayIndex=0;   
            Grid_rej.Columns["pozycja"].Width=45;   
            Grid_rej.Columns["pozycja"].HeaderText="Zapis_księgi";   
            Grid_rej.Columns["pozycja"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            Grid_rej.Columns["pozycja"].Visible = true;   
            Grid_rej.Columns["data"].DisplayIndex=1;   
            Grid_rej.Columns["data"].HeaderText="Data";   
            Grid_rej.Columns["data"].Width=70;   
            Grid_rej.Columns["data"].Visible = true;   
            Grid_rej.Columns["rok"].DisplayIndex=2;   
            Grid_rej.Columns["rok"].HeaderText="Rok";   
            Grid_rej.Columns["rok"].Width=40;   
            Grid_rej.Columns["rok"].Visible = true;   
            Grid_rej.Columns["miesiac"].DisplayIndex=3;   
            Grid_rej.Columns["miesiac"].HeaderText="Ms.";   
            Grid_rej.Columns["miesiac"].Width=20;   
            Grid_rej.Columns["miesiac"].Visible = true;   
            Grid_rej.Columns["kod_rej"].DisplayIndex=4;   
            Grid_rej.Columns["kod_rej"].Width=25;   
            Grid_rej.Columns["kod_rej"].HeaderText="Nr.";   
            Grid_rej.Columns["kod_rej"].Visible = true;   
            Grid_rej.Columns["dokument"].DisplayIndex=6;   
            Grid_rej.Columns["dokument"].HeaderText="Dokument";   
            Grid_rej.Columns["dokument"].Width=120;   
            Grid_rej.Columns["dokument"].Visible = true;   
            Grid_rej.Columns["z_dnia"].DisplayIndex=7;   
            Grid_rej.Columns["z_dnia"].HeaderText="Data_dok.";   
            Grid_rej.Columns["z_dnia"].Width=70;   
            Grid_rej.Columns["z_dnia"].Visible = true;   
            Grid_rej.Columns["kontrahent"].DisplayIndex=8;   
            Grid_rej.Columns["kontrahent"].HeaderText="Ktr.ID";   
            Grid_rej.Columns["kontrahent"].Width=50;   
            Grid_rej.Columns["kontrahent"].Visible = true;   
            Grid_rej.Columns["kontr_opis"].DisplayIndex=9;   
            Grid_rej.Columns["kontr_opis"].HeaderText="Nazwa_kontrahenta";   
            Grid_rej.Columns["kontr_opis"].Width=250;   
            Grid_rej.Columns["kontr_opis"].Visible = true;   
            Grid_rej.Columns["nip"].DisplayIndex=10;   
            Grid_rej.Columns["nip"].HeaderText="NIP";   
            Grid_rej.Columns["nip"].Width=100;   
            Grid_rej.Columns["nip"].Visible = true;   
            Grid_rej.Columns["brutto"].DisplayIndex=11;   
            Grid_rej.Columns["brutto"].HeaderText="Kwota_brutto";   
            Grid_rej.Columns["brutto"].Width=80;   
            Grid_rej.Columns["brutto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // With this format 1234.5 shows as 1,234.50 using the culture's separators. Because no
            // integer digit is forced, 0.5 shows as .50 and zero as .00.
            Grid_rej.Columns["brutto"].DefaultCellStyle.Format = "##,###,###.00";
            Grid_rej.Columns["brutto"].Visible = true;   
            Grid_rej.Columns["netto_23"].DisplayIndex=12;   
            Grid_rej.Columns["netto_23"].HeaderText="Netto_23%";   
            Grid_rej.Columns["netto_23"].Width=90;   
            Grid_rej.Columns["netto_23"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            Grid_rej.Columns["netto_23"].DefaultCellStyle.Format = "##,###,###.00";
            Grid_rej.Columns["netto_23"].Visible = true;   
            Grid_rej.Columns["vat_23"].DisplayIndex=13;   
            Grid_rej.Columns["vat_23"].HeaderText="VAT_23%";   
            Grid_rej.Columns["vat_23"].Width=80;   
            Grid_rej.Columns["vat_23"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            Grid_rej.Columns["vat_23"].DefaultCellStyle.Format = "##,###,###.00";
            Grid_rej.Columns["vat_23"].Visible = true;   
            Grid_rej.Columns["netto_22"].DisplayIndex=14;   
            Grid_rej.Columns["netto_22"].HeaderText="Netto_22%";   
            Grid_rej.Columns["netto_22"].Width=50;   
            Grid_rej.Columns["netto_22"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            Grid_rej.Columns["netto_22"].DefaultCellStyle.Format = "##,###,###.00";
            Grid_rej.Columns["netto_22"].Visible = true;   
            Grid_rej.Columns["vat_22"].DisplayIndex=15;   
            Grid_rej.Columns["vat_22"].HeaderText="VAT_22%";   
            Grid_rej.Columns["vat_22"].Width=50;   
            Grid_rej.Columns["vat_22"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            Grid_rej.Columns["vat_22"].DefaultCellStyle.Format = "##,###,###.00";
            Grid_rej.Columns["vat_22"].Visible = true;   
            Grid_rej.Columns["netto_8"].DisplayIndex=16;   
            Grid_rej.Columns["netto_8"].HeaderText="Netto_8%";   
            Grid_rej.Columns["netto_8"].Width=90;   
            Grid_rej.Columns["netto_8"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            Grid_rej.Columns["netto_8"].DefaultCellStyle.Format = "##,###,###.00";
            Grid_rej.Columns["netto_8"].Visible = true;   
            Grid_rej.Columns["vat_8"].DisplayIndex=17;   
            Grid_rej.Columns["vat_8"].HeaderText="VAT_8%";   
            Grid_rej.Columns["vat_8"].Width=80;   
            Grid_rej.Columns["vat_8"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            Grid_rej.Columns["vat_8"].DefaultCellStyle.Format = "##,###,###.00";
            Grid_rej.Columns["vat_8"].Visible = true;   
            Grid_rej.Columns["netto_7"].DisplayIndex=18;   
            Grid_rej.Columns["netto_7"].HeaderText="Netto_7%";   
            Grid_rej.Columns["netto_7"].Width=50;   
            Grid_rej.Columns["netto_7"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            Grid_rej.Columns["netto_7"].DefaultCellStyle.Format = "##,###,###.00";
            Grid_rej.Columns["netto_7"].Visible = true;   
            Grid_rej.Columns["vat_7"].DisplayIndex=19;   
            Grid_rej.Columns["vat_7"].HeaderText="VAT_7%";   
            Grid_rej.Columns["vat_7"].Width=50;   
            Grid_rej.Columns["vat_7"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            Grid_rej.Columns["vat_7"].DefaultCellStyle.Format = "##,###,###.00";
            Grid_rej.Columns["vat_7"].Visible = true;   
            Grid_rej.Columns["netto_5"].DisplayIndex=20;   
            Grid_rej.Columns["netto_5"].HeaderText="Netto_5%";   
            Grid_rej.Columns["netto_5"].Width=50;   
            Grid_rej.Columns["netto_5"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            Grid_rej.Columns["netto_5"].DefaultCellStyle.Format = "##,###,###.00";
            Grid_rej.Columns["netto_5"].Visible = true;   
            Grid_rej.Columns["vat_5"].DisplayIndex=21;   
            Grid_rej.Columns["vat_5"].HeaderText="VAT_5%";   
            Grid_rej.Columns["vat_5"].Width=50;   
            Grid_rej.Columns["vat_5"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            Grid_rej.Columns["vat_5"].DefaultCellStyle.Format = "##,###,###.00";
            Grid_rej.Columns["vat_5"].Visible = true;   
            Grid_rej.Columns["netto_0"].DisplayIndex=22;   
            Grid_rej.Columns["netto_0"].HeaderText="Netto_0%";   
            Grid_rej.Columns["netto_0"].Width=60;   
            Grid_rej.Columns["netto_0"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            Grid_rej.Columns["netto_0"].DefaultCellStyle.Format = "##,###,###.00";
            Grid_rej.Columns["netto_0"].Visible = true;   
            Grid_rej.Columns["netto_zw"].DisplayIndex=23;   
            Grid_rej.Columns["netto_zw"].HeaderText="Netto_zw.";   
            Grid_rej.Columns["netto_zw"].Width=60;   
            Grid_rej.Columns["netto_zw"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            Grid_rej.Columns["netto_zw"].DefaultCellStyle.Format = "##,###,###.00";
            Grid_rej.Columns["netto_zw"].Visible = true;   
            Grid_rej.Columns["netto_np"].DisplayIndex=24;   
            Grid_rej.Columns["netto_np"].HeaderText="Netto_np.";   
            Grid_rej.Columns["netto_np"].Width=60;   
            Grid_rej.Columns["netto_np"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            Grid_rej.Columns["netto_np"].DefaultCellStyle.Format = "##,###,###.00";
            Grid_rej.Columns["netto_np"].Visible = true;   
            Grid_rej.Columns["status_VAT"].DisplayIndex=25;   
            Grid_rej.Columns["status_VAT"].HeaderText="Status VAT";   
            Grid_rej.Columns["status_VAT"].Width=100; 
            Grid_rej.Columns["status_VAT"].Visible = true;
            Grid_rej.Columns["data_rej"].DisplayIndex = 26;
            Grid_rej.Columns["data_rej"].HeaderText = "Data_rejestr.";
            Grid_rej.Columns["data_rej"].Width = 100;
            Grid_rej.Columns["data_rej"].Visible = true;
            Grid_rej.Columns["typ_rej"].DisplayIndex = 27;
            Grid_rej.Columns["typ_rej"].HeaderText = "";
            Grid_rej.Columns["typ_rej"].Width = 20;
            Grid_rej.Columns["typ_rej"].Visible = false;
            Grid_rej.Columns["typ_rej"].Visible = true;   
            Grid_rej.Columns["rej_id"].DisplayIndex=28;   
            // The second assignment, 23, is the display index that stays in effect for the ID
            // column.
            Grid_rej.Columns["rej_id"].DisplayIndex=23;   
            Grid_rej.Columns["rej_id"].Width = 45;
            Grid_rej.Columns["rej_id"].HeaderText = "ID";   
            Grid_rej.Columns["rej_id"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            Grid_rej.Columns["rej_id"].Visible = true;   
        }

        // wiersze miesiąca w siatce i na wydruku: rejestr typu tpr, przy sprzedaży także zakupy unijne (unia T);
        // przy filtrze ONE tylko wybrany kod rejestru
        private String filtr_rej(int ar,int am,String tpr)
        {
            // Example: am 3 and tpr "Z" give "(rok = " followed by the year, then " AND miesiac =
            // 3 AND typ_rej = 'Z')". The same DataColumn expression syntax serves both
            // DataView.RowFilter and DataTable.Select.
            String filtr ="("+
                "rok = "+ar.ToString()+
                " AND miesiac = "+am.ToString()+
                " AND typ_rej = '"+tpr+"'"+
                ")";

            // For the sales register, purchase entries of the same month flagged unia='T' are also
            // selected.
            if (tpr=="S")
            {
                filtr=filtr+" OR (typ_rej='Z' AND rok="+ar.ToString()+" AND miesiac="+am.ToString()+" AND unia='T')";
            }

            if (this.filtr=="ONE")
            {
                // The whole OR expression is put in parentheses before the AND, so the code
                // restriction applies to both branches. Single quotes in the code are doubled so
                // they stay inside the literal. An empty kod_r gives kod_rej='', which matches
                // only rows whose code is an empty string.
                filtr="("+filtr+") AND kod_rej='"+kod_r.Replace("'","''")+"'";
            }

            return filtr;
        }

        /// <summary>
        /// Sums every amount column over the rows now in the view, then appends one extra row that
        /// carries those sums and a label in kontr_opis. The sums are taken before AddNew, so the
        /// totals row does not count itself. AllowNew is switched on here because fil_rej turned it
        /// off. The returned view is the same object as rk.
        /// </summary>
        public DataView sum_kw(DataView rk)
        {
            // Slots 0 to 12 hold the netto and VAT columns in the order summed below; slot 13
            // holds brutto.
            decimal[] sum_rej = new decimal[14];
            foreach (DataRowView rw in rk)
            {
                sum_spec(rw, sum_rej, 0, "netto_23");
                sum_spec(rw, sum_rej, 1, "vat_23");
                sum_spec(rw, sum_rej, 2, "netto_22");
                sum_spec(rw, sum_rej, 3, "vat_22");
                sum_spec(rw, sum_rej, 4, "netto_8");
                sum_spec(rw, sum_rej, 5, "vat_8");
                sum_spec(rw, sum_rej, 6, "netto_7");
                sum_spec(rw, sum_rej, 7, "vat_7");
                sum_spec(rw, sum_rej, 8, "netto_5");
                sum_spec(rw, sum_rej, 9, "vat_5");
                sum_spec(rw, sum_rej, 10, "netto_0");
                sum_spec(rw, sum_rej, 11, "netto_zw");
                sum_spec(rw, sum_rej, 12, "netto_np");
                sum_spec(rw, sum_rej, 13, "brutto");
            }

            rk.AllowNew = true;
            DataRowView nowy_rek = rk.AddNew();
            nowy_rek["dokument"] = "";
            // The label goes in the contractor-name column, and only the amount columns receive
            // values.
            nowy_rek["kontr_opis"] = "W MIESIĄCU RAZEM:";
            nowy_rek["netto_23"] = sum_rej[0];
            nowy_rek["vat_23"] = sum_rej[1];
            nowy_rek["netto_22"] = sum_rej[2];
            nowy_rek["vat_22"] = sum_rej[3];
            nowy_rek["netto_8"] = sum_rej[4];
            nowy_rek["vat_8"] = sum_rej[5];
            nowy_rek["netto_7"] = sum_rej[6];
            nowy_rek["vat_7"] = sum_rej[7];
            nowy_rek["netto_5"] = sum_rej[8];
            nowy_rek["vat_5"] = sum_rej[9];
            nowy_rek["netto_0"] = sum_rej[10];
            nowy_rek["netto_zw"] = sum_rej[11];
            nowy_rek["netto_np"] = sum_rej[12];
            nowy_rek["brutto"] = sum_rej[13];

            return rk;
        }

        /// <summary>
        /// Adds one cell to wyn[poz]. Any conversion failure, such as a DBNull cell, is swallowed,
        /// so that cell counts as zero. For example, cells of 100.00, empty and 23.50 give 123.50.
        /// </summary>
        private void sum_spec(DataRowView rws, decimal[] wyn, int poz, String pole)
        {
            try
            {
                decimal kwota = Convert.ToDecimal(rws[pole]);
                wyn[poz] += kwota;
            }
            catch { }


        }

        private void bt_end_Click(object sender, EventArgs e)
        {
           this.Close();
        }

        /// <summary>
        /// Prepares a print run. It builds the heading, selects rows with the same filter as the
        /// grid but ordered by z_dnia, and resets every counter and total that pd_PrintPage1
        /// accumulates. Without this reset a second print would start from the previous run's
        /// numbers. If the dialog is cancelled, nothing is printed.
        /// </summary>
        private void bt_drk_Click(object sender, EventArgs e)
        {
         r_ops =(typ_r=="S" ? "Rejestr sprzedaży" : "Rejestr zakupów")+" - "+tab_mies[akt_mies-1]+" "+akt_rok.ToString();
            // Uses the current filtr and kod_r. With "ONE" chosen, it prints the code now in the
            // box even if the grid has not been refreshed with bt_filtr.
            rwr=rej.Select(filtr_rej(akt_rok,akt_mies,typ_r), "z_dnia");



     num_strony = 0;
     lp = 0;
     start_rek = 0;






     skw_b = 0;
     skw_n = 0;
     skw_A = 0;
     skw_B = 0;
     skw_i = 0;
     skw_r = 0;


     sn_23 = 0;
     sn_22 = 0;
     sn_8 = 0;
     sn_7 = 0;
     sn_5 = 0;
     sn_0 = 0;
     sn_zw = 0;
     sn_np = 0;


     sv_23 = 0;
     sv_22 = 0;
     sv_8 = 0;
     sv_7 = 0;
     sv_5 = 0;




     pd = new System.Drawing.Printing.PrintDocument();

     PrintDialog printDialog1 = new PrintDialog();


     if (printDialog1.ShowDialog() == DialogResult.OK)
     {
        // Set up the event handler to do the printing.
        pd.PrintPage += cv_proc.strona(this.pd_PrintPage1);
        pd.PrinterSettings = printDialog1.PrinterSettings;
        // Margins are in hundredths of an inch. They affect only MarginBounds, which sets
        // linesPerPage; the drawing positions come from PageBounds and fixed x values.
        pd.DefaultPageSettings.Landscape = true;
        System.Drawing.Printing.Margins mrg = new System.Drawing.Printing.Margins(100, 100, 100, 100);
        pd.DefaultPageSettings.Margins = mrg;
        // Print raises PrintPage once per page and repeats it while the handler leaves
        // HasMorePages true.
        pd.Print();
     }
        }

        /// <summary>
        /// Draws one page in this order: the header box and title, the column headings, then rows
        /// from start_rek onward until the line budget is used up. It then draws the cumulative
        /// totals line and, on the last page only, the per-rate table, and finally the page footer.
        /// Everything carried to the next page is kept in fields set up by bt_drk_Click.
        /// </summary>
        private void pd_PrintPage1(object sender, System.Drawing.Printing.PrintPageEventArgs ev)
        {
            Graphics g = ev.Graphics;
            // Starts at 2 so the title and heading lines count against linesPerPage.
            int lines = 2;
            float ym = 5;
            float xm = 0;
            float y = 0;

            il_reks = rwr.Length;



            StringFormat numberFormatStrings = new StringFormat();
            numberFormatStrings.Alignment = StringAlignment.Far;


            System.Drawing.Pen glown = new System.Drawing.Pen(Brushes.LightGray, 1);
            System.Drawing.Pen glown2 = new System.Drawing.Pen(Brushes.LightGray, 2);
            System.Drawing.Pen pioz = new System.Drawing.Pen(Brushes.Black, 0.1f);

            System.Drawing.Pen pog = new System.Drawing.Pen(Brushes.Black, 1);
            System.Drawing.Pen pog2 = new System.Drawing.Pen(Brushes.Black, 2);



            // Set the Font for our print text.
            System.Drawing.Font DyskFont = new System.Drawing.Font("Arial", 6);
            System.Drawing.Font Font7 = new System.Drawing.Font("Arial", 7);
            System.Drawing.Font Font12 = new System.Drawing.Font("Arial", 12, FontStyle.Bold);
            System.Drawing.Font Font7i = new System.Drawing.Font("Arial", 7, FontStyle.Italic);
            System.Drawing.Font Font5 = new System.Drawing.Font("Arial", 5, FontStyle.Italic);
            lh1 = Font7.GetHeight(ev.Graphics);
            lh2 = Font12.GetHeight(ev.Graphics);


            RectangleF textArea1;
            textArea1 = new RectangleF();

            float linesPerPage;
            float right_m;
            float top_m;
            float bottom_m;
            float left_m;
            int ppp;



            // Number of 7-point lines that fit between the top and bottom margins; the row loop
            // compares its line count against this value.
            linesPerPage = (ev.MarginBounds.Bottom - ev.MarginBounds.Top) / lh1;
            bottom_m = ev.PageBounds.Bottom;
            top_m = ev.PageBounds.Top;
            // Usable width: the page width minus 40 units, measured from the page's left edge.
            right_m = ev.PageBounds.Right - ev.PageBounds.Left - 2 * 20;
            top_m = ev.PageBounds.Top + ym;
            bottom_m = ev.PageBounds.Bottom;
            left_m = ev.PageBounds.Left;
            // Shadow offset. The title and firm name are drawn first in light gray shifted by ppp,
            // then in black at the base position.
            ppp = 2;

            // Called with the left and top edges, width right_m, and a height of the 12-point line
            // plus 10.
            cv_proc.draw_rec(g, (int)left_m, (int)top_m, (int)right_m, (int)lh2 + 10, ppp);


            y = y + 10;



            g.DrawString(r_ops, Font12, Brushes.LightGray, new PointF(xm + 5 + ppp, y + ppp));
            g.DrawString(r_ops, Font12, Brushes.Black, new PointF(xm + 5, y));

            // With StringAlignment.Far the point marks where the text ends, so the firm name is
            // right-aligned at right_m - 5.
            g.DrawString(firma.Trim(), Font12, Brushes.LightGray, new PointF(right_m - 5 - xm + ppp, y + ppp), numberFormatStrings);
            g.DrawString(firma.Trim(), Font12, Brushes.Black, new PointF(right_m - 5 - xm , y ), numberFormatStrings);


            y = y + lh2 + 20;

            

            g.DrawString("Lp.", DyskFont, Brushes.Black, new PointF(xm + 5, y));
            g.DrawString("Data", DyskFont, Brushes.Black, new PointF(xm + 20 + 20, y));
            g.DrawString("Dokument", DyskFont, Brushes.Black, new PointF(xm + 70 + 20, y));
            g.DrawString("Kontrahent", DyskFont, Brushes.Black, new PointF(xm + 140 + 20, y));
            g.DrawString("NIP", DyskFont, Brushes.Black, new PointF(xm + 500, y));
            g.DrawString("Brutto", DyskFont, Brushes.Black, new PointF(xm + 580, y));
            g.DrawString("Netto", DyskFont, Brushes.Black, new PointF(xm + 680, y));
            g.DrawString("VAT 22/23%", DyskFont, Brushes.Black, new PointF(xm + 770, y));
            g.DrawString("VAT 7/8%", DyskFont, Brushes.Black, new PointF(xm + 880, y));
            g.DrawString("Inne stawki", DyskFont, Brushes.Black, new PointF(xm + 980, y));
            g.DrawString("VAT razem", DyskFont, Brushes.Black, new PointF(xm + 1080, y));

            y = y + lh1;
            g.DrawLine(pog, left_m, y, left_m + right_m, y);


            // Resumes at start_rek, the first row not printed on earlier pages.
            for (int j = start_rek; j < il_reks; j++)
            {
                if (j > il_reks - 1)
                {
                    ev.HasMorePages = false;
                    break;
                }
                DataRow dw = rwr[j];

                // These conversions have no fallback like the one in sum_spec, so data, kontrahent
                // and every amount column must hold a value for the row to print.
                DateTime data = Convert.ToDateTime(dw["data"]);
                decimal brutto = Convert.ToDecimal(dw["brutto"]);
                decimal netto_23 = Convert.ToDecimal(dw["netto_23"]);
                decimal netto_22 = Convert.ToDecimal(dw["netto_22"]);
                decimal netto_8 = Convert.ToDecimal(dw["netto_8"]);
                decimal netto_7 = Convert.ToDecimal(dw["netto_7"]);
                decimal netto_5 = Convert.ToDecimal(dw["netto_5"]);
                decimal netto_0 = Convert.ToDecimal(dw["netto_0"]);
                decimal netto_zw = Convert.ToDecimal(dw["netto_zw"]);
                decimal netto_np = Convert.ToDecimal(dw["netto_np"]);
                decimal vat_23 = Convert.ToDecimal(dw["vat_23"]);
                decimal vat_22 = Convert.ToDecimal(dw["vat_22"]);
                decimal vat_8 = Convert.ToDecimal(dw["vat_8"]);
                decimal vat_7 = Convert.ToDecimal(dw["vat_7"]);
                decimal vat_5 = Convert.ToDecimal(dw["vat_5"]);
                String dokument=dw["dokument"].ToString();
                int kontrahent = Convert.ToInt32(dw["kontrahent"]);
                // Line breaks become spaces, and the text is padded and cut to 199 characters. For
                // example, "AB\r\nC" becomes "AB  C" followed by spaces; the narrow rectangle
                // below clips it anyway.
                String kontr_opis = dw["kontr_opis"].ToString().Replace('\r', ' ').Replace('\n', ' ').PadRight(200).Substring(0,199);
                String nip = dw["nip"].ToString();

                    decimal b = brutto;
                    // Example: netto_23 100, vat_23 23, netto_8 50, vat_8 4 give n 150, A 23, B 4,
                    // D 0 and r 27.
                    decimal n = netto_23 + netto_22 + netto_8 + netto_7 + netto_5 + netto_0 + netto_zw + netto_np;
                    decimal A = vat_23 + vat_22;
                    decimal B = vat_8 + vat_7;
                    decimal D = vat_5;
                    decimal r = A + B + D;

                    // These totals are kept in fields rather than locals so they continue across
                    // pages.
                    sn_23 += netto_23;
                    sn_22 += netto_22;
                    sn_8 += netto_8;
                    sn_7 += netto_7;
                    sn_5 += netto_5;
                    sn_0 += netto_0;
                    sn_zw += netto_zw;
                    sn_np += netto_np;


                    sv_23 += vat_23;
                    sv_22 += vat_22;
                    sv_8 += vat_8;
                    sv_7 += vat_7;
                    sv_5 += vat_5;


                    skw_b += b;
                    skw_n += n;
                    skw_A += A;
                    skw_B += B;
                    skw_i += D;
                    skw_r += r;


                    int xxx = (int)xm + 20;

                    // lp is incremented inside the call and never reset per page, so the numbering
                    // runs on across pages. The number is right-aligned ending at x 28.
                    g.DrawString(String.Format("{0:###}", lp = lp + 1) + ".", Font7, Brushes.Black, new PointF(xxx + 8, y), numberFormatStrings);
                    g.DrawString(data.ToShortDateString(), Font7, Brushes.Black, new PointF(30, y));


                    // Fixed rectangles one line high clip the document number and the contractor
                    // name to their column widths.
                    textArea1 = new RectangleF(90, y, 60, lh1);
                    g.DrawString(dokument, Font7, Brushes.Black, textArea1);

                    textArea1 = new RectangleF(150, y, 340, lh1);
                    g.DrawString(kontr_opis, Font7, Brushes.Black, textArea1);

                    g.DrawString(nip, Font7, Brushes.Black, new PointF(490, y));

                    // Three format sections: positive values as 1,234.50, negatives with a "(-)"
                    // prefix, and zero as "-". Separators follow the current culture.
                    g.DrawString(String.Format("{0:#,###0.00;(-)#,###0.00;-}", b), Font7, Brushes.Black, new PointF(630, y), numberFormatStrings);
                    g.DrawString(String.Format("{0:#,###0.00;(-)#,###0.00;-}", n), Font7, Brushes.Black, new PointF(730, y), numberFormatStrings);
                    g.DrawString(String.Format("{0:#,###0.00;(-)#,###0.00;-}", A), Font7, Brushes.Black, new PointF(830, y), numberFormatStrings);
                    g.DrawString(String.Format("{0:#,###0.00;(-)#,###0.00;-}", B), Font7, Brushes.Black, new PointF(930, y), numberFormatStrings);
                    g.DrawString(String.Format("{0:#,###0.00;(-)#,###0.00;-}", D), Font7, Brushes.Black, new PointF(1030, y), numberFormatStrings);
                    g.DrawString(String.Format("{0:#,###0.00;(-)#,###0.00;-}", r), Font7, Brushes.Black, new PointF(1130, y), numberFormatStrings);


                    y += lh1;
                g.DrawLine(pioz, left_m, y, left_m + right_m, y);


                lines++;
                // Once the budget is exceeded, the next page starts at the following row. For
                // example, with linesPerPage at 40.0 the loop stops after the 39th row, as lines
                // goes from 2 to 41.
                if (lines > linesPerPage)
                {
                    start_rek = j + 1;
                    ev.HasMorePages = true;
                    break;
                }

            }

            // zestawienie stawek nie zmieści się nad stopką: przechodzi z sumą na następną stronę
            int il_st = new[] { sn_23, sn_22, sn_8, sn_7, sn_5, sn_0, sn_zw, sn_np }.Count(s => s != 0);
            // The rate table needs il_st + 4 lines below the totals line: the two-line gap, its
            // heading, one line per non-zero rate and the Razem line. Three rates therefore need 7
            // lines. If that would pass the footer at bottom_m - 50, an extra page with no rows
            // carries the totals and the table. Setting start_rek to il_reks makes this test false
            // on that page, so only one extra page is added. With no rows at all, start_rek stays
            // 0 and no extra page is forced.
            if (!ev.HasMorePages && start_rek < il_reks && y + (il_st + 4) * lh1 > bottom_m - 50)
            {
                start_rek = il_reks;
                ev.HasMorePages = true;
            }

            g.DrawLine(pog, left_m, y, left_m + right_m, y);

            // Continued pages label the line as carried forward and the last page as the total.
            // Both print the same cumulative fields.
            if (ev.HasMorePages)
            {
                g.DrawString("do przeniesienia: ", Font7, Brushes.Black, new PointF(400, y));
            }
            else
            {
                g.DrawString("RAZEM - ", Font7, Brushes.Black, new PointF(490, y));
            }
            g.DrawString(String.Format("{0:#,###0.00;(-)#,###0.00;-}", skw_b), Font7, Brushes.Black, new PointF(630, y), numberFormatStrings);
            g.DrawString(String.Format("{0:#,###0.00;(-)#,###0.00;-}", skw_n), Font7, Brushes.Black, new PointF(730, y), numberFormatStrings);
            g.DrawString(String.Format("{0:#,###0.00;(-)#,###0.00;-}", skw_A), Font7, Brushes.Black, new PointF(830, y), numberFormatStrings);
            g.DrawString(String.Format("{0:#,###0.00;(-)#,###0.00;-}", skw_B), Font7, Brushes.Black, new PointF(930, y), numberFormatStrings);
            g.DrawString(String.Format("{0:#,###0.00;(-)#,###0.00;-}", skw_i), Font7, Brushes.Black, new PointF(1030, y), numberFormatStrings);
            g.DrawString(String.Format("{0:#,###0.00;(-)#,###0.00;-}", skw_r), Font7, Brushes.Black, new PointF(1130, y), numberFormatStrings);


                y += 2 * lh1;


                // The rate table is drawn only on the last page, once all sn_ and sv_ totals are
                // complete.
                if (!ev.HasMorePages)
                {
                    g.DrawString("Stawka", Font7, Brushes.Black, new PointF(930, y));
                    g.DrawString("Netto", Font7, Brushes.Black, new PointF(980, y));
                    g.DrawString("Vat", Font7, Brushes.Black, new PointF(1080, y));
                    y += lh1;

                    g.DrawLine(pog, left_m + 920, y, left_m + right_m, y);
                    // Each rate row appears only when its netto total is non-zero, which is the
                    // same test il_st used above.
                    if (sn_23 != 0)
                    {
                        g.DrawString("23%", Font7, Brushes.Black, new PointF(950, y), numberFormatStrings);
                        g.DrawString(String.Format("{0:#,###0.00;(-)#,###0.00;-}", sn_23), Font7, Brushes.Black, new PointF(1030, y), numberFormatStrings);
                        g.DrawString(String.Format("{0:#,###0.00;(-)#,###0.00;-}", sv_23), Font7, Brushes.Black, new PointF(1130, y), numberFormatStrings);
                        y += lh1;
                    }

                    if (sn_22 != 0)
                    {
                        g.DrawString("22%", Font7, Brushes.Black, new PointF(950, y), numberFormatStrings);
                        g.DrawString(String.Format("{0:#,###0.00;(-)#,###0.00;-}", sn_22), Font7, Brushes.Black, new PointF(1030, y), numberFormatStrings);
                        g.DrawString(String.Format("{0:#,###0.00;(-)#,###0.00;-}", sv_22), Font7, Brushes.Black, new PointF(1130, y), numberFormatStrings);
                        y += lh1;
                    }


                    if (sn_8 != 0)
                    {
                        g.DrawString("8%", Font7, Brushes.Black, new PointF(950, y), numberFormatStrings);
                        g.DrawString(String.Format("{0:#,###0.00;(-)#,###0.00;-}", sn_8), Font7, Brushes.Black, new PointF(1030, y), numberFormatStrings);
                        g.DrawString(String.Format("{0:#,###0.00;(-)#,###0.00;-}", sv_8), Font7, Brushes.Black, new PointF(1130, y), numberFormatStrings);
                        y += lh1;
                    }

                    if (sn_7 != 0)
                    {
                        g.DrawString("7%", Font7, Brushes.Black, new PointF(950, y), numberFormatStrings);
                        g.DrawString(String.Format("{0:#,###0.00;(-)#,###0.00;-}", sn_7), Font7, Brushes.Black, new PointF(1030, y), numberFormatStrings);
                        g.DrawString(String.Format("{0:#,###0.00;(-)#,###0.00;-}", sv_7), Font7, Brushes.Black, new PointF(1130, y), numberFormatStrings);
                        y += lh1;
                    }

                    if (sn_5 != 0)
                    {
                        g.DrawString("5%", Font7, Brushes.Black, new PointF(950, y), numberFormatStrings);
                        g.DrawString(String.Format("{0:#,###0.00;(-)#,###0.00;-}", sn_5), Font7, Brushes.Black, new PointF(1030, y), numberFormatStrings);
                        g.DrawString(String.Format("{0:#,###0.00;(-)#,###0.00;-}", sv_5), Font7, Brushes.Black, new PointF(1130, y), numberFormatStrings);
                        y += lh1;
                    }

                    // The 0%, zw and np rates carry no VAT, so only their netto is shown.
                    if (sn_0 != 0)
                    {
                        g.DrawString("0%", Font7, Brushes.Black, new PointF(950, y), numberFormatStrings);
                        g.DrawString(String.Format("{0:#,###0.00;(-)#,###0.00;-}", sn_0), Font7, Brushes.Black, new PointF(1030, y), numberFormatStrings);
                        y += lh1;
                    }
                    if (sn_zw != 0)
                    {
                        g.DrawString("zw", Font7, Brushes.Black, new PointF(950, y), numberFormatStrings);
                        g.DrawString(String.Format("{0:#,###0.00;(-)#,###0.00;-}", sn_zw), Font7, Brushes.Black, new PointF(1030, y), numberFormatStrings);
                        y += lh1;
                    }
                    if (sn_np != 0)
                    {
                        g.DrawString("np", Font7, Brushes.Black, new PointF(950, y), numberFormatStrings);
                        g.DrawString(String.Format("{0:#,###0.00;(-)#,###0.00;-}", sn_np), Font7, Brushes.Black, new PointF(1030, y), numberFormatStrings);
                        y += lh1;
                    }



                    g.DrawLine(pog, left_m + 920, y, left_m + right_m, y);

                    // skw_n equals the sum of all sn_ fields, and skw_r the sum of all sv_ fields,
                    // because each row's n and r are built from the same columns.
                    g.DrawString("Razem", Font7, Brushes.Black, new PointF(930, y));
                    g.DrawString(String.Format("{0:#,###0.00;(-)#,###0.00;-}", skw_n), Font7, Brushes.Black, new PointF(1030, y), numberFormatStrings);
                    g.DrawString(String.Format("{0:#,###0.00;(-)#,###0.00;-}", skw_r), Font7, Brushes.Black, new PointF(1130, y), numberFormatStrings);
                    y += lh1;
                }

            // The last page is marked so a reader can tell the report is complete.
            String last = ev.HasMorePages ? "" : " - ostatnia";
            // num_strony is incremented inside the expression, so the first page prints 1.
            g.DrawString("Strona: " + (num_strony = num_strony + 1).ToString() + last, Font7i,
                            Brushes.Black, new PointF(left_m + right_m, bottom_m - 50), numberFormatStrings);
            g.DrawString("Wydruk: DORBEMEX v." + ver + ", " + DateTime.Now.ToString(), Font5,
                            Brushes.Black, new PointF(0, bottom_m - 50));


            // Pens, fonts and the string format are created anew for each page and disposed of
            // here.
            numberFormatStrings.Dispose();
            glown.Dispose();
            glown2.Dispose();
            pioz.Dispose();
            pog.Dispose();
            pog2.Dispose();
            DyskFont.Dispose();
            Font7.Dispose();
            Font12.Dispose();
            Font7i.Dispose();
            Font5.Dispose();
        }

        /// <summary>
        /// CheckedChanged fires on both check and uncheck, hence the test. Clearing tb_kod also
        /// clears kod_r through tb_kod_TextChanged, and the grid is reloaded with all codes.
        /// </summary>
        private void rb_all_CheckedChanged(object sender, EventArgs e)
        {
        if (rb_all.Checked)
        {filtr="ALL";
         bt_filtr.Enabled=false;
         tb_kod.ReadOnly=true;
         tb_kod.Text="";
         fil_rej(rej,akt_rok,akt_mies,typ_r);
        }
        }

        /// <summary>
        /// Only enables code entry. The grid keeps its current rows until bt_filtr is clicked, but
        /// a print started now already uses "ONE".
        /// </summary>
        private void rb_one_CheckedChanged(object sender, EventArgs e)
        {
         if (rb_one.Checked)
          {
           filtr="ONE";
           bt_filtr.Enabled=true;
           tb_kod.ReadOnly=false;
           tb_kod.Focus();
          }
        }

        /// <summary>
        /// Reloads the grid with the current filtr and kod_r.
        /// </summary>
        private void bt_filtr_Click(object sender, EventArgs e)
        {
         fil_rej(rej,akt_rok,akt_mies,typ_r);

        }

        /// <summary>
        /// The designer limits tb_kod to one upper-case character. The trimmed value is stored on
        /// every change, including the clearing done by rb_all.
        /// </summary>
        private void tb_kod_TextChanged(object sender, EventArgs e)
        {
         kod_r=tb_kod.Text.Trim();
        }
    } 

}
