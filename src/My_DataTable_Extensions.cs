using System;
using System.Linq;
using System.Data;
using Microsoft.Office.Interop.Excel;
using System.Windows.Forms;

namespace DORBEMEX
{
    public static class My_DataTable_Extensions
    {
        /// <summary>Simple code to export a DataTable to Excel.
        /// <para>Możliwe jest samo wyświetlenie danych dokumentu lub przygotownie 
        /// pliku z danymi opatrzonego kopią wszelkich danych.</para>
        /// </summary>
        /// <para><param name="DataTable">This is the DataTable that will be exported to Excel</param></para>
        /// <para><param name="ExcelFilePath">(optional): If no file path is passed, it will only
        /// display the generated excel file; otherwise it will silently close after
        /// saving it`s content on disk.</param></para>
        /// <para><param name="info">(optional): Informowanie o zakonczeniu działania</param></para>
        public static void ExportToExcel(this System.Data.DataTable DataTable, string ExcelFilePath = null, bool info = true)
        {
            // Declared outside the try so the catch can quit an Excel instance that was already
            // started.
            Microsoft.Office.Interop.Excel.Application Excel = null;
            try
            {
                int ColumnsCount;

                // ColumnsCount is assigned inside the condition. This throw is caught below and
                // only shown in a message box, so callers never receive an exception.
                if (DataTable == null || (ColumnsCount = DataTable.Columns.Count) == 0)
                {
                    throw new Exception("ExportToExcel: Niezdefiniowana lub pusta tablica wyników!\n");
                }

                // load excel, and create a new workbook
                Excel = new Microsoft.Office.Interop.Excel.Application();
                Excel.Workbooks.Add();

                // single worksheet
                _Worksheet Worksheet = Excel.ActiveSheet;

                // column headings
                object[] Headings = new object[ColumnsCount];
                for (int i = 0; i < ColumnsCount; i++)
                {
                    Headings[i] = DataTable.Columns[i].ColumnName;
                }

                Microsoft.Office.Interop.Excel.Range Top_L_c = Worksheet.Cells[1, 1];
                Range Headings_Range = Worksheet.Range[Top_L_c, (Range)Worksheet.Cells[1, ColumnsCount]];
                Headings_Range.Value = Headings;
                Headings_Range.Interior.Color = System.Drawing.ColorTranslator.ToOle
                    (System.Drawing.Color.LightYellow);
                Headings_Range.Font.Bold = true;

                // DataCells
                int RowsCount = DataTable.Rows.Count;
                // Shaped rows by columns to match the target range, which starts at row 2 under
                // the headings: 3 rows and 4 columns fill A2 through D4.
                object[,] Cells = new object[RowsCount, ColumnsCount];

                for (int r = 0; r < RowsCount; r++)
                    for (int c = 0; c < ColumnsCount; c++)
                        Cells[r, c] = DataTable.Rows[r][c];

                // Bot_R_c Button_Right_Corner
                Microsoft.Office.Interop.Excel.Range Bot_R_c = Worksheet.Cells[(RowsCount +1), ColumnsCount];
                // With no rows the array is empty and the range would reach back to the heading
                // row, so nothing is written.
                if (RowsCount > 0)
                    Worksheet.Range[(Range)Worksheet.Cells[2, 1], Bot_R_c].Value = Cells;

                // A null or empty path leaves Excel open and visible for the user; a path saves
                // the file and quits.
                if (ExcelFilePath != null && ExcelFilePath != "")
                {
                    Worksheet.SaveAs(ExcelFilePath);
                    Excel.Quit(); if (info) MessageBox.Show("Plik: " + ExcelFilePath + " został utworzony...");
                }
                else  // no filepath is given
                {
                    // shw exel file
                    Excel.Visible = true;
                }
            }

            catch (Exception ex)
            {
                if (Excel != null) Excel.Quit();
                MessageBox.Show(ex.Message);
            }
        }
    }
}
