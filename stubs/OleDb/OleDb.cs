// ZASTĘPNIK (stand-in) dostawcy Visual FoxPro OLE DB (VFPOLEDB.1), którego nie ma poza Windows.
// Klasy System.Data.OleDb, których używa Form_import, tylko z wołanymi członkami; wkompilowane
// w program budowany poza Windows mają pierwszeństwo przed klasami System.Data (ostrzeżenie CS0436).
// Czytają naprawdę tabele DBF z folderu bazy (Data Source = <folder>/KSH.DBC): SELECT * FROM <tabela>
// daje pola tabeli jako kolumny i jej rekordy nieoznaczone jako usunięte.
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal string folder;

        public ConnectionState State { get; private set; }

        /// <summary>
        /// Only the Data Source key is read and the provider is ignored; a file path such as
        /// KSH.DBC is reduced to its folder.
        /// </summary>
        public OleDbConnection(string cs)
        {
            string zrodlo = new DbConnectionStringBuilder { ConnectionString = cs }["Data Source"].ToString();
            folder = Directory.Exists(zrodlo) ? zrodlo : Path.GetDirectoryName(zrodlo);
        }

        /// <summary>
        /// Open only checks that the folder exists and sets State; no provider is loaded.
        /// </summary>
        public void Open()
        {
            if (!Directory.Exists(folder))
            {
                throw new DirectoryNotFoundException("Brak bazy danych: " + folder);
            }
            State = ConnectionState.Open;
        }

        public void Close()
        {
            State = ConnectionState.Closed;
        }

        public void Dispose()
        {
            Close();
        }
    }

    public class OleDbCommand
    {
        internal string tekst;
        internal OleDbConnection conn;

        public OleDbCommand(string tekst, OleDbConnection conn)
        {
            this.tekst = tekst;
            this.conn = conn;
        }
    }

    public class OleDbDataAdapter : IDisposable
    {
        public OleDbCommand SelectCommand { get; set; }

        public int Fill(DataTable tab)
        {
            // Only "SELECT * FROM table" is understood: other command text throws below, and
            // anything after the table name, such as WHERE, is ignored.
            string nazwa = Regex.Match(SelectCommand.tekst, @"^\s*SELECT\s+\*\s+FROM\s+(\w+)", RegexOptions.IgnoreCase).Groups[1].Value;
            string plik = Directory.GetFiles(SelectCommand.conn.folder).FirstOrDefault(
                f => string.Equals(Path.GetFileName(f), nazwa + ".dbf", StringComparison.OrdinalIgnoreCase));
            if (nazwa.Length == 0 || plik == null)
            {
                throw new InvalidOperationException("Nie ma tabeli: " + SelectCommand.tekst);
            }
            byte[] b = File.ReadAllBytes(plik);
            int il_rek = BitConverter.ToInt32(b, 4);
            int dl_nag = BitConverter.ToInt16(b, 8);
            int dl_rek = BitConverter.ToInt16(b, 10);
            Encoding kod = Encoding.GetEncoding(b[29] == 0x64 ? 852 : b[29] == 0x03 ? 1252 : 1250);

            // opisy pól: po 32 bajty od 32. bajtu aż do 0x0D
            var pola = new System.Collections.Generic.List<Tuple<DataColumn, char, int, int>>();
            int poz = 1;
            for (int p = 32; b[p] != 0x0D; p += 32)
            {
                string nz = Encoding.ASCII.GetString(b, p, 11).Split('\0')[0].ToLowerInvariant();
                char typ = (char)b[p + 11];
                int dl = b[p + 16];
                Type t = typ == 'N' || typ == 'F' || typ == 'Y' ? typeof(decimal) : typ == 'D' || typ == 'T' ? typeof(DateTime)
                    : typ == 'L' ? typeof(bool) : typ == 'I' ? typeof(int) : typ == 'B' ? typeof(double) : typeof(string);
                // Column names are the DBF field names in lower case.
                DataColumn kol = tab.Columns.Contains(nz) ? tab.Columns[nz] : tab.Columns.Add(nz, t);
                pola.Add(Tuple.Create(kol, typ, poz, dl));
                poz += dl;
            }

            int wczytane = 0;
            for (int r = 0; r < il_rek; r++)
            {
                int pr = dl_nag + r * dl_rek;
                if (b[pr] == '*')
                {
                    continue;   // rekord usunięty
                }
                DataRow wr = tab.NewRow();
                foreach (var pl in pola)
                {
                    wr[pl.Item1] = wartosc(b, pr + pl.Item3, pl.Item2, pl.Item4, kod);
                }
                tab.Rows.Add(wr);
                wczytane++;
            }
            return wczytane;
        }

        static object wartosc(byte[] b, int p, char typ, int dl, Encoding kod)
        {
            string s = typ == 'C' || typ == 'N' || typ == 'F' || typ == 'D' || typ == 'L' ? kod.GetString(b, p, dl).Trim() : "";
            switch (typ)
            {
                case 'N':
                case 'F':
                    return s.Length == 0 ? (object)DBNull.Value : decimal.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture);
                case 'D':
                    return s.Length == 0 ? (object)DBNull.Value : DateTime.ParseExact(s, "yyyyMMdd", CultureInfo.InvariantCulture);
                case 'L':
                    return s.Length == 0 || s == "?" ? (object)DBNull.Value : "TtYy".Contains(s[0]);
                case 'I':
                    return BitConverter.ToInt32(b, p);
                case 'Y':
                    return BitConverter.ToInt64(b, p) / 10000m;
                case 'B':
                    return BitConverter.ToDouble(b, p);
                case 'T':
                    int dzien = BitConverter.ToInt32(b, p);
                    // dzień juliański (0 = pusta data) i milisekundy od północy
                    return dzien == 0 ? (object)DBNull.Value
                        : new DateTime(1, 1, 1).AddDays(dzien - 1721426).AddMilliseconds(BitConverter.ToInt32(b, p + 4));
                default:
                    // Types not handled above, such as memo fields, come back as the raw field
                    // bytes read as text, not the memo contents that the Visual FoxPro provider
                    // returns.
                    return kod.GetString(b, p, dl).TrimEnd(' ', '\0');
            }
        }

        public void Dispose()
        {
        }
    }
}
