/*
 * Builds a yearly results window from the "zapisy" table of a DataSet and prints ledgers from the
 * same rows. The constructor sums each row's net amount by month, into income for columns 7 and 8
 * and into costs for every other column. From those sums it derives monthly income, cumulative
 * income and tax, and fills five columns of twelve read-only text boxes. Each month button calls
 * drk_mies, which prints one month's entries. The year button prints one line per month instead.
 * The print handlers read the row arrays, the monthly matrix and the running totals stored in
 * fields. Each button handler resets those fields before calling Print, and each PrintPage call
 * carries them on to the next page.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DORBEMEX

{
  public partial class frm_pod : Form
    {
        /// <summary>
        /// Year being shown, taken from the start date; the print routines use it for date ranges
        /// and titles.
        /// </summary>
        public int rk = 0;

        /// <summary>
        /// ksp_baza must contain the tables "zapisy" and "kontrah"; only the year of start is used,
        /// and frm and vr are kept for the printed headers and footers.
        /// </summary>
        public frm_pod(string vr, DataSet ksp_baza, DateTime start, string frm)
        {

            InitializeComponent();
            int rok_a;
            // rok_a is the local copy used by the summing loop, and rk keeps the same year for the
            // later button handlers.
            rk = rok_a = start.Year;
            firma = frm;
            ver = vr;

            this.Text = "Wyniki roku: " + rok_a.ToString();
            bt_rok.Text = "Rok: " + rok_a.ToString();

            // Month names are assigned by index, so bt_1 gets January and bt_12 gets December; the
            // arrays must stay in the same order.
            String[] tab_mies={"Styczeń","Luty","Marzec","Kwiecień","Maj","Czerwiec","Lipiec","Sierpień",
                          "Wrzesień","Październik","Listopad","Grudzień"};
            Button[] mies =  {bt_1,bt_2,bt_3,bt_4,bt_5,bt_6,bt_7,bt_8,bt_9,bt_10,bt_11,bt_12};
            for (int i = 0; i < 12; i++) {
                mies[i].Text = tab_mies[i];
            }

            // Index i in each of these arrays is month i+1: income, costs, monthly income,
            // cumulative income and tax.
            TextBox[] tpt ={tp_1,tp_2,tp_3,tp_4,tp_5,tp_6,tp_7,tp_8,tp_9,tp_10,tp_11,tp_12};
            TextBox[] tkt= { tk_1,tk_2,tk_3,tk_4,tk_5,tk_6,tk_7,tk_8,tk_9,tk_10,tk_11,tk_12 };
            TextBox[] tdt={td_1,td_2,td_3,td_4,td_5,td_6,td_7,td_8,td_9,td_10,td_11,td_12};
            TextBox[] tnt= { tn_1,tn_2,tn_3,tn_4,tn_5,tn_6,tn_7,tn_8,tn_9,tn_10,tn_11,tn_12 };
            TextBox[] tpdt= { p_1,p_2,p_3,p_4,p_5,p_6,p_7,p_8,p_9,p_10,p_11,p_12 };

            // zero
            for (int i = 0; i < 12; i++)
            {
                // Placeholder text that stays only until the totals below overwrite it, because
                // the display loop sets every box.
                tpt[i].Text = "---,--";
                tkt[i].Text = "---,--";
                tdt[i].Text = "---,--";
                tnt[i].Text = "---,--";
                tpdt[i].Text = "---,--";
            }

            // Per-month accumulators indexed by month minus one; they start at zero, and months
            // with no rows stay zero.
            decimal[] tab_p = new decimal[12];
            decimal[] tab_k = new decimal[12];
            decimal[] tab_d = new decimal[12];
            decimal[] tab_n = new decimal[12];

            for (int i = 0; i < 12; i++) {
                tab_p[i]=0; tab_k[i]=0; tab_d[i]=0; tab_n[i]=0;
            }

            // Kept in fields so that drk_mies, bt_rok_Click and ask_ktr can query them later
            // without the DataSet.
            tb_zap = ksp_baza.Tables["zapisy"];
            tb_ktr = ksp_baza.Tables["kontrah"];


            int il = tb_zap.Rows.Count;
             int mm=0;
            for (int i = 0; i < il; i++)
            {
                DataRow rw = tb_zap.Rows[i];


                // Only the netto conversion is wrapped in try; a row whose data or kolumna cannot
                // be converted throws out of the constructor.
                DateTime dat =Convert.ToDateTime(rw["data"]);

                int il_kol = Convert.ToInt32(rw["kolumna"]);

                // If netto is DBNull or cannot be converted, the catch leaves this at zero, so
                // such a row adds nothing.
                decimal kwota_netto = 0;
                try
                {
                    kwota_netto = Convert.ToDecimal(rw["netto"]);
                }
                catch
                {
                }
                // The amount is rounded to two decimals, with halves going away from zero, before
                // it is summed: 10.005 becomes 10.01 and -10.005 becomes -10.01.
                kwota_netto = Math.Round(kwota_netto, 2, MidpointRounding.AwayFromZero);


                // Rows from other years are read but skipped, so the table may hold several years.
                if (dat.Year == rok_a)
                {
                    mm = dat.Month;
                    // Non-short-circuit OR on two bools; it gives the same result as || here.
                    if (il_kol == 7 | il_kol == 8)
                    {
                        tab_p[mm - 1] = tab_p[mm - 1] + kwota_netto; 
                    }
                    else
                    {
                        // Every column other than 7 and 8 counts as a cost in this screen,
                        // including 9 and 14, which the print routines treat as totals.
                        tab_k[mm - 1] = tab_k[mm - 1] + kwota_netto; 
                    }
                    
                }
            }


            // A second pass over the twelve months, which needs all income and costs summed first.
            for (int i = 0; i < 12; i++)
            {
                // Example: income 1000 and costs 400 in January give 600; a month with only 100 of
                // costs gives -100.
                tab_d[i] = tab_p[i] - tab_k[i];  // dochód
                if (i == 0)
                {
                    tab_n[i] = tab_d[i];
                }
                else
                {
                    // Running sum from January: months of 600 and then -100 give cumulative values
                    // 600 and 500.
                    tab_n[i] = tab_n[i - 1] + tab_d[i];  // narastająco
                }
            }


            for (int i = 0; i < 12; i++)
            {


                // Positive amounts are shown with the "zł" suffix, negatives get a "(-)" prefix
                // instead of a minus, and zero shows "---"; group and decimal separators follow
                // the current culture.
                tpt[i].Text = string.Format("{0:#,###0.00 zł;(-)#,###0.00 zł;---}", tab_p[i]);
                tkt[i].Text = string.Format("{0:#,###0.00 zł;(-)#,###0.00 zł;---}", tab_k[i]);
                tdt[i].Text = string.Format("{0:#,###0.00 zł;(-)#,###0.00 zł;---}", tab_d[i]);
                tnt[i].Text = string.Format("{0:#,###0.00 zł;(-)#,###0.00 zł;---}", tab_n[i]);
                // Tax is computed on the cumulative income up to this month, not on the month
                // alone.
                decimal pds = licz_pod(rok_a, tab_n[i]);
                tpdt[i].Text = string.Format("{0:#,###0.00 zł;(-)#,###0.00 zł;---}", pds);


            }




        }

        /// <summary>
        /// Returns tax for year rk on amount pds; for any year other than 2013 it returns 0, so the
        /// tax column shows "---".
        /// </summary>
        decimal licz_pod(int rk, decimal pds)
        {
            decimal pod=0;
            // Two bands split at 85528: a flat rate below it, and above it a fixed amount plus a
            // higher rate on the excess.
            if (rk == 2013) {
                // Example: 50000 gives 50000*0.18 - 556.02 = 8443.98.
                if (pds <= 85528)
                {
                    pod = Math.Round(pds * 0.18M - 556.02M,2);
                }
                else
                {
                    // Example: 100000 gives (100000-85528)*0.32 + 14839.02 = 4631.04 + 14839.02 =
                    // 19470.06.
                    pod = Math.Round((pds - 85528) * 0.32M + 14839.02M, 2);
                }
                // Small or negative amounts would give a negative value; 3000*0.18 - 556.02 =
                // -16.02 is clamped to 0.
                if (pod < 0) { pod = 0; }
            }
            return pod;
        }

        /// <summary>
        /// Count of month rows in the yearly printout. The field is static, so it is shared by
        /// every instance of the form, and pd_PrintPage2 overwrites it with the current month when
        /// the shown year is the current year.
        /// </summary>
        static int il_mies = 12;
        /// <summary>
        /// Yearly summary matrix: row = month minus one, column = ledger column minus 7, so column
        /// 0 holds column 7 and column 7 holds column 14.
        /// </summary>
        decimal[,] mies = new decimal[12, 8];
        private void bt_end_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The twelve month handlers differ only in the month number passed on.
        /// </summary>
        private void bt_1_Click(object sender, EventArgs e)
        {
            drk_mies(1);
        }

        private void bt_2_Click(object sender, EventArgs e)
        {
            drk_mies(2);
        }

        private void bt_3_Click(object sender, EventArgs e)
        {
            drk_mies(3);
        }

        private void bt_4_Click(object sender, EventArgs e)
        {
            drk_mies(4);

        }

        private void bt_5_Click(object sender, EventArgs e)
        {
            drk_mies(5);
        }

        private void bt_6_Click(object sender, EventArgs e)
        {
            drk_mies(6);

        }

        private void bt_7_Click(object sender, EventArgs e)
        {
            drk_mies(7);
        }

        private void bt_8_Click(object sender, EventArgs e)
        {
            drk_mies(8);
        }

        private void bt_9_Click(object sender, EventArgs e)
        {
            drk_mies(9);
        }

        private void bt_10_Click(object sender, EventArgs e)
        {
            drk_mies(10);
        }

        private void bt_11_Click(object sender, EventArgs e)
        {
            drk_mies(11);
        }

        private void bt_12_Click(object sender, EventArgs e)
        {
            drk_mies(12);
        }

        /// <summary>
        /// Month being printed, read by pd_PrintPage1 for the title and for the final "RAZEM"
        /// label.
        /// </summary>
        int akt_mies = 0;

        /// <summary>
        /// Selects the month's rows and the year-to-date totals, resets the per-print state, and
        /// prints on the chosen printer.
        /// </summary>
        private void drk_mies(int ms)
        {
            akt_mies = ms;

            // Start of the year, used for the year-to-date range ending with this month.
            r_pocz = new DateTime(rk, 1, 1);
            d_pocz = new DateTime(rk, ms, 1);
            // The last day of the month comes from DaysInMonth, so February gets 28 or 29 as the
            // year requires.
            d_kon = new DateTime(rk, ms, DateTime.DaysInMonth(rk, ms));

            // wyłuskuję z bazy zapisy z bierzącego miesiąca 

            rwa = tb_zap.Select("data>='" + d_pocz.ToString() + "' AND data<='" + d_kon.ToString() + "'", "data ASC");
            // Kept in a field for the page handler, which reads it together with rwa.
            il_reks = rwa.Length;

            // teraz liczę narastający
            rkw07 = 0; rkw08 = 0; rkw09 = 0; rkw10 = 0; rkw11 = 0; rkw12 = 0; rkw13 = 0; rkw14 = 0;

            // Rows from January 1 to the end of the chosen month feed the "narastająco ROK" line
            // on the last page.
            rwr = tb_zap.Select("data>='" + r_pocz.ToString() + "' AND data<='" + d_kon.ToString() + "'", "data ASC");
            int il_1 = rwr.Length;
            for (int i = 0; i < il_1; i++)
            {
                DataRow rw = rwr[i];
                decimal kwota_netto = Convert.ToDecimal(rw["netto"]);
                int il_kol = Convert.ToInt16(rw["kolumna"]);

                // Columns 7 and 8 also feed column 9, and 12 and 13 also feed column 14; rows in
                // columns 9 and 14 themselves, or in any column without a case, add nothing.
                switch (il_kol)
                {
                    case 7:
                        rkw07 = rkw07 + kwota_netto;
                        rkw09 = rkw09 + kwota_netto;
                        break;
                    case 8:
                        rkw08 = rkw08 + kwota_netto;
                        rkw09 = rkw09 + kwota_netto;
                        break;

                    case 10:
                        rkw10 = rkw10 + kwota_netto;
                        break;
                    case 11:
                        rkw11 = rkw11 + kwota_netto;
                        break;
                    case 12:
                        rkw12 = rkw12 + kwota_netto;
                        rkw14 = rkw14 + kwota_netto;
                        break;
                    case 13:
                        rkw13 = rkw13 + kwota_netto;
                        rkw14 = rkw14 + kwota_netto;
                        break;
                    case 14:
                        break;
                }

            }


            // zeruję sumy strony

            skw07 = 0; skw08 = 0; skw09 = 0; skw10 = 0; skw11 = 0; skw12 = 0; skw13 = 0; skw14 = 0;
            // PrintPage is called once per page, so the next row index, the row counter and the
            // page number must start fresh for each printout.
            start_rek = 0;
            lp = 0;
            num_strony = 0; // numer strony

            // A new PrintDocument each time, so handlers from earlier printouts are not attached
            // to it.
            pd = new PrintDocument();
            PrintDialog pd_1 = new PrintDialog();

            // If the dialog is cancelled, nothing is printed, although the totals above have
            // already been recomputed.
            if (pd_1.ShowDialog() == DialogResult.OK)
            {
                // The page handler is passed through cv_proc.strona before it is attached to
                // PrintPage.
                pd.PrintPage += cv_proc.strona(pd_PrintPage1);
                pd.PrinterSettings = pd_1.PrinterSettings;
                // Landscape with 100-unit margins on each side; the hard-coded column positions in
                // the page handler depend on this wide layout.
                pd.DefaultPageSettings.Landscape = true;
                Margins mg = new Margins(100, 100, 100, 100);
                pd.DefaultPageSettings.Margins = mg;
                pd.Print();
            }

        }
        /// <summary>
        /// Year-to-date totals per ledger column, 7 to 14, set by drk_mies and printed only on the
        /// last page.
        /// </summary>
        decimal rkw07 = 0, rkw08 = 0, rkw09 = 0, rkw10 = 0, rkw11 = 0, rkw12 = 0, rkw13 = 0, rkw14 = 0;
        /// <summary>
        /// Totals carried across pages: pd_PrintPage1 and pd_PrintPage2 add to them and never reset
        /// them, so each page footer shows the sum of all rows printed so far.
        /// </summary>
        decimal skw07 = 0, skw08 = 0, skw09 = 0, skw10 = 0, skw11 = 0, skw12 = 0, skw13 = 0, skw14 = 0;

        /// <summary>
        /// Page counter shown in the footer of monthly printouts; it is incremented as each page is
        /// drawn.
        /// </summary>
        PrintDocument pd;
        int num_strony;

        /// <summary>
        /// Index of the first row or month for the next page, set when a page fills up.
        /// </summary>
        int start_rek = 0;
        int il_reks = 0;
        int lp = 0;
        /// <summary>
        /// The chosen month's rows sorted by date; pd_PrintPage1 walks them with start_rek.
        /// </summary>
        DataRow[] rwa;
        /// <summary>
        /// Date-range rows used for the year-to-date and yearly sums.
        /// </summary>
        DataRow[] rwr;
        DateTime d_pocz, d_kon, r_pocz;
        decimal lh1, lh2;

        DataTable tb_zap;
        DataTable tb_ktr;

        string firma = "";
        string ver = "";

        /// <summary>
        /// Lowercase month names used in printed labels; the constructor uses its own capitalized
        /// local array for the buttons.
        /// </summary>
        string[] tab_mies = { "styczeń", "luty", "marzec", "kwiecień", "maj", "czerwiec", "lipiec", "sierpień",
                              "wrzesień", "październik", "listopad", "grudzień" };

        /// <summary>
        /// Looks up a contractor by numeric code. tpo "N" returns both name parts joined by a
        /// space; any other value returns postcode, city and address. It returns an empty string
        /// when no row matches.
        /// </summary>
        private string ask_ktr(int ktr, string tpo)
        {
            string wynik = "";
            string nazwa_1 = "";
            string nazwa_2 = "";
            string kod_p = "";
            string miasto = "";
            string adres = "";

            // The code is inserted into the filter as a number, so "kod" is compared numerically;
            // only the first match is used.
            DataRow[] rws = tb_ktr.Select("kod=" + ktr.ToString());
            if (rws.Length != 0)
            {
                DataRow rw = rws[0];
                nazwa_1 = rw["nazwa_1"].ToString().Trim();
                nazwa_2 = rw["nazwa_2"].ToString().Trim();
                kod_p = rw["kod_p"].ToString().Trim();
                miasto = rw["miasto"].ToString().Trim();
                adres = rw["adres"].ToString().Trim();
                // Each part is trimmed before joining, so empty parts leave only extra spaces.
                wynik = tpo == "N" ? nazwa_1 + " " + nazwa_2 : kod_p + " " + miasto + " " + adres;
            }
            return wynik;
        }

        //drukuje ksiegę za miesiąc 
        private void pd_PrintPage1(object sender, PrintPageEventArgs e)
        {
            // Draws one landscape page of the monthly ledger, starting at rwa[start_rek]; the
            // totals it keeps in fields carry over to the next call.
            Graphics g = e.Graphics;

            // The two header rows count as used lines, so the rows printed on a page are pl minus
            // 2.
            int line = 2;
            float ypos = 0;
            int il_rek = rwa.Length;

            StringFormat format1 = new StringFormat();
            format1.Alignment = StringAlignment.Far;
            Pen blackPen = new Pen(Brushes.Black, 2);
            Pen blackPen_1 = new Pen(Brushes.Black, 1);
            Pen blackPen_2 = new Pen(Brushes.Black, 0.1f);

            Font Font1 = new Font("Arial", 6);
            Font Font2 = new Font("Arial", 7);
            Font Font3 = new Font("Arial", 12, FontStyle.Bold);
            Font Font4 = new Font("Arial", 7, FontStyle.Italic);
            Font Font5 = new Font("Arial", 5, FontStyle.Italic);

            float hght_Font2 = Font2.GetHeight(g);
            float hght_Font3 = Font3.GetHeight(g);
            RectangleF formatFont1 = new RectangleF();
            int pl = 0;

            // Lines of Font2 that fit between the margins; with a margin height of 650 units and a
            // line height of 11, pl is 59.
            pl = (int)((e.MarginBounds.Bottom - e.MarginBounds.Top) / hght_Font2);

            float wsp_bottom = e.PageBounds.Bottom;
            float wsp_top = e.PageBounds.Top;
            // Usable width: page width minus 40, measured from the left page edge and not from the
            // margins.
            float wsp_right = e.PageBounds.Right - e.PageBounds.Left - 40;
            // nagłowek
            float str = e.PageBounds.Top + 5;
            float dgo = e.PageBounds.Bottom;
            float lef = e.PageBounds.Left;

            int bb = 2;
            // Frame behind the title, as tall as the title font plus 10; bb is passed to
            // cv_proc.draw_rec together with the box.
            cv_proc.draw_rec(g, (int)lef, (int)str, (int)wsp_right, (int)hght_Font3 + 10, bb);
            ypos += 10;
            // The title is drawn first in light gray shifted by bb and then in black, so the gray
            // copy shows as a shadow.
            g.DrawString("Księga przychodów i rozchodów: " + rk.ToString() + "-" + akt_mies.ToString("00"), Font3, Brushes.LightGray, new PointF(5 + bb, ypos + bb));
            g.DrawString("Księga przychodów i rozchodów: " + rk.ToString() + "-" + akt_mies.ToString("00"), Font3, Brushes.Black, new PointF(5, ypos));

            g.DrawString(firma.Trim(), Font3, Brushes.LightGray, new PointF(wsp_right - 5 + bb, ypos + bb), format1);
            g.DrawString(firma.Trim(), Font3, Brushes.Black, new PointF(wsp_right - 5, ypos), format1);

            // Column positions from here on are fixed page coordinates, so changing fonts or paper
            // size can make the labels overlap.
            ypos = ypos + hght_Font3 + 20;
            g.DrawString("P r z y c h ó d", Font1, Brushes.Black, new PointF(560, ypos));
            g.DrawString("W y d a t k i (k o s z t y)", Font1, Brushes.Black, new PointF(830, ypos));
            ypos = ypos + hght_Font2;
            g.DrawString("Lp.", Font1, Brushes.Black, new PointF(5, ypos));
            g.DrawString("Data", Font1, Brushes.Black, new PointF(40, ypos));
            g.DrawString("Nr.dow.księg.", Font1, Brushes.Black, new PointF(90, ypos));
            g.DrawString("Nazwa kontrah.", Font1, Brushes.Black, new PointF(160, ypos));
            g.DrawString("Adres kontrahenta", Font1, Brushes.Black, new PointF(260, ypos));
            g.DrawString("Opis zdarzenia", Font1, Brushes.Black, new PointF(360, ypos));
            g.DrawString("sprz.tow.i usł.", Font1, Brushes.Black, new PointF(490, ypos));
            g.DrawString("pozostałe przych.", Font1, Brushes.Black, new PointF(550, ypos));
            g.DrawString("przychody razem", Font1, Brushes.Black, new PointF(620, ypos));
            g.DrawString("zak.tow.handl.", Font1, Brushes.Black, new PointF(705, ypos));
            g.DrawString("koszty uboczne", Font1, Brushes.Black, new PointF(770, ypos));
            g.DrawString("wynagrodzenia", Font1, Brushes.Black, new PointF(840, ypos));
            g.DrawString("pozost.wydatki", Font1, Brushes.Black, new PointF(910, ypos));
            g.DrawString("koszty razem", Font1, Brushes.Black, new PointF(980, ypos));
            g.DrawString("Uwagi", Font1, Brushes.Black, new PointF(1080, ypos));
            ypos = ypos + hght_Font2;
            // Second header row: column numbers 1 to 14 matching the labels above.
            g.DrawLine(blackPen_1, lef, ypos, lef + wsp_right, ypos);
            g.DrawString("1.", Font2, Brushes.Black, new PointF(10, ypos));
            g.DrawString("2.", Font2, Brushes.Black, new PointF(50, ypos));
            g.DrawString("3.", Font2, Brushes.Black, new PointF(110, ypos));
            g.DrawString("4.", Font2, Brushes.Black, new PointF(190, ypos));
            g.DrawString("5.", Font2, Brushes.Black, new PointF(290, ypos));
            g.DrawString("6.", Font2, Brushes.Black, new PointF(400, ypos));
            g.DrawString("7.", Font2, Brushes.Black, new PointF(520, ypos));
            g.DrawString("8.", Font2, Brushes.Black, new PointF(590, ypos));
            g.DrawString("9.", Font2, Brushes.Black, new PointF(660, ypos));
            g.DrawString("10.", Font2, Brushes.Black, new PointF(730, ypos));
            g.DrawString("11.", Font2, Brushes.Black, new PointF(800, ypos));
            g.DrawString("12.", Font2, Brushes.Black, new PointF(870, ypos));
            g.DrawString("13.", Font2, Brushes.Black, new PointF(940, ypos));
            g.DrawString("14.", Font2, Brushes.Black, new PointF(1010, ypos));
            ypos = ypos + hght_Font2;
            g.DrawLine(blackPen_1, lef, ypos, lef + wsp_right, ypos);

            // Continues from where the previous page stopped; when the loop runs off the end
            // without a break, HasMorePages keeps its default of false.
            for (int i = start_rek; i < il_rek; i++)
            {


                if (i > (il_reks - 1))
                {
                    e.HasMorePages = false;
                    break;
                }

                DataRow rw = rwa[i];

                DateTime dat = Convert.ToDateTime(rw["data"]);

                decimal kwota = Convert.ToDecimal(rw["kwota"]);
                string dokument = rw["dokument"].ToString();
                string opis = rw["opis"].ToString();
                int kontrah = Convert.ToInt32(rw["kontrahent"]);
                // Two table lookups per printed row, one for the name and one for the address.
                string nazwa_ktr = ask_ktr(kontrah, "N");
                string adres_ktr = ask_ktr(kontrah, "A");

                decimal kwota_netto = Convert.ToDecimal(rw["netto"]);

                int il_kol = Convert.ToInt16(rw["kolumna"]);

                // Each row has one non-zero value in its own column, set from kolumna; the sum
                // columns 9 and 14 are then rebuilt from their parts.
                decimal k_07 = 0, k_08 = 0, k_09 = 0, k_10 = 0, k_11 = 0, k_12 = 0, k_13 = 0, k_14 = 0;

                switch (il_kol)
                {
                    case 7:
                        k_07 = kwota_netto;
                        break;
                    case 8:
                        k_08 = kwota_netto;
                        break;

                    case 10:
                        k_10 = kwota_netto;
                        break;
                    case 11:
                        k_11 = kwota_netto;
                        break;
                    case 12:
                        k_12 = kwota_netto;
                        break;
                    case 13:
                        k_13 = kwota_netto;
                        break;
                    case 14:
                        break;
                }
                // Sum columns for this row: income columns 7 and 8 make column 9, and columns 12
                // and 13 make column 14.
                k_09 = k_07 + k_08;
                k_14 = k_12 + k_13;

                // Added to the running totals across pages, which drk_mies zeroes only once per
                // printout.
                skw07 = skw07 + k_07;
                skw08 = skw08 + k_08;
                skw09 = skw09 + k_09;
                skw10 = skw10 + k_10;
                skw11 = skw11 + k_11;
                skw12 = skw12 + k_12;
                skw13 = skw13 + k_13;
                skw14 = skw14 + k_14;


                // lp is incremented before drawing and is not reset between pages, so numbering
                // continues across pages.
                g.DrawString(string.Format("{0:###}", ++lp) + ".", Font2, Brushes.Black, new PointF(28, ypos), format1);
                g.DrawString(dat.ToShortDateString(), Font2, Brushes.Black, new PointF(30, ypos));
                // Rectangle bounds clip long document, name and address text to one column width
                // and one line height.
                formatFont1 = new RectangleF(90, ypos, 60, hght_Font2);

                g.DrawString(dokument, Font2, Brushes.Black, formatFont1);
                formatFont1 = new RectangleF(150, ypos, 100, hght_Font2);

                g.DrawString(nazwa_ktr, Font2, Brushes.Black, formatFont1);
                formatFont1 = new RectangleF(250, ypos, 100, hght_Font2);

                g.DrawString(adres_ktr, Font2, Brushes.Black, formatFont1);
                formatFont1 = new RectangleF(350, ypos, 120, hght_Font2);

                g.DrawString(opis, Font2, Brushes.Black, new PointF(350, ypos));
                // Per-row format: positives plain, negatives with "(-)", and zero as "-"; it is
                // right-aligned so the given x is the right edge of the column.
                g.DrawString(string.Format("{0:#,###0.00;(-)#,###0.00;-}", k_07), Font2, Brushes.Black, new PointF(550, ypos), format1);
                g.DrawString(string.Format("{0:#,###0.00;(-)#,###0.00;-}", k_08), Font2, Brushes.Black, new PointF(620, ypos), format1);
                g.DrawString(string.Format("{0:#,###0.00;(-)#,###0.00;-}", k_09), Font2, Brushes.Black, new PointF(690, ypos), format1);
                g.DrawString(string.Format("{0:#,###0.00;(-)#,###0.00;-}", k_10), Font2, Brushes.Black, new PointF(760, ypos), format1);
                g.DrawString(string.Format("{0:#,###0.00;(-)#,###0.00;-}", k_11), Font2, Brushes.Black, new PointF(830, ypos), format1);
                g.DrawString(string.Format("{0:#,###0.00;(-)#,###0.00;-}", k_12), Font2, Brushes.Black, new PointF(900, ypos), format1);
                g.DrawString(string.Format("{0:#,###0.00;(-)#,###0.00;-}", k_13), Font2, Brushes.Black, new PointF(970, ypos), format1);
                g.DrawString(string.Format("{0:#,###0.00;(-)#,###0.00;-}", k_14), Font2, Brushes.Black, new PointF(1040, ypos), format1);
                ypos = ypos + hght_Font2;
                g.DrawLine(blackPen_2, lef, ypos, lef + wsp_right, ypos);

                // A row is drawn even if it is the one that goes past pl; the test after drawing
                // only decides where the next page starts.
                line += 1;
                // Example with pl 59: line starts at 2, so after the 58th row line becomes 60,
                // that page stops and start_rek points to the next row.
                if (line > pl)
                {
                    start_rek = i + 1;
                    e.HasMorePages = true;
                    break;
                }

            }

            // The totals line is drawn on every page, whether or not the page is the last.
            g.DrawLine(blackPen_1, lef, ypos, lef + wsp_right, ypos);
            // Pages that continue show the running total as an amount to carry forward; the last
            // page labels it as the month total.
            if (e.HasMorePages)
            {
                g.DrawString("do przeniesienia: ", Font2, Brushes.Black, new PointF(350, ypos));
            }
            else
            {
                // akt_mies is 1 to 12, so the index runs 0 to 11.
                g.DrawString("RAZEM - " + tab_mies[akt_mies - 1], Font2, Brushes.Black, new PointF(350, ypos));
            }
            g.DrawString(string.Format("{0:#,###0.00;(-)#,###0.00;-}", skw07), Font2, Brushes.Black, new PointF(550, ypos), format1);
            g.DrawString(string.Format("{0:#,###0.00;(-)#,###0.00;-}", skw08), Font2, Brushes.Black, new PointF(620, ypos), format1);
            g.DrawString(string.Format("{0:#,###0.00;(-)#,###0.00;-}", skw09), Font2, Brushes.Black, new PointF(690, ypos), format1);
            g.DrawString(string.Format("{0:#,###0.00;(-)#,###0.00;-}", skw10), Font2, Brushes.Black, new PointF(760, ypos), format1);
            g.DrawString(string.Format("{0:#,###0.00;(-)#,###0.00;-}", skw11), Font2, Brushes.Black, new PointF(830, ypos), format1);
            g.DrawString(string.Format("{0:#,###0.00;(-)#,###0.00;-}", skw12), Font2, Brushes.Black, new PointF(900, ypos), format1);
            g.DrawString(string.Format("{0:#,###0.00;(-)#,###0.00;-}", skw13), Font2, Brushes.Black, new PointF(970, ypos), format1);
            g.DrawString(string.Format("{0:#,###0.00;(-)#,###0.00;-}", skw14), Font2, Brushes.Black, new PointF(1040, ypos), format1);
            ypos = ypos + hght_Font2;

            // The year-to-date line comes from rkw, which covers January 1 to the month's end, and
            // is printed only on the last page.
            if (!e.HasMorePages)
            {
                g.DrawString("narastająco ROK", Font2, Brushes.Black, new PointF(350, ypos));
                g.DrawString(string.Format("{0:#,###0.00;(-)#,###0.00;-}", rkw07), Font2, Brushes.Black, new PointF(550, ypos), format1);
                g.DrawString(string.Format("{0:#,###0.00;(-)#,###0.00;-}", rkw08), Font2, Brushes.Black, new PointF(620, ypos), format1);
                g.DrawString(string.Format("{0:#,###0.00;(-)#,###0.00;-}", rkw09), Font2, Brushes.Black, new PointF(690, ypos), format1);
                g.DrawString(string.Format("{0:#,###0.00;(-)#,###0.00;-}", rkw10), Font2, Brushes.Black, new PointF(760, ypos), format1);
                g.DrawString(string.Format("{0:#,###0.00;(-)#,###0.00;-}", rkw11), Font2, Brushes.Black, new PointF(830, ypos), format1);
                g.DrawString(string.Format("{0:#,###0.00;(-)#,###0.00;-}", rkw12), Font2, Brushes.Black, new PointF(900, ypos), format1);
                g.DrawString(string.Format("{0:#,###0.00;(-)#,###0.00;-}", rkw13), Font2, Brushes.Black, new PointF(970, ypos), format1);
                g.DrawString(string.Format("{0:#,###0.00;(-)#,###0.00;-}", rkw14), Font2, Brushes.Black, new PointF(1040, ypos), format1);
                ypos = ypos + hght_Font2;
            }

            // Marks the last page next to the page number.
            String sss = e.HasMorePages ? "" : " - ostatnia";
            g.DrawString("Strona: " + (++num_strony).ToString() + sss, Font4,
                           Brushes.Black, new PointF(lef + wsp_right, dgo - 50), format1);
            g.DrawString("Wydruk: DORBEMEX v." + ver + ", " + DateTime.Now.ToString(), Font5,
                           Brushes.Black, new PointF(0, dgo - 50));
            // Fonts, pens and the format are created again on every page, so they are disposed at
            // the end of each call.
            format1.Dispose();
            blackPen.Dispose();
            blackPen_1.Dispose();
            blackPen_2.Dispose();
            Font1.Dispose();
            Font2.Dispose();
            Font3.Dispose();
            Font4.Dispose();
            Font5.Dispose();
        }
         
        
        /// <summary>
        /// Builds the monthly sums for the year up to the current month and prints one line per
        /// month.
        /// </summary>
        private void bt_rok_Click(object sender, EventArgs e)
        {
            // ma być ksiega za cały rok

            // zerowanie tablicy

            for (int i = 0; i < il_mies; i++)
            {
                // Eight columns per month, holding ledger columns 7 to 14.
                for (int j = 0; j < 8; j++)
                {
                    mies[i, j] = 0;
                }
            }

            // zeruję sumy strony

            skw07 = 0; skw08 = 0; skw09 = 0; skw10 = 0; skw11 = 0; skw12 = 0; skw13 = 0; skw14 = 0;

            // no i zsumować
            DateTime dl = DateTime.Now;
            // For a past year all twelve months are used; for the current year, or a later one,
            // only months up to the current month are used.
            int ost_mies = dl.Month;
            if (rk < dl.Year) { ost_mies = 12; }

            d_pocz = new DateTime(rk, 1, 1);
            // DaysInMonth keeps the range end valid for every month length.
            d_kon = new DateTime(rk, ost_mies, DateTime.DaysInMonth(rk, ost_mies));

            // wyłuskuję z bazy zapisy za wybrany ROK 

            rwr = tb_zap.Select("data>='" + d_pocz.ToString() + "' AND data<='" + d_kon.ToString() + "'", "data ASC");
            int il_1 = rwr.Length;
            for (int i = 0; i < il_1; i++)
            {
                DataRow rw = rwr[i];

                DateTime dat=Convert.ToDateTime(rw["data"]);
                int miesiac=dat.Month;
                decimal kwota_netto=Convert.ToDecimal(rw["netto"]) ;
                // Converts the ledger column to a matrix index: 7 becomes 0 and 14 becomes 7; rows
                // outside 7..14 are skipped by the range test below.
                int il_kol = Convert.ToInt16(rw["kolumna"])-7;
                if (il_kol>=0 && il_kol<8) {
                // Rows stored directly in column 9 or 14 are added here too, in addition to the
                // sums built from their parts below.
                mies[miesiac - 1, il_kol] += kwota_netto;
                // Example: a March row in column 8 with 500 adds 500 to mies[2,1] and 500 to
                // mies[2,2].
                if (il_kol == 0 | il_kol == 1) { mies[miesiac - 1, 2] += kwota_netto; }
                // Columns 12 and 13, which are indexes 5 and 6, also add to index 7, the cost
                // total.
                if (il_kol == 5 | il_kol == 6) { mies[miesiac - 1, 7] += kwota_netto; }
                }


            }
            // The yearly handler does not use lp, so only the page state is reset here.
            num_strony = 0; // numer strony
            start_rek = 0;

            pd = new PrintDocument();
            PrintDialog pd_1 = new PrintDialog();
            if (pd_1.ShowDialog() == DialogResult.OK)
            {
                // The same print setup as drk_mies, but with the yearly page handler.
                pd.PrintPage += cv_proc.strona(pd_PrintPage2);
                pd.PrinterSettings = pd_1.PrinterSettings;
                pd.DefaultPageSettings.Landscape = true;
                pd.DefaultPageSettings.Margins = new Margins(100, 100, 100, 100);
                pd.Print();
            }
        }


        /// <summary>
        /// Draws one page of the yearly summary, one line per month taken from mies, with totals
        /// carried across pages in skw.
        /// </summary>
        private void pd_PrintPage2(object sender, PrintPageEventArgs e)
        {
            // Recomputed on every page from the clock, so the number of printed months follows the
            // current month for the current year.
            il_mies = (DateTime.Now.Year == rk) ? DateTime.Now.Month : 12;

            Graphics g = e.Graphics;

            int line = 2;
            float ypos = 0;

            StringFormat format1 = new StringFormat();
            format1.Alignment = StringAlignment.Far;
            Pen blackPen = new Pen(Brushes.Black, 2);
            Pen blackPen_1 = new Pen(Brushes.Black, 1);
            Pen blackPen_2 = new Pen(Brushes.Black, 0.1f);

            Font Font1 = new Font("Arial", 6);
            Font Font2 = new Font("Arial", 7);
            Font Font3 = new Font("Arial", 12, FontStyle.Bold);
            Font Font5 = new Font("Arial", 5, FontStyle.Italic);

            float hght_Font2 = Font2.GetHeight(g);
            float hght_Font3 = Font3.GetHeight(g);

            // Lines that fit between the margins, measured in Font2 line heights.
            int pl = (int)((e.MarginBounds.Bottom - e.MarginBounds.Top) / hght_Font2);

            // Two more lines are kept free here than in the monthly page, which lowers the page
            // break point.
            pl = pl - 2;

            float wsp_bottom = e.PageBounds.Bottom;
            float wsp_top = e.PageBounds.Top;
            float wsp_right = e.PageBounds.Right - e.PageBounds.Left - 40;
            // nagłowek
            float str = e.PageBounds.Top + 5;
            float dgo = e.PageBounds.Bottom;
            float lef = e.PageBounds.Left;

            int bb = 2;
            // The same shadowed title box as the monthly page, without the month in the text.
            cv_proc.draw_rec(g, (int)lef, (int)str, (int)wsp_right, (int)hght_Font3 + 10, bb);
            ypos += 10;
            g.DrawString("Księga przychodów i rozchodów: " + rk.ToString(), Font3, Brushes.LightGray, new PointF(5 + bb, ypos + bb));
            g.DrawString("Księga przychodów i rozchodów: " + rk.ToString(), Font3, Brushes.Black, new PointF(5, ypos));

            g.DrawString(firma.Trim(), Font3, Brushes.LightGray, new PointF(wsp_right - 5 + bb, ypos + bb), format1);
            g.DrawString(firma.Trim(), Font3, Brushes.Black, new PointF(wsp_right - 5, ypos), format1);

            ypos = ypos + hght_Font3 + 20;
            g.DrawString("P r z y c h ó d", Font1, Brushes.Black, new PointF(560, ypos));
            g.DrawString("W y d a t k i (k o s z t y)", Font1, Brushes.Black, new PointF(830, ypos));
            ypos = ypos + hght_Font2;
            g.DrawString("Miesiąc", Font1, Brushes.Black, new PointF(5, ypos));
            g.DrawString("sprz.tow.i usł.", Font1, Brushes.Black, new PointF(490, ypos));
            g.DrawString("pozostałe przych.", Font1, Brushes.Black, new PointF(550, ypos));
            g.DrawString("przychody razem", Font1, Brushes.Black, new PointF(620, ypos));
            g.DrawString("zak.tow.handl.", Font1, Brushes.Black, new PointF(705, ypos));
            g.DrawString("koszty uboczne", Font1, Brushes.Black, new PointF(770, ypos));
            g.DrawString("wynagrodzenia", Font1, Brushes.Black, new PointF(840, ypos));
            g.DrawString("pozost.wydatki", Font1, Brushes.Black, new PointF(910, ypos));
            g.DrawString("koszty razem", Font1, Brushes.Black, new PointF(980, ypos));
            g.DrawString("Uwagi", Font1, Brushes.Black, new PointF(1080, ypos));
            ypos = ypos + hght_Font2;
            g.DrawLine(blackPen_1, lef, ypos, lef + wsp_right, ypos);
            g.DrawString("1.", Font2, Brushes.Black, new PointF(10, ypos));
            g.DrawString("7.", Font2, Brushes.Black, new PointF(520, ypos));
            g.DrawString("8.", Font2, Brushes.Black, new PointF(590, ypos));
            g.DrawString("9.", Font2, Brushes.Black, new PointF(660, ypos));
            g.DrawString("10.", Font2, Brushes.Black, new PointF(730, ypos));
            g.DrawString("11.", Font2, Brushes.Black, new PointF(800, ypos));
            g.DrawString("12.", Font2, Brushes.Black, new PointF(870, ypos));
            g.DrawString("13.", Font2, Brushes.Black, new PointF(940, ypos));
            g.DrawString("14.", Font2, Brushes.Black, new PointF(1010, ypos));
            ypos = ypos + hght_Font2;
            g.DrawLine(blackPen_1, lef, ypos, lef + wsp_right, ypos);
            // The printout stamp is drawn before the rows, so it appears on every page, while no
            // page number is printed here.
            g.DrawString("Wydruk: DORBEMEX v." + ver + ", " + DateTime.Now.ToString(), Font5,
                           Brushes.Black, new PointF(0, dgo - 50));

            // Resumes at the month stored in start_rek on later pages; i stays below il_mies,
            // which is at most 12.
            for (int i = start_rek; i < il_mies; i++)
            {

                if (i > (il_mies - 1))
                {
                    e.HasMorePages = false;
                    break;
                }

                // Reads one month's row of the matrix; the indexes map to ledger columns 7 to 14.
                decimal sk_07 = mies[i, 0];
                decimal sk_08 = mies[i, 1];
                decimal sk_09 = mies[i, 2];
                decimal sk_10 = mies[i, 3];
                decimal sk_11 = mies[i, 4];
                decimal sk_12 = mies[i, 5];
                decimal sk_13 = mies[i, 6];
                decimal sk_14 = mies[i, 7];

                // Running totals across pages; bt_rok_Click zeroes them before each printout.
                skw07 = skw07 + sk_07;
                skw08 = skw08 + sk_08;
                skw09 = skw09 + sk_09;
                skw10 = skw10 + sk_10;
                skw11 = skw11 + sk_11;
                skw12 = skw12 + sk_12;
                skw13 = skw13 + sk_13;
                skw14 = skw14 + sk_14;



                // Ordinal of the month, 1 to 12, right-aligned at x 28.
                g.DrawString(string.Format("{0:###}", i + 1) + ".", Font2, Brushes.Black, new PointF(28, ypos), format1);
                // The guard keeps the month name lookup within the twelve-entry array.
                if (i < 12) { g.DrawString(tab_mies[i], Font2, Brushes.Black, new PointF(30, ypos)); }



                g.DrawString(string.Format("{0:#,###0.00;(-)#,###0.00;-}", sk_07), Font2, Brushes.Black, new PointF(550, ypos), format1);
                g.DrawString(string.Format("{0:#,###0.00;(-)#,###0.00;-}", sk_08), Font2, Brushes.Black, new PointF(620, ypos), format1);
                g.DrawString(string.Format("{0:#,###0.00;(-)#,###0.00;-}", sk_09), Font2, Brushes.Black, new PointF(690, ypos), format1);
                g.DrawString(string.Format("{0:#,###0.00;(-)#,###0.00;-}", sk_10), Font2, Brushes.Black, new PointF(760, ypos), format1);
                g.DrawString(string.Format("{0:#,###0.00;(-)#,###0.00;-}", sk_11), Font2, Brushes.Black, new PointF(830, ypos), format1);
                g.DrawString(string.Format("{0:#,###0.00;(-)#,###0.00;-}", sk_12), Font2, Brushes.Black, new PointF(900, ypos), format1);
                g.DrawString(string.Format("{0:#,###0.00;(-)#,###0.00;-}", sk_13), Font2, Brushes.Black, new PointF(970, ypos), format1);
                g.DrawString(string.Format("{0:#,###0.00;(-)#,###0.00;-}", sk_14), Font2, Brushes.Black, new PointF(1040, ypos), format1);
                ypos = ypos + hght_Font2;
                g.DrawLine(blackPen_2, lef, ypos, lef + wsp_right, ypos);


                line += 1;
                // With twelve rows at most, a page usually holds the whole year unless the line
                // height is large.
                if (line > pl)
                {
                    start_rek = i + 1;
                    e.HasMorePages = true;
                    break;
                }

            }

            g.DrawLine(blackPen_1, lef, ypos, lef + wsp_right, ypos);
            // The carry-forward label is shown when months remain; otherwise the label gives the
            // year total.
            if (e.HasMorePages)
            {
                g.DrawString("do przeniesienia: ", Font2, Brushes.Black, new PointF(400, ypos));
            }
            else
            {
                // On the last page the skw totals equal the sum of all printed months.
                g.DrawString("RAZEM - " + rk.ToString(), Font2, Brushes.Black, new PointF(400, ypos));
            }
            g.DrawString(string.Format("{0:#,###0.00;(-)#,###0.00;-}", skw07), Font2, Brushes.Black, new PointF(550, ypos), format1);
            g.DrawString(string.Format("{0:#,###0.00;(-)#,###0.00;-}", skw08), Font2, Brushes.Black, new PointF(620, ypos), format1);
            g.DrawString(string.Format("{0:#,###0.00;(-)#,###0.00;-}", skw09), Font2, Brushes.Black, new PointF(690, ypos), format1);
            g.DrawString(string.Format("{0:#,###0.00;(-)#,###0.00;-}", skw10), Font2, Brushes.Black, new PointF(760, ypos), format1);
            g.DrawString(string.Format("{0:#,###0.00;(-)#,###0.00;-}", skw11), Font2, Brushes.Black, new PointF(830, ypos), format1);
            g.DrawString(string.Format("{0:#,###0.00;(-)#,###0.00;-}", skw12), Font2, Brushes.Black, new PointF(900, ypos), format1);
            g.DrawString(string.Format("{0:#,###0.00;(-)#,###0.00;-}", skw13), Font2, Brushes.Black, new PointF(970, ypos), format1);
            g.DrawString(string.Format("{0:#,###0.00;(-)#,###0.00;-}", skw14), Font2, Brushes.Black, new PointF(1040, ypos), format1);
            ypos = ypos + hght_Font2;


            // Drawing objects are created on each page, so they are disposed before the handler
            // returns.
            format1.Dispose();
            blackPen.Dispose();
            blackPen_1.Dispose();
            blackPen_2.Dispose();
            Font1.Dispose();
            Font2.Dispose();
            Font3.Dispose();
            Font5.Dispose();
        }


    }
}
