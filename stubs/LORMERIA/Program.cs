// ZASTĘPNIK (stand-in) programu deklaracji LORMERIA.EXE, którego tu nie ma.
// Wywołanie jak z form_JPK7: LORMERIA.EXE KSH_DEC_M|KSH_DEC_K "<folder z JPK.CONFIG>" "<plik JPK>".
// Czyta JPK.CONFIG i plik JPK, a obok pliku JPK zapisuje krótką deklarację tekstową: formularz
// (VAT-7 albo VAT-7K), NIP i nazwę z JPK.CONFIG oraz podatek do zapłaty = PodatekNalezny - PodatekNaliczony.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace LORMERIA
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 3 || (args[0] != "KSH_DEC_M" && args[0] != "KSH_DEC_K"))
            {
                Console.Error.WriteLine("użycie: LORMERIA.EXE KSH_DEC_M|KSH_DEC_K <folder> <plik JPK>");
                return 1;
            }
            XDocument cfg = XDocument.Load(Path.Combine(args[1], "JPK.CONFIG"));
            Func<string, string> opcja = k => cfg.Descendants("add").Where(a => (string)a.Attribute("key") == k)
                .Select(a => (string)a.Attribute("value")).FirstOrDefault() ?? "";
            XDocument jpk = XDocument.Load(args[2]);
            Func<string, decimal> kwota = n => jpk.Descendants().Where(e => e.Name.LocalName == n)
                .Select(e => decimal.Parse(e.Value, CultureInfo.InvariantCulture)).FirstOrDefault();

            string formularz = args[0] == "KSH_DEC_M" ? "VAT-7" : "VAT-7K";
            decimal podatek = kwota("PodatekNalezny") - kwota("PodatekNaliczony");
            string plik = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(args[2])),
                Path.GetFileNameWithoutExtension(args[2]) + "_" + formularz + ".txt");
            File.WriteAllLines(plik, new[]
            {
                "Deklaracja " + formularz,
                "NIP: " + opcja("jpk_nip"),
                "Nazwa: " + opcja("jpk_adr1"),
                "Podatek do zapłaty: " + podatek.ToString("0.00", CultureInfo.InvariantCulture)
            });
            Console.WriteLine(plik);
            return 0;
        }
    }
}
