/*
 * UI tests of the JPK_VAT and JPK_V7 forms on the test company from Pomoc.nowa_firma. Each test
 * opens the main window on March 2024 (January in one case), opens a JPK form with its button, and
 * checks both the text-box totals, which use a decimal comma, and the XML in rt_jpk, which uses a
 * decimal point. Some tests then change register rows in memory and call the private handler
 * lb_ref_LinkClicked to rebuild the output. Saving is tested through Pomoc.modalnie, which answers
 * the confirmation and error dialogs. Okna closes all forms after each test.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DORBEMEX;
using Xunit;

namespace DORBEMEX.Tests
{
    public class Testy_JPK : Okna
    {
        static string xml(Form f)
        {
            return Pomoc.kontrolka<RichTextBox>(f, "rt_jpk").Text;
        }

        static int ile(string tekst, string co)
        {
            // Escape makes "<" and any other special characters match literally. Matches counts
            // non-overlapping occurrences.
            return Regex.Matches(tekst, Regex.Escape(co)).Count;
        }

        [Fact]
        public void JPK_VAT_pola_K_i_XML_sprzedazy_zakupu_unijnego_i_zakupu()
        {
            Pomoc.nowa_firma();
            frm_main okno = Pomoc.okno_glowne(3);
            form_JPK f = Pomoc.otworz<form_JPK>(okno, "bt_jpk");
            Func<string, string> k = n => Pomoc.kw(Pomoc.kontrolka<TextBox>(f, n).Text);
            // March sales: 1000 net and 230 VAT at 23%, 200 net and 10 VAT at 5%.
            Assert.Equal("1000,00", k("tb_19"));
            Assert.Equal("230,00", k("tb_20"));
            Assert.Equal("200,00", k("tb_15"));
            Assert.Equal("10,00", k("tb_16"));
            // zakup unijny (unia T) po stronie sprzedaży w K_23/K_24, a nie w K_19/K_20
            Assert.Equal("500,00", k("tb_23"));
            Assert.Equal("115,00", k("tb_24"));
            // Purchases: 500 + 100 = 600 net and 115 + 8 = 123 VAT.
            Assert.Equal("600,00", k("tb_45"));
            Assert.Equal("123,00", k("tb_46"));
            // VAT due 230 + 10 + 115 = 355, less 123 deducted, gives 232.
            Assert.Equal("232,00", k("tb_vat"));

            string x = xml(f);
            Assert.Contains("<tns:CelZlozenia>0</tns:CelZlozenia>", x);
            Assert.Contains("<tns:DataOd>2024-03-01</tns:DataOd>", x);
            Assert.Contains("<tns:DataDo>2024-03-31</tns:DataDo>", x);
            Assert.Contains("<tns:NIP>5260250274</tns:NIP>", x);
            // Three rows: the two March invoices plus the intra-EU purchase on the sales side. The
            // January invoice is outside the period.
            Assert.Contains("<tns:LiczbaWierszySprzedazy>3</tns:LiczbaWierszySprzedazy>", x);
            Assert.Contains("<tns:PodatekNalezny>355.00</tns:PodatekNalezny>", x);
            Assert.Contains("<tns:LiczbaWierszyZakupow>2</tns:LiczbaWierszyZakupow>", x);
            Assert.Contains("<tns:PodatekNaliczony>123.00</tns:PodatekNaliczony>", x);
            // This is the register date of FV/2/03 (10 March), while its document date is 9 March.
            Assert.Contains("<tns:DataSprzedazy>2024-03-10</tns:DataSprzedazy>", x);
            // The supplier name is nazwa_1 and the second name column of contractor 3 joined by a
            // space.
            Assert.Contains("<tns:NazwaDostawcy>Hurtownia Jan Nowak</tns:NazwaDostawcy>", x);
            // Parse throws, and the test fails, if the XML is not well-formed.
            System.Xml.Linq.XDocument.Parse(x);

            // usługi poza kraj (unia E): netto np. w K_11, 0% w K_22
            DataRow fv = okno.firma.rejestr.Select("dokument='FV/2/03'").Single();
            // The change is made only to the in-memory table of the open main window; nothing is
            // written to ksp_rej.xml.
            fv["unia"] = "E";
            fv["netto_np"] = 300m;
            fv["netto_0"] = 40m;
            // The refresh handler is called with null sender and args so the form recomputes from
            // the changed rows.
            Pomoc.wywolaj(f, "lb_ref_LinkClicked", null, null);
            Assert.Equal("300,00", k("tb_11"));
            Assert.Equal("40,00", k("tb_22"));
        }

        [Fact]
        public void JPK_VAT_korekta_i_zapis_pliku()
        {
            Pomoc.nowa_firma();
            form_JPK f = Pomoc.otworz<form_JPK>(Pomoc.okno_glowne(3), "bt_jpk");
            // Choosing rb_2 marks the file as a correction, so CelZlozenia becomes 1.
            Pomoc.kontrolka<RadioButton>(f, "rb_2").Checked = true;
            Pomoc.wywolaj(f, "lb_ref_LinkClicked", null, null);
            Assert.Contains("<tns:CelZlozenia>1</tns:CelZlozenia>", xml(f));

            // One handler answers the single message box expected after saving.
            var teksty = Pomoc.modalnie(() => Pomoc.kontrolka<Button>(f, "bt_save").PerformClick(), Pomoc.odp(DialogResult.OK));
            // The name comes from the period's first and last day, in the "jpk" folder set by
            // path_jpk, relative to the test's current directory.
            string plik = Path.Combine("jpk", "JPK_VAT_20240301_20240331.xml");
            Assert.Contains("został utworzony", teksty.Single());
            // The saved file must equal exactly the XML shown in the form.
            Assert.Equal(xml(f), File.ReadAllText(plik));
        }

        [Fact]
        public void JPK_V7M_wiersze_kody_status_VAT_i_deklaracja()
        {
            Pomoc.nowa_firma();
            frm_main okno = Pomoc.okno_glowne(3);
            form_JPK7 f = Pomoc.otworz<form_JPK7>(okno, "bt_jpk7");
            string x = xml(f);
            Assert.Contains("kodSystemowy=\"JPK_V7M (2)\"", x);
            Assert.Contains("<Miesiac>3</Miesiac>", x);
            // The monthly V7 file carries one declaration part.
            Assert.Equal(1, ile(x, "<Deklaracja>"));
            Assert.Equal(3, ile(x, "<SprzedazWiersz>"));
            Assert.Equal(2, ile(x, "<ZakupWiersz>"));
            Assert.Equal(1, ile(x, "<GTU_01>1</GTU_01>"));
            // Status "FP" appears as TypDokumentu, not as its own FP element.
            Assert.Equal(1, ile(x, "<TypDokumentu>FP</TypDokumentu>"));
            Assert.Equal(0, ile(x, "<FP>"));
            Assert.Contains("<KodKrajuNadaniaTIN>DE</KodKrajuNadaniaTIN>", x);
            Assert.Contains("<K_23>500.00</K_23>", x);
            Assert.Contains("<PodatekNalezny>355.00</PodatekNalezny>", x);
            Assert.Contains("<K_42>500.00</K_42>", x);
            Assert.Contains("<PodatekNaliczony>123.00</PodatekNaliczony>", x);
            Assert.Contains("<DataWystawienia>2024-03-09</DataWystawienia>", x);
            Assert.Equal("232,00", Pomoc.kontrolka<TextBox>(f, "tb_vat").Text);
            System.Xml.Linq.XDocument.Parse(x);
            // czas wytworzenia z „Z” to czas UTC (testy biegną w strefie Europe/Warsaw)
            DateTime wyt = DateTime.Parse(Regex.Match(x, "<DataWytworzeniaJPK>(.*?)<").Groups[1].Value, null,
                System.Globalization.DateTimeStyles.AdjustToUniversal);
            // A five-minute tolerance covers the time between building the XML and this check.
            Assert.True(Math.Abs((DateTime.UtcNow - wyt).TotalMinutes) < 5);

            // usługi w innym kraju UE (unia U) w K_11 i K_12; odwrotne obciążenie: netto K_32 poza podatkiem należnym
            DataTable rej = okno.firma.rejestr;
            DataRow fv1 = rej.Select("dokument='FV/1/03'").Single();
            fv1["unia"] = "U";
            fv1["netto_np"] = 300m;
            rej.Select("dokument='FV/2/03'").Single()["obc"] = "T";
            Pomoc.wywolaj(f, "lb_ref_LinkClicked", null, null);
            x = xml(f);
            Assert.Contains("<K_11>300.00</K_11>", x);
            Assert.Contains("<K_12>300.00</K_12>", x);
            Assert.Contains("<K_32>200.00</K_32>", x);
            Assert.Contains("<PodatekNalezny>365.00</PodatekNalezny>", x);

            // data początkowa w innym roku: rejestr tego roku
            Pomoc.kontrolka<DateTimePicker>(f, "pole_data_od").Value = new DateTime(2025, 3, 1);
            Pomoc.wywolaj(f, "lb_ref_LinkClicked", null, null);
            // The register holds no 2025 rows, so no sales rows are produced.
            Assert.Equal(0, ile(xml(f), "<SprzedazWiersz>"));
        }

        [Fact]
        public void JPK_V7_zapis_do_niedostepnego_folderu_zglasza_blad()
        {
            Pomoc.nowa_firma();
            form_JPK7 f = Pomoc.otworz<form_JPK7>(Pomoc.okno_glowne(3), "bt_jpk7");
            // Points the target at an existing file rather than a folder, so writing the JPK file
            // fails.
            Pomoc.kontrolka<TextBox>(f, "tb_jpk").Text = "ksp_opc.xml";
            // Three answers are offered, but only two message boxes are expected; the second must
            // report the write error.
            var teksty = Pomoc.modalnie(() => Pomoc.kontrolka<Button>(f, "bt_save").PerformClick(),
                Pomoc.odp(DialogResult.OK), Pomoc.odp(DialogResult.OK), Pomoc.odp(DialogResult.OK));
            Assert.Equal(2, teksty.Count);
            Assert.Contains("Nie mogę zapisać pliku", teksty[1]);
        }

        [Fact]
        public void JPK_V7K_deklaracja_tylko_w_ostatnim_miesiacu_kwartalu()
        {
            Pomoc.nowa_firma();
            frm_main okno = Pomoc.okno_glowne(3);
            form_JPK7 f = Pomoc.otworz<form_JPK7>(okno, "bt_jpk7");
            Pomoc.kontrolka<RadioButton>(f, "rb_K").Checked = true;
            Assert.Contains("kodSystemowy=\"JPK_V7K (2)\"", xml(f));
            Assert.Contains("<Kwartal>1</Kwartal>", xml(f));
            // March ends the first quarter, so the declaration box is ticked.
            Assert.True(Pomoc.kontrolka<CheckBox>(f, "ch_dec").Checked);

            // January is not the last month of a quarter; the form is reopened so it reads the new
            // month.
            Pomoc.kontrolka<DateTimePicker>(okno, "pole_mies").Value = new DateTime(2024, 1, 1);
            f = Pomoc.otworz<form_JPK7>(okno, "bt_jpk7");
            Pomoc.kontrolka<RadioButton>(f, "rb_K").Checked = true;
            Assert.Equal(0, ile(xml(f), "<Deklaracja>"));
            // Only the January invoice FV/1/01 falls in the period.
            Assert.Equal(1, ile(xml(f), "<SprzedazWiersz>"));
            // Outside the quarter's last month, the declaration cannot be switched on.
            Assert.False(Pomoc.kontrolka<CheckBox>(f, "ch_dec").Enabled);
        }
    }
}
