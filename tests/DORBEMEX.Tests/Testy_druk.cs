/*
 * Exercises the print routines of the register and ledger forms without a printer by calling their
 * page handlers directly, one page per call. przygotuj clicks a form's print button so the form
 * sets up its print state, and the print dialog that opens is answered Cancel. strona then runs
 * the named handler against a Graphics drawn on a bitmap and returns HasMorePages. Each test must
 * call przygotuj first, then call strona until it returns false, reading the form's running totals
 * through Pomoc.pole between pages.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DORBEMEX;
using Xunit;

namespace DORBEMEX.Tests
{
    public class Testy_druk : Okna
    {
        // kliknięcie przygotowuje wydruk; okno drukowania anulowane
        static void przygotuj(Form f, string przycisk)
        {
            Pomoc.modalnie(() => Pomoc.kontrolka<Button>(f, przycisk).PerformClick(), Pomoc.odp(DialogResult.Cancel));
        }

        // jedna strona procedurą formy na bitmapie; wysokość marginesów decyduje o podziale stron
        static bool strona(Form f, string procedura, int wysokosc, int wysokosc_strony = 827)
        {
            using (Bitmap bm = new Bitmap(1169, 827))
            using (Graphics g = Graphics.FromImage(bm))
            {
                // The margin rectangle starts at 100,100 and is 969 wide, which is 1169 minus 100
                // on each side. Only its height varies, so wysokosc alone sets how many rows fit;
                // for example, 30 leaves room for one row per page.
                PrintPageEventArgs e = new PrintPageEventArgs(g, new Rectangle(100, 100, 969, wysokosc),
                    new Rectangle(0, 0, 1169, wysokosc_strony), new PageSettings());
                Pomoc.wywolaj(f, procedura, null, e);
                // HasMorePages is whatever the handler left set; true tells the caller to request
                // another page.
                return e.HasMorePages;
            }
        }

        [Fact]
        public void Wydruk_rejestru_przenosi_sumy_na_nastepna_strone()
        {
            Pomoc.nowa_firma();
            frm_rej f = Pomoc.otworz<frm_rej>(Pomoc.okno_glowne(3), "bt_rs");
            przygotuj(f, "bt_drk");
            // strona na jeden wiersz: po nim przeniesienie, ostatnia strona z samymi sumami;
            // jak w siatce: dwie sprzedaże i zakup unijny (unia T, pierwszy wg daty dokumentu)
            Assert.True(strona(f, "pd_PrintPage1", 30));
            // After the first page the carried totals hold only the first row: 615 gross and 115
            // tax.
            Assert.Equal(615m, Pomoc.pole(f, "skw_b"));
            Assert.Equal(115m, Pomoc.pole(f, "skw_r"));
            Assert.True(strona(f, "pd_PrintPage1", 30));
            Assert.True(strona(f, "pd_PrintPage1", 30));
            // Three one-row pages return true, and the fourth, holding only the totals, returns
            // false. The final sums agree with each other: 1700 net plus 355 tax gives 2055 gross.
            Assert.False(strona(f, "pd_PrintPage1", 30));
            Assert.Equal(2055m, Pomoc.pole(f, "skw_b"));
            Assert.Equal(1700m, Pomoc.pole(f, "skw_n"));
            Assert.Equal(10m, Pomoc.pole(f, "sv_5"));
            Assert.Equal(355m, Pomoc.pole(f, "skw_r"));
            Assert.Equal(3, Pomoc.pole(f, "lp"));

            // niska strona: wiersze się mieszczą, zestawienie stawek przechodzi na następną
            przygotuj(f, "bt_drk");
            Assert.True(strona(f, "pd_PrintPage1", 600, 190));
            Assert.False(strona(f, "pd_PrintPage1", 600, 190));
            // The reprint started by a second przygotuj ends again at 2055, not 4110, so preparing
            // the print resets the carried totals.
            Assert.Equal(2055m, Pomoc.pole(f, "skw_b"));
        }

        [Fact]
        public void Wydruk_ksiegi_miesiaca_z_przeniesieniem_i_narastajaco()
        {
            Pomoc.nowa_firma();
            frm_pod f = Pomoc.otworz<frm_pod>(Pomoc.okno_glowne(3), "bt_pod");
            przygotuj(f, "bt_3");
            Assert.True(strona(f, "pd_PrintPage1", 30));
            Assert.Equal(100m, Pomoc.pole(f, "skw09"));
            Assert.True(strona(f, "pd_PrintPage1", 30));
            Assert.Equal(400m, Pomoc.pole(f, "skw14"));
            Assert.True(strona(f, "pd_PrintPage1", 30));
            // Pages one and two carry 100 in skw09 and 400 in skw14. After the fourth call skw14
            // reaches 450, while rkw09 and rkw14 hold the cumulative 1600 and 650.
            Assert.False(strona(f, "pd_PrintPage1", 30));
            Assert.Equal(450m, Pomoc.pole(f, "skw14"));
            Assert.Equal(1600m, Pomoc.pole(f, "rkw09"));
            Assert.Equal(650m, Pomoc.pole(f, "rkw14"));
            Assert.Equal(3, Pomoc.pole(f, "lp"));

            // ponowny wydruk numeruje wiersze od 1
            przygotuj(f, "bt_3");
            // With a height of 600 all three rows fit, so the first call already returns false.
            Assert.False(strona(f, "pd_PrintPage1", 600));
            Assert.Equal(3, Pomoc.pole(f, "lp"));
        }

        [Fact]
        public void Wydruk_roku_sumuje_miesiace()
        {
            Pomoc.nowa_firma();
            frm_pod f = Pomoc.otworz<frm_pod>(Pomoc.okno_glowne(3), "bt_pod");
            przygotuj(f, "bt_rok");
            decimal[,] mies = (decimal[,])Pomoc.pole(f, "mies");
            Assert.Equal(1000m, mies[0, 2]);
            Assert.Equal(300m, mies[0, 3]);
            Assert.Equal(500m, mies[1, 1]);
            Assert.Equal(200m, mies[1, 7]);
            Assert.Equal(450m, mies[2, 7]);
            Assert.False(strona(f, "pd_PrintPage2", 600));
            // The year totals match the cumulative rkw09 and rkw14 reached by the month print,
            // 1600 and 650.
            Assert.Equal(1600m, Pomoc.pole(f, "skw09"));
            Assert.Equal(650m, Pomoc.pole(f, "skw14"));
        }
    }
}
