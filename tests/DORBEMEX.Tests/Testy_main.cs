/*
 * Covers the main window and the forms it opens on the test company. The tests check loading
 * company data at start and the sales and purchase registers with their month-total row and code
 * filter. They also check the yearly results by month and adding and editing companies in the
 * parameters window. Each test starts from Pomoc.nowa_firma, so counts such as 5 register rows and
 * 7 zapisy rows refer to that company's files.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DORBEMEX;
using Xunit;

namespace DORBEMEX.Tests
{
    public class Testy_main : Okna
    {
        [Fact]
        public void Start_pokazuje_pierwsza_firme_i_jej_dane()
        {
            Pomoc.nowa_firma();
            frm_main okno = Pomoc.okno_glowne(3);
            Assert.Contains("TESTOWA", Pomoc.kontrolka<Label>(okno, "lab_firma").Text);
            Assert.Equal("Testowa sp. z o.o.", okno.firma.nazwa);
            Assert.Equal(5, okno.firma.rejestr.Rows.Count);
            Assert.Equal(7, okno.ksp_baza.Tables["zapisy"].Rows.Count);
            // Rows.Find(2) looks up by primary key, so kontrah must load with its key set.
            Assert.Equal("DE", okno.firma.kontrah.Rows.Find(2)["kraj"]);
            // np_0 drops both the dashes and the space from a NIP.
            Assert.Equal("5260250274", frm_main.np_0("526-025 02-74"));
        }

        [Fact]
        public void Start_bez_plikow_firmy_daje_puste_tabele()
        {
            Pomoc.nowa_firma();
            File.Delete(Path.Combine("firma", "ksp_rej.xml"));
            frm_main okno = Pomoc.okno_glowne(3);
            // A missing register file gives an empty rejestr while zapisy still loads its 7 rows,
            // so each file is read on its own.
            Assert.Equal(0, okno.firma.rejestr.Rows.Count);
            Assert.Equal(7, okno.ksp_baza.Tables["zapisy"].Rows.Count);
        }

        static DataView wiersze(frm_rej f)
        {
            return (DataView)Pomoc.kontrolka<DataGridView>(f, "Grid_rej").DataSource;
        }

        [Fact]
        public void Rejestr_sprzedazy_z_wierszem_sumy_miesiaca()
        {
            Pomoc.nowa_firma();
            frm_main okno = Pomoc.okno_glowne(3);
            frm_rej f = Pomoc.otworz<frm_rej>(okno, "bt_rs");
            DataView w = wiersze(f);
            // dwie sprzedaże marca i zakup unijny (unia T), wiersz sumy na końcu
            Assert.Equal(4, w.Count);
            // Row 3 is the added total: 1500 net at 23% gives 345 of tax.
            Assert.Equal("W MIESIĄCU RAZEM:", w[3]["kontr_opis"]);
            Assert.Equal(1500m, w[3]["netto_23"]);
            Assert.Equal(345m, w[3]["vat_23"]);
            Assert.Equal(10m, w[3]["vat_5"]);
            Assert.Equal(2055m, w[3]["brutto"]);

            // przejście przez wiersz sumy nie dopisuje go do rejestru
            DataGridView g = Pomoc.kontrolka<DataGridView>(f, "Grid_rej");
            g.CurrentCell = g.Rows[3].Cells["dokument"];
            g.CurrentCell = g.Rows[0].Cells["dokument"];
            // The register still has the 5 rows loaded at start, so the total row exists only in
            // the view.
            Assert.Equal(5, okno.firma.rejestr.Rows.Count);
        }

        [Fact]
        public void Rejestr_zakupow_i_filtr_jednego_rejestru()
        {
            Pomoc.nowa_firma();
            frm_main okno = Pomoc.okno_glowne(3);
            frm_rej z = Pomoc.otworz<frm_rej>(okno, "bt_rz");
            Assert.Equal(3, wiersze(z).Count);
            Assert.Equal(723m, wiersze(z)[2]["brutto"]);

            frm_rej s = Pomoc.otworz<frm_rej>(okno, "bt_rs");
            Pomoc.kontrolka<RadioButton>(s, "rb_one").Checked = true;
            Pomoc.kontrolka<TextBox>(s, "tb_kod").Text = "2";
            Pomoc.kontrolka<Button>(s, "bt_filtr").PerformClick();
            // Register code 2 leaves two sales rows, with FV/2/03 first.
            Assert.Equal(2, wiersze(s).Count);
            Assert.Equal("FV/2/03", wiersze(s)[0]["dokument"]);
            Assert.Equal(210m, wiersze(s)[1]["brutto"]);

            Pomoc.kontrolka<RadioButton>(s, "rb_all").Checked = true;
            // Checking rb_all restores all four rows without a click on bt_filtr.
            Assert.Equal(4, wiersze(s).Count);
        }

        [Fact]
        public void Wyniki_roku_po_miesiacach()
        {
            Pomoc.nowa_firma();
            frm_main okno = Pomoc.okno_glowne(3);
            frm_pod f = Pomoc.otworz<frm_pod>(okno, "bt_pod");
            // t reads a result box and passes its text through Pomoc.kw before it is compared.
            Func<string, string> t = n => Pomoc.kw(Pomoc.kontrolka<TextBox>(f, n).Text);
            Assert.Equal("Rok: 2024", Pomoc.kontrolka<Button>(f, "bt_rok").Text);
            Assert.Equal("1000,00zł", t("tp_1"));
            Assert.Equal("300,00zł", t("tk_1"));
            // For month 1, 1000 in tp_1 minus 300 in tk_1 gives 700.
            Assert.Equal("700,00zł", t("td_1"));
            Assert.Equal("500,00zł", t("tp_2"));
            Assert.Equal("1000,00zł", t("tn_2"));
            // A negative value is shown with a "(-)" prefix instead of a minus sign.
            Assert.Equal("(-)350,00zł", t("td_3"));
            Assert.Equal("650,00zł", t("tn_3"));
            Assert.Equal("650,00zł", t("tn_12"));

            // rok bez dochodu: podatek zero, nie ujemny
            Pomoc.kontrolka<DateTimePicker>(okno, "pole_mies").Value = new DateTime(2013, 3, 1);
            f = Pomoc.otworz<frm_pod>(okno, "bt_pod");
            Assert.Equal("---", t("p_1"));
        }

        [Fact]
        public void Parametry_dodaja_i_poprawiaja_firme()
        {
            Pomoc.nowa_firma();
            frm_main okno = Pomoc.okno_glowne(3);
            var teksty = Pomoc.modalnie(() => Pomoc.kontrolka<Button>(okno, "bt_opc").PerformClick(), f =>
            {
                // bt_new is clicked once before the fields are filled and once after. The saved
                // file holds only one company beyond the original, so only the second click adds
                // one.
                Pomoc.kontrolka<Button>(f, "bt_new").PerformClick();
                // import bez kodu firmy: komunikat, nie wyjątek
                Pomoc.kontrolka<Button>(f, "bt_imp").PerformClick();
                Pomoc.kontrolka<TextBox>(f, "tb_naz").Text = "Alfa";
                Pomoc.kontrolka<TextBox>(f, "tb_n3b").Text = "Warszawa";
                Pomoc.kontrolka<TextBox>(f, "tb_n1").Text = "Alfa s.c.";
                Pomoc.kontrolka<TextBox>(f, "tb_np").Text = "777-000-00-01";
                Pomoc.kontrolka<TextBox>(f, "tb_pth").Text = "alfa";
                Pomoc.kontrolka<Button>(f, "bt_new").PerformClick();
                // Alfa jest pierwsza w siatce sortowanej po nazwie
                DataGridView g = Pomoc.kontrolka<DataGridView>(f, "Grid1");
                g.CurrentCell = g.Rows[0].Cells["nazwa"];
                // bt_kor is clicked before and after tb_n2 is changed, and the assertions show the
                // edited nazwa_2 saved for Alfa.
                Pomoc.kontrolka<Button>(f, "bt_kor").PerformClick();
                Pomoc.kontrolka<TextBox>(f, "tb_n2").Text = "oddział";
                Pomoc.kontrolka<Button>(f, "bt_kor").PerformClick();
                f.Close();
            }, Pomoc.odp(DialogResult.OK));
            // The first captured message asks for the year; it comes from the import click made
            // before any company data was entered.
            Assert.Contains("podaj rok", teksty[0]);
            // Only five string columns are declared, and ReadXml loads ksp_opc.xml into them to
            // check the saved companies.
            DataTable t = new DataTable("firma");
            t.Columns.Add("nazwa"); t.Columns.Add("nazwa_1"); t.Columns.Add("nazwa_2"); t.Columns.Add("nazwa_3"); t.Columns.Add("nip");
            t.ReadXml("ksp_opc.xml");
            Assert.Equal(2, t.Rows.Count);
            // The name typed as Alfa is stored in upper case as ALFA.
            DataRow alfa = t.Select("nazwa='ALFA'").Single();
            Assert.Equal("Alfa s.c.", alfa["nazwa_1"]);
            Assert.Equal("oddział", alfa["nazwa_2"]);
            // miasto bez kodu pocztowego przechodzi przez poprawkę bez zmian
            Assert.Equal("Warszawa", alfa["nazwa_3"]);
            // okno główne pracuje na firmie wybranej w parametrach
            Assert.Equal("Alfa s.c.", okno.firma.nazwa);
            // The newly chosen company starts with an empty register.
            Assert.Equal(0, okno.firma.rejestr.Rows.Count);
        }
    }
}
