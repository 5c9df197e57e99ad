// ZASTĘPNIK (stand-in) Microsoft Excel i jego typów interop: Excela (COM) nie ma poza Windows.
// Tylko to, czego używa My_DataTable_Extensions.ExportToExcel: arkusz trzyma wpisane komórki,
// SaveAs zapisuje je do pliku tekstowego: wiersz arkusza w linii, komórki rozdzielone tabulatorem.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        public Workbooks Workbooks = new Workbooks();
        public bool Visible;

        public _Worksheet ActiveSheet
        {
            get { return Workbooks.arkusz; }
        }

        /// <summary>
        /// Quit does nothing here, while in Excel interop it closes the Excel application.
        /// </summary>
        public void Quit()
        {
        }
    }

    public class Workbooks
    {
        internal _Worksheet arkusz;

        public void Add()
        {
            arkusz = new _Worksheet();
        }
    }

    public class _Worksheet
    {
        internal Dictionary<Tuple<int, int>, object> komorki = new Dictionary<Tuple<int, int>, object>();

        public Range Cells
        {
            // Here Cells is the single cell (1,1), while in Excel it covers every cell of the
            // sheet.
            get { return new Range(this, 1, 1, 1, 1); }
        }

        public Range Range
        {
            get { return Cells; }
        }

        /// <summary>
        /// Writes tab-separated text whatever the file name, unlike Excel's SaveAs, which writes a
        /// workbook. Interior colour and Font bold are never saved.
        /// </summary>
        public void SaveAs(string plik)
        {
            StringBuilder sb = new StringBuilder();
            if (komorki.Count > 0)
            {
                int il_w = komorki.Keys.Max(k => k.Item1);
                int il_k = komorki.Keys.Max(k => k.Item2);
                for (int w = 1; w <= il_w; w++)
                {
                    string[] wiersz = new string[il_k];
                    for (int k = 1; k <= il_k; k++)
                    {
                        object o;
                        wiersz[k - 1] = komorki.TryGetValue(Tuple.Create(w, k), out o) ? Convert.ToString(o) : "";
                    }
                    sb.Append(string.Join("\t", wiersz)).Append(Environment.NewLine);
                }
            }
            File.WriteAllText(plik, sb.ToString());
        }
    }

    public class Range
    {
        private _Worksheet arkusz;
        internal int w1, k1, w2, k2;

        public Interior Interior = new Interior();
        public Font Font = new Font();

        internal Range(_Worksheet ark, int wa, int ka, int wb, int kb)
        {
            arkusz = ark; w1 = wa; k1 = ka; w2 = wb; k2 = kb;
        }

        // Cells[wiersz, kolumna] albo Range[komórka_od, komórka_do] (prostokąt między nimi, jak w Excelu)
        public Range this[object a, object b]
        {
            get
            {
                Range ra = a as Range;
                Range rb = b as Range;
                if (ra != null && rb != null)
                {
                    return new Range(arkusz, Math.Min(ra.w1, rb.w1), Math.Min(ra.k1, rb.k1), Math.Max(ra.w2, rb.w2), Math.Max(ra.k2, rb.k2));
                }
                int w = Convert.ToInt32(a), k = Convert.ToInt32(b);
                return new Range(arkusz, w, k, w, k);
            }
        }

        public object Value
        {
            set
            {
                object[,] tab2 = value as object[,];
                object[] tab1 = value as object[];
                for (int w = w1; w <= w2; w++)
                {
                    for (int k = k1; k <= k2; k++)
                    {
                        object o = tab2 != null ? tab2[w - w1, k - k1] : tab1 != null ? tab1[k - k1] : value;
                        arkusz.komorki[Tuple.Create(w, k)] = o;
                    }
                }
            }
        }
    }

    public class Interior
    {
        public object Color;
    }

    public class Font
    {
        public object Bold;
    }
}
