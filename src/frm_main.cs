/*
 * The main window holds the selected company's data. On construction, and again after the options
 * dialog closes, it reads the current row of frm_opc's company list into a dane_firmy and loads up
 * to three XML tables from the company folder into ksp_baza. The buttons open register, summary
 * and JPK windows, passing the shared DataSet or company and the month from pole_mies.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DORBEMEX
{
    public partial class frm_main : Form
    {
        public static string ver = "3.0.6.1";

        public DataSet ksp_baza;
        public dane_firmy firma;

        public frm_main()
        {
            InitializeComponent();
            // The dialog is created but not shown here, only to read its list and current row.
            frm_opc okno = new frm_opc();
            akt_firma(okno);
            okno.Dispose();
        }

        // NIP bez separatorów: tylko litery i cyfry
        public static string np_0(string np)
        {
            // "123-456-32-18" gives "1234563218".
            return new string(np.Where(char.IsLetterOrDigit).ToArray());
        }

        // firma z wiersza listy frm_opc (siatka sortowana po nazwie) i jej dane z plików importu
        private void akt_firma(frm_opc okno)
        {
            // akt_rek indexes the view sorted by nazwa, matching the grid's order; an index past
            // the view's end throws.
            DataRow rw = new DataView(okno.lista_firm, "", "nazwa", DataViewRowState.CurrentRows)[okno.akt_rek].Row;
            firma = new dane_firmy();
            firma.nazwa = rw["nazwa_1"].ToString();
            firma.nip = rw["nip"].ToString();
            firma.regon = rw["regon"].ToString();
            firma.urzad = rw["urzad"].ToString();
            firma.email = rw["email"].ToString();
            firma.telefon = rw["telefon"].ToString();
            firma.podmiot = rw["podmiot"].ToString();
            firma.imie = rw["imie"].ToString();
            firma.nazwisko = rw["nazwisko"].ToString();
            firma.data_ur = rw["data_ur"].ToString();
            firma.folder = rw["path"].ToString();
            firma.folder_jpk = rw["path_jpk"].ToString();
            firma.lormeria_path = rw["path_lormeria"].ToString();

            ksp_baza = new DataSet("ksp_baza");
            Form_import.def_tables(ksp_baza.Tables.Add("zapisy"), ksp_baza.Tables.Add("kontrah"), ksp_baza.Tables.Add("rejestr"));
            // File order must match the table order in which def_tables receives the tables.
            string[] pliki = { "ksp_zap.xml", "ksp_ktr.xml", "ksp_rej.xml" };
            for (int i = 0; i < pliki.Length; i++)
            {
                string plk = Path.Combine(firma.folder, pliki[i]);
                // A missing file leaves its table defined but empty.
                if (File.Exists(plk))
                {
                    ksp_baza.Tables[i].ReadXml(plk);
                }
            }
            // These are the same DataTable objects as in ksp_baza, not copies.
            firma.kontrah = ksp_baza.Tables["kontrah"];
            firma.rejestr = ksp_baza.Tables["rejestr"];

            lab_firma.Text = rw["nazwa"].ToString() + "  (" + firma.nazwa + ", NIP: " + firma.nip + ")";
        }

        private void bt_opc_Click(object sender, EventArgs e)
        {
            frm_opc okno = new frm_opc();
            okno.ShowDialog();
            // Reloads from the current row even if the dialog was cancelled; windows already open
            // keep the old DataSet and company.
            akt_firma(okno);
            okno.Dispose();
        }

        private void bt_rs_Click(object sender, EventArgs e)
        {
            // Each click opens a new non-modal window.
            new frm_rej(ver, firma.nazwa, ksp_baza, ksp_baza.Tables["rejestr"], pole_mies.Value, "S").Show();
        }

        private void bt_rz_Click(object sender, EventArgs e)
        {
            new frm_rej(ver, firma.nazwa, ksp_baza, ksp_baza.Tables["rejestr"], pole_mies.Value, "Z").Show();
        }

        private void bt_pod_Click(object sender, EventArgs e)
        {
            new frm_pod(ver, ksp_baza, pole_mies.Value, firma.nazwa).Show();
        }

        private void bt_jpk_Click(object sender, EventArgs e)
        {
            new form_JPK(ver, firma, pole_mies.Value).Show();
        }

        private void bt_jpk7_Click(object sender, EventArgs e)
        {
            new form_JPK7(ver, firma, pole_mies.Value).Show();
        }

        private void bt_end_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
