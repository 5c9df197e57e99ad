using System;
using System.Data;
using System.IO;
using DORBEMEX;
using Xunit;

namespace DORBEMEX.Tests
{
    public class Testy_excel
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
            Assert.Equal(new[] { "dokument\tkwota", "FV/1\t12,5", "FV/2\t7" }, File.ReadAllLines("eksport.txt"));

            new DataTable().ExportToExcel(Path.GetFullPath("pusty.txt"), false);
            Assert.False(File.Exists("pusty.txt"));
        }
    }
}
