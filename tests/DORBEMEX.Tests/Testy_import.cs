/*
 * Runs the import of the sample folder end to end through the UI and checks the three company
 * files it writes. importuj scripts two nested modal windows. In the parameters window it sets the
 * year 2024 and opens the import window. There it probes the Import button with bad folders,
 * selects the sample, imports and records the progress bar. The trailing Yes and OK answer the
 * message boxes that follow. czytaj loads a written file back into a table shaped by
 * Form_import.def_tables, so the checks use the import's own schema. The theory makes a save fail
 * by putting a directory where a company file belongs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DORBEMEX;
using Xunit;

namespace DORBEMEX.Tests
{
    public class Testy_import : Okna
    {
        static DataTable czytaj(string plik)
        {
            DataSet ds = new DataSet("ksp_baza");
            Form_import.def_tables(ds.Tables.Add("zapisy"), ds.Tables.Add("kontrah"), ds.Tables.Add("rejestr"));
            // ksp_zap.xml maps to zapisy, ksp_ktr.xml to kontrah, and any other name to rejestr.
            DataTable t = ds.Tables[plik == "ksp_zap.xml" ? 0 : plik == "ksp_ktr.xml" ? 1 : 2];
            t.ReadXml(Path.Combine("firma", plik));
            return t;
        }

        // Parametry -> rok 2024 -> okno importu: folder bez roku, próbka, folder nieistniejący, znów próbka -> Import;
        // zwraca komunikaty, a do listy stany dopisuje stan przycisku Import przy złych folderach i pełny pasek postępu
        static List<string> importuj(frm_main okno, string kat, List<bool> stany)
        {
            string probka = Pomoc.repo("stubs", "ksh_sample");
            // The window handlers follow the order in which the windows open: the parameters
            // window first, then the import window it launches.
            return Pomoc.modalnie(() => Pomoc.kontrolka<Button>(okno, "bt_opc").PerformClick(),
                f =>
                {
                    Pomoc.kontrolka<TextBox>(f, "tb_rok").Text = "2024";
                    Pomoc.kontrolka<Button>(f, "bt_imp").PerformClick();
                    f.Close();
                },
                f =>
                {
                    Button bt = Pomoc.kontrolka<Button>(f, "bt_imp");
                    TextBox pth = Pomoc.kontrolka<TextBox>(f, "pole_pth");
                    pth.Text = kat;
                    stany.Add(bt.Enabled);
                    pth.Text = probka;
                    // The sample is set again between the two bad folders, so the second Enabled
                    // reading reflects only the nonexistent path and not state left from the
                    // first.
                    pth.Text = Path.Combine(kat, "brak");
                    stany.Add(bt.Enabled);
                    pth.Text = probka;
                    bt.PerformClick();
                    ProgressBar pb = Pomoc.kontrolka<ProgressBar>(f, "pb1");
                    // This is recorded as true only when the bar has a positive maximum and stands
                    // at it, so an import that never moved the bar fails the check.
                    stany.Add(pb.Maximum > 0 && pb.Value == pb.Maximum);
                    f.Close();
                },
                Pomoc.odp(DialogResult.Yes), Pomoc.odp(DialogResult.OK));
        }

        [Fact]
        public void Import_przykladu_WIN_KSH_zapisuje_trzy_pliki_firmy()
        {
            string kat = Pomoc.nowa_firma();
            string probka = Pomoc.repo("stubs", "ksh_sample");
            frm_main okno = Pomoc.okno_glowne(1);
            List<bool> stany = new List<bool>();
            var teksty = importuj(okno, kat, stany);
            // Both bad folders leave Import disabled, and the import fills the bar.
            Assert.Equal(new[] { false, false, true }, stany);
            Assert.Equal(2, teksty.Count);
            Assert.Contains("Zakończyłem import", teksty[1]);

            DataTable zap = czytaj("ksp_zap.xml");
            Assert.Equal(5, zap.Rows.Count);
            DataRow fv = zap.Select("dokument='FV 1/01/2024'").Single();
            Assert.Equal(7, fv["kolumna"]);
            Assert.Equal(1000m, fv["netto"]);
            // Gross 1230 on net 1000 is 230 of tax, which is 23%.
            Assert.Equal(1230m, fv["kwota"]);
            Assert.Equal(new DateTime(2024, 1, 10), fv["data"]);
            Assert.Equal(80m, zap.Select("kolumna=13").Single()["netto"]);
            Assert.Equal(3000m, zap.Select("kolumna=12").Single()["netto"]);

            DataTable ktr = czytaj("ksp_ktr.xml");
            Assert.Equal(3, ktr.Rows.Count);
            Assert.Equal("526-025-02-74", ktr.Select("konto='200-001'").Single()["nip"]);
            Assert.Equal("Jan Kowalski", ktr.Select("konto='200-002'").Single()["nazwa_1"]);
            // dostawca bez wpisu w adresy: nazwa z adr_knt
            DataRow dst = ktr.Select("konto='210-001'").Single();
            Assert.Equal("Hurtownia Nowak", dst["nazwa_1"]);
            Assert.Equal("90-001 Łódź", dst["miasto"]);

            DataTable rej = czytaj("ksp_rej.xml");
            Assert.Equal(3, rej.Rows.Count);
            DataRow s2 = rej.Select("typ_rej='S' AND miesiac=2").Single();
            // A gross of 1080 with 80 in vat_8 leaves 1000 net, which is 8%.
            Assert.Equal(1080m, s2["brutto"]);
            Assert.Equal(80m, s2["vat_8"]);
            Assert.Equal(new DateTime(2024, 2, 3), s2["data"]);
            DataRow z = rej.Select("typ_rej='Z'").Single();
            Assert.Equal("2", z["kod_rej"]);
            Assert.Equal(500m, z["netto_23"]);
            // The purchase row points at the supplier by its numeric kod, which links rejestr to
            // kontrah.
            Assert.Equal(Convert.ToInt32(dst["kod"]), z["kontrahent"]);

            // ustawienia kolumn i folder źródłowy zapisane w ksp_opc.xml, okno główne na nowych danych
            Assert.Contains("<path_src>" + probka + "</path_src>", File.ReadAllText("ksp_opc.xml"));
            Assert.Equal(3, okno.firma.rejestr.Rows.Count);
        }

        [Theory]
        [InlineData("ksp_rej.xml")]
        [InlineData("ksp_ktr.xml")]
        public void Import_bez_zapisu_pliku_firmy_zglasza_blad(string plik)
        {
            string kat = Pomoc.nowa_firma();
            File.Delete(Path.Combine("firma", plik));
            // A directory with the file's name cannot be overwritten as a file, so saving that
            // company file fails and the second message reports it.
            Directory.CreateDirectory(Path.Combine("firma", plik));
            var teksty = importuj(Pomoc.okno_glowne(1), kat, new List<bool>());
            Assert.Equal(2, teksty.Count);
            Assert.Contains("Zapis nieudany", teksty[1]);
        }
    }
}
