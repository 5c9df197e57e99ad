/*
 * Checks the DataTable ExportToExcel extension by reading the written file back: a header line of
 * column names, then one tab-separated line per row. A table with columns but no rows writes only
 * the header and shows no message. A table without columns, or a target folder that does not
 * exist, shows a message box that modalnie captures.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DORBEMEX;
using Xunit;

namespace DORBEMEX.Tests
{
    public class Testy_excel : Okna
    {
        [Fact]
        public void Eksport_zapisuje_naglowek_i_wiersze()
        {
            Pomoc.nowa_firma();
            DataTable t = new DataTable();
            t.Columns.Add("dokument");
            t.Columns.Add("kwota", typeof(decimal));
            t.Rows.Add("FV/1", 12.5m);
            t.Rows.Add("FV/2", 7m);
            t.ExportToExcel(Path.GetFullPath("eksport.txt"), false);
            // 12.5m comes out as "12,5" and 7m as "7", so values are written with a comma
            // separator and no padded decimals.
            Assert.Equal(new[] { "dokument\tkwota", "FV/1\t12,5", "FV/2\t7" }, File.ReadAllLines("eksport.txt"));

            // tablica bez wierszy: sam nagłówek, bez komunikatu
            DataTable t0 = t.Clone();
            var teksty = Pomoc.modalnie(() => t0.ExportToExcel(Path.GetFullPath("naglowek.txt"), false), Pomoc.odp(DialogResult.OK));
            Assert.Empty(teksty);
            Assert.Equal(new[] { "dokument\tkwota" }, File.ReadAllLines("naglowek.txt"));

            // pusta tablica i zła ścieżka: komunikat błędu, bez pliku
            teksty = Pomoc.modalnie(() => new DataTable().ExportToExcel(Path.GetFullPath("pusty.txt"), false),
                Pomoc.odp(DialogResult.OK));
            Assert.Contains("pusta tablica", teksty[0]);
            Assert.False(File.Exists("pusty.txt"));
            // The folder brak is never created, so the write fails and exactly one message is
            // shown.
            teksty = Pomoc.modalnie(() => t.ExportToExcel(Path.GetFullPath(Path.Combine("brak", "e.txt")), false),
                Pomoc.odp(DialogResult.OK));
            Assert.Single(teksty);
        }
    }
}
