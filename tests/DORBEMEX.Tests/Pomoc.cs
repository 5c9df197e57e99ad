/*
 * Test helpers for the DORBEMEX forms. nowa_firma builds a company in a new temporary folder and
 * makes that folder the process's current directory: ksp_opc.xml describes one company whose data
 * sits in the "firma" subfolder, and three tables shaped by Form_import.def_tables are filled with
 * fixed 2024 entries and written there as XML. okno_glowne and otworz then drive the real forms on
 * that data, kontrolka, pole and wywolaj reach controls and private members, and modalnie answers
 * modal dialogs while an action runs. Parallel tests are turned off because every test shares the
 * current directory and Application.OpenForms.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DORBEMEX;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DORBEMEX.Tests
{
    // testy otwierające okna: po każdym teście wszystkie okna zamknięte
    public abstract class Okna : IDisposable
    {
        /// <summary>
        /// Closes every form still open, the main window included, so that lookups through
        /// Application.OpenForms in the next test (otworz, modalnie) cannot find leftovers. ToArray
        /// takes a copy first because closing a form changes the collection being enumerated.
        /// </summary>
        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) f.Close();
        }
    }

    // Pomocnicze: firma testowa w katalogu tymczasowym, okna modalne, pola prywatne.
    public static class Pomoc
    {
        /// <summary>
        /// Runs Program.kultura once, before any helper in this class is first used and so before
        /// any form is created.
        /// </summary>
        static Pomoc()
        {
            Program.kultura();
        }

        // nowy katalog roboczy z ksp_opc.xml jednej firmy i jej trzema plikami XML
        public static string nowa_firma(string nip = "526-025-02-74", string lormeria = "")
        {
            // A new Guid gives each call its own folder, so files from earlier tests never mix
            // with this company.
            string kat = Path.Combine(Path.GetTempPath(), "dorbemex_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(kat, "firma"));
            // From here on, relative paths such as ksp_opc.xml, "firma" and "jpk" resolve against
            // this folder.
            Environment.CurrentDirectory = kat;
            File.WriteAllText("ksp_opc.xml", "<ksp_opcje><firma><kod>1</kod><nazwa>TESTOWA</nazwa>" +
                "<nazwa_1>Testowa sp. z o.o.</nazwa_1><nip>" + nip + "</nip><regon>123456785</regon><urzad>1471</urzad>" +
                "<path>firma</path><path_jpk>jpk</path_jpk><path_lormeria>" + lormeria + "</path_lormeria>" +
                "<email>biuro@testowa.example</email><podmiot>P</podmiot><kol_7>702</kol_7><kol_8>703</kol_8><kol_10>410</kol_10>" +
                "<kol_11>411</kol_11><kol_12>412</kol_12><kol_13>413</kol_13><kol_odb>200</kol_odb><kol_dst>210</kol_dst></firma></ksp_opcje>");

            DataSet ds = new DataSet("ksp_baza");
            DataTable zap = ds.Tables.Add("zapisy"), ktr = ds.Tables.Add("kontrah"), rej = ds.Tables.Add("rejestr");
            // The positional Rows.Add calls below follow the column order set by def_tables.
            // rejestr() looks contractors up with Rows.Find, so it relies on kontrah having a
            // primary key.
            Form_import.def_tables(zap, ktr, rej);
            ktr.Rows.Add(1, "ODBIORCA", "Odbiorca", "sp. z o.o.", "00-001", "Warszawa", "ul. Prosta 1", "5260250274");
            // The foreign supplier has a DE tax number and kraj "DE", which the V7 test expects as
            // KodKrajuNadaniaTIN.
            DataRow de = ktr.Rows.Add(2, "LIEFERANT", "Lieferant GmbH", "", "10115", "Berlin", "Hauptstr. 5", "DE123456789");
            de["kraj"] = "DE";
            ktr.Rows.Add(3, "HURTOWNIA", "Hurtownia", "Jan Nowak", "90-001", "Łódź", "ul. Długa 3", "7740001454");

            // Arguments are month, day, column, net amount and contractor number, all in 2024.
            zapis(zap, 1, 15, 7, 1000, 1);
            zapis(zap, 1, 20, 10, 300, 3);
            zapis(zap, 2, 10, 8, 500, 1);
            zapis(zap, 2, 12, 13, 200, 3);
            zapis(zap, 3, 5, 7, 100, 1);
            zapis(zap, 3, 8, 12, 400, 3);
            zapis(zap, 3, 9, 13, 50, 3);

            // Four March rows and one January row. March sales are 1000 net + 230 VAT at 23%
            // (GTU_01) and 200 + 10 at 5% (FP). March purchases are 500 + 115 from the German
            // supplier with unia "T" and 100 + 8 at 8%.
            rejestr(rej, "S", "1", 3, 5, 5, "FV/1/03", 1, "netto_23", 1000, "vat_23", 230, "", "GTU_01");
            rejestr(rej, "S", "2", 3, 10, 9, "FV/2/03", 1, "netto_5", 200, "vat_5", 10, "", "FP");
            rejestr(rej, "Z", "1", 3, 12, 2, "DE-77", 2, "netto_23", 500, "vat_23", 115, "T", "");
            rejestr(rej, "Z", "1", 3, 14, 14, "FZ/9", 3, "netto_8", 100, "vat_8", 8, "", "");
            rejestr(rej, "S", "1", 1, 15, 15, "FV/1/01", 1, "netto_23", 100, "vat_23", 23, "", "");

            zap.WriteXml(Path.Combine(kat, "firma", "ksp_zap.xml"));
            ktr.WriteXml(Path.Combine(kat, "firma", "ksp_ktr.xml"));
            rej.WriteXml(Path.Combine(kat, "firma", "ksp_rej.xml"));
            return kat;
        }

        static void zapis(DataTable zap, int ms, int dz, int kol, decimal netto, int ktr)
        {
            DataRow r = zap.NewRow();
            r["data"] = r["z_dnia"] = r["data_rej"] = new DateTime(2024, ms, dz);
            r["dokument"] = "D/" + ms + "/" + dz;
            r["opis"] = "zapis kol. " + kol;
            r["kolumna"] = kol;
            r["kwota"] = 0;
            r["netto"] = netto;
            r["kontrahent"] = ktr;
            zap.Rows.Add(r);
        }

        static void rejestr(DataTable rej, string typ, string kod, int ms, int dz, int dz_dok, string dok, int ktr,
            string netto, decimal n, string vat, decimal v, string unia, string status)
        {
            DataRow r = rej.NewRow();
            // Sets every decimal column to 0 first, so amount columns not set below read as 0
            // rather than DBNull.
            foreach (DataColumn c in rej.Columns)
            {
                if (c.DataType == typeof(decimal)) r[c] = 0m;
            }
            // Numbers rows 1, 2, 3… in the order they are added.
            r["pozycja"] = rej.Rows.Count + 1;
            r["data"] = new DateTime(2024, ms, dz);
            r["z_dnia"] = new DateTime(2024, ms, dz_dok);
            r["rok"] = 2024;
            r["miesiac"] = ms;
            r["dokument"] = dok;
            r["kontrahent"] = ktr;
            r["kontr_opis"] = "kontrahent " + ktr;
            // Copies the contractor's NIP. Find returns null for an unknown number, and indexing
            // that null throws.
            r["nip"] = rej.DataSet.Tables["kontrah"].Rows.Find(ktr)["nip"];
            // netto and vat are column names such as "netto_23" and "vat_23", which select the VAT
            // rate.
            r[netto] = n;
            r[vat] = v;
            // For example 1000 + 230 gives brutto 1230.
            r["brutto"] = n + v;
            r["typ_rej"] = typ;
            r["kod_rej"] = kod;
            r["unia"] = unia;
            r["status_VAT"] = status;
            rej.Rows.Add(r);
        }

        // ścieżka w repozytorium (nad katalogiem testów)
        public static string repo(params string[] czesci)
        {
            // Walks up from the test output folder until it reaches one that contains a "stubs"
            // folder, which it takes as the repository root.
            string kat = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(kat, "stubs"))) kat = Path.GetDirectoryName(kat.TrimEnd(Path.DirectorySeparatorChar));
            return Path.Combine(new[] { kat }.Concat(czesci).ToArray());
        }

        // okno główne na firmie testowej, z miesiącem roku 2024
        public static frm_main okno_glowne(int miesiac)
        {
            frm_main okno = new frm_main();
            // Shown first, so the form is open and listed in Application.OpenForms before the
            // month (always day 1) is set.
            okno.Show();
            kontrolka<DateTimePicker>(okno, "pole_mies").Value = new DateTime(2024, miesiac, 1);
            return okno;
        }

        // klika przycisk okna i zwraca nowo otwarte okno typu T
        public static T otworz<T>(Form okno, string przycisk) where T : Form
        {
            kontrolka<Button>(okno, przycisk).PerformClick();
            // PerformClick returns only after the click handler does, so this relies on the button
            // opening its form without blocking. Last picks the most recently opened form of that
            // type.
            return Application.OpenForms.OfType<T>().Last();
        }

        public static T kontrolka<T>(Control okno, string nazwa) where T : Control
        {
            // Find searches nested containers too. Single throws if the name matches no control or
            // more than one.
            return (T)okno.Controls.Find(nazwa, true).Single();
        }

        public static object pole(object o, string nazwa)
        {
            // If no such field exists, GetField gives null and the GetValue call then throws.
            return o.GetType().GetField(nazwa, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(o);
        }

        public static object wywolaj(object o, string nazwa, params object[] arg)
        {
            // Only non-public instance methods are found. The tests pass null sender and args to
            // event handlers this way.
            return o.GetType().GetMethod(nazwa, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, arg);
        }

        // wykonuje akcję; kolejne okna modalne, które otworzy, obsługuje kolejno obsluga[i],
        // zwraca teksty komunikatów (MessageBox), które się pokazały
        public static List<string> modalnie(Action akcja, params Action<Form>[] obsluga)
        {
            List<string> teksty = new List<string>();
            HashSet<Form> obsluzone = new HashSet<Form>();
            int k = 0;
            // A Windows Forms timer ticks on the UI thread only while a message loop is running,
            // that is, while a dialog opened by akcja is waiting in its own loop.
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                // Takes the newest visible modal form not yet answered, so each dialog gets
                // exactly one handler.
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.Visible && !obsluzone.Contains(x));
                // Once the handlers are used up, further dialogs are left open and akcja does not
                // return.
                if (f == null || k >= obsluga.Length) return;
                obsluzone.Add(f);
                FieldInfo fi = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                // Only forms with a private msgbox_text field count as message boxes; each one is
                // recorded as "title: text".
                if (fi != null) teksty.Add(f.Text + ": " + fi.GetValue(f));
                Action<Form> a = obsluga[k++];
                // BeginInvoke runs the handler after this Tick returns, rather than inside the
                // timer callback.
                f.BeginInvoke((MethodInvoker)(() => a(f)));
            };
            t.Start();
            try
            {
                akcja();
            }
            finally
            {
                // Stopped and disposed even when akcja throws, so no timer goes on answering
                // dialogs in later tests.
                t.Stop();
                t.Dispose();
            }
            return teksty;
        }

        public static Action<Form> odp(DialogResult wynik)
        {
            // Setting DialogResult on a modal form closes it, and ShowDialog returns this value.
            return f => f.DialogResult = wynik;
        }


        // tekst kwoty bez spacji (separator tysięcy)
        public static string kw(string s)
        {
            // Strips ordinary and no-break spaces, so "1 000,00" becomes "1000,00".
            return s.Replace(" ", "").Replace("\u00a0", "").Trim();
        }
    }
}
