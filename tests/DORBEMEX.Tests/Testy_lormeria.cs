/*
 * Generates a JPK_V7 file from form_JPK7 twice: once with the LORMERIA library folder given to the
 * company, so the declaration is produced as well, and once with a malformed company NIP. A
 * successful save writes three things under jpk: the JPK XML for March 2024, a JPK.CONFIG holding
 * the company's NIP, office code and name, and a declaration text file. The failed save shows a
 * single error and creates no jpk folder at all.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DORBEMEX;
using Xunit;

namespace DORBEMEX.Tests
{
    public class Testy_lormeria : Okna
    {
        [Fact]
        public void JPK_V7_z_deklaracja_przez_LORMERIA()
        {
            Pomoc.nowa_firma(lormeria: Pomoc.repo("stubs", "LORMERIA", "bin", "Debug", "net48"));
            form_JPK7 f = Pomoc.otworz<form_JPK7>(Pomoc.okno_glowne(3), "bt_jpk7");
            Assert.True(Pomoc.kontrolka<CheckBox>(f, "ch_dec").Checked);
            var teksty = Pomoc.modalnie(() => Pomoc.kontrolka<Button>(f, "bt_save").PerformClick(), Pomoc.odp(DialogResult.OK));
            Assert.Contains("został utworzony", teksty.Single());

            // The file name carries the start and end of the period, 20240301 and 20240331.
            Assert.Contains("<PodatekNaliczony>123.00</PodatekNaliczony>", File.ReadAllText(Path.Combine("jpk", "JPK-VAT7M_20240301_20240331.xml")));
            string cfg = File.ReadAllText(Path.Combine("jpk", "JPK.CONFIG"));
            Assert.Contains("<add key=\"jpk_nip\" value=\"526-025-02-74\" />", cfg);
            Assert.Contains("<add key=\"jpk_urzad\" value=\"1471\" />", cfg);
            Assert.Contains("<add key=\"jpk_adr1\" value=\"Testowa sp. z o.o.\" />", cfg);
            Assert.Equal(new[] { "Deklaracja VAT-7", "NIP: 526-025-02-74", "Nazwa: Testowa sp. z o.o.", "Podatek do zapłaty: 232.00" },
                File.ReadAllLines(Path.Combine("jpk", "JPK-VAT7M_20240301_20240331_VAT-7.txt")));
        }

        [Fact]
        public void JPK_V7_blednego_NIP_firmy_nie_zapisuje()
        {
            Pomoc.nowa_firma(nip: "123-45");
            form_JPK7 f = Pomoc.otworz<form_JPK7>(Pomoc.okno_glowne(3), "bt_jpk7");
            var teksty = Pomoc.modalnie(() => Pomoc.kontrolka<Button>(f, "bt_save").PerformClick(), Pomoc.odp(DialogResult.OK));
            // The error text is compared whole, and no jpk folder appears, so the NIP check runs
            // before anything is written.
            Assert.Equal("Nic z tego...: Błędny NIP firmy...", teksty.Single());
            Assert.False(Directory.Exists("jpk"));
        }
    }
}
