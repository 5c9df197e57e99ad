/*
 * Keeps a list of company settings in one DataTable, stored as ksp_opc.xml, shown in a grid, and
 * edited through the text boxes beside it. The constructor builds the table's columns, loads the
 * file or seeds a sample company, and binds a view sorted by nazwa to Grid1. Entering a grid row
 * copies that row into the fields. bt_new and bt_kor each work as a two-click toggle keyed on
 * their button text "zapisz", with pola_ro unlocking and relocking the fields. Every save calls
 * AcceptChanges and rewrites the whole XML file; the import button passes the table, the chosen
 * kod and the year to Form_import.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;

namespace DORBEMEX
{
    public partial class frm_opc : Form
    {
        /// <summary>
        /// Owns the single "firma" table; nothing else is added to this DataSet here.
        /// </summary>
        public DataSet ksp_opcje = new DataSet("ksp_opcje");
        /// <summary>
        /// Set in the constructor to the same instance as ksp_opc, not a copy.
        /// </summary>
        public DataTable lista_firm;
        public DataTable ksp_opc;

        /// <summary>
        /// Index of the last entered row in Grid1, which follows the sorted view, not the order of
        /// ksp_opc.Rows.
        /// </summary>
        public int akt_rek;
        public frm_opc()
        {
            InitializeComponent();
            ksp_opc = ksp_opcje.Tables.Add("firma");
            // kod is the key that bt_kor_Click and bt_imp_Click look up; auto-increment from 1 in
            // steps of 1 gives new rows 1, 2, 3 and so on, and Unique rejects duplicates.
            ksp_opc.Columns.Add("kod", typeof(Int32));
            ksp_opc.Columns[0].AutoIncrement = true;
            ksp_opc.Columns[0].AutoIncrementSeed = 1;
            ksp_opc.Columns[0].AutoIncrementStep = 1;
            ksp_opc.Columns[0].Unique = true;
            ksp_opc.Columns.Add("nazwa", typeof(string));
            ksp_opc.Columns.Add("nazwa_1", typeof(string));
            ksp_opc.Columns.Add("nazwa_2", typeof(string));
            ksp_opc.Columns.Add("nazwa_3", typeof(string));
            ksp_opc.Columns.Add("nazwa_4", typeof(string));
            ksp_opc.Columns.Add("nazwa_4b", typeof(string));
            ksp_opc.Columns.Add("nazwa_4c", typeof(string));
            ksp_opc.Columns.Add("nip", typeof(string));
            ksp_opc.Columns.Add("regon", typeof(string));
            ksp_opc.Columns.Add("wojewodztwo", typeof(string));
            ksp_opc.Columns.Add("gmina", typeof(string));
            ksp_opc.Columns.Add("powiat", typeof(string));
            ksp_opc.Columns.Add("urzad", typeof(string));
            ksp_opc.Columns.Add("path", typeof(string));
            ksp_opc.Columns.Add("path_jpk", typeof(string));
            ksp_opc.Columns.Add("path_lormeria", typeof(string));
            ksp_opc.Columns.Add("telefon", typeof(string));
            ksp_opc.Columns.Add("email", typeof(string));
            ksp_opc.Columns.Add("podmiot", typeof(string));
            ksp_opc.Columns.Add("imie", typeof(string));
            ksp_opc.Columns.Add("nazwisko", typeof(string));
            ksp_opc.Columns.Add("data_ur", typeof(string));
            ksp_opc.Columns.Add("path_src", typeof(string));
            ksp_opc.Columns.Add("kol_7", typeof(string));
            ksp_opc.Columns.Add("kol_8", typeof(string));
            ksp_opc.Columns.Add("kol_10", typeof(string));
            ksp_opc.Columns.Add("kol_11", typeof(string));
            ksp_opc.Columns.Add("kol_12", typeof(string));
            ksp_opc.Columns.Add("kol_13", typeof(string));
            ksp_opc.Columns.Add("kol_odb", typeof(string));
            ksp_opc.Columns.Add("kol_dst", typeof(string));
            // The file name is relative, so it is read from and written to the process's current
            // working directory.
            if (System.IO.File.Exists("ksp_opc.xml"))
            {
                ksp_opc.ReadXml("ksp_opc.xml");
            }
            // Runs when the file is missing or has no rows, so the grid always has at least one
            // company to show.
            if (ksp_opc.Rows.Count == 0)
            {
                DataRow nwr = ksp_opc.NewRow();
                nwr["nazwa"] = "Baba Jaga";
                nwr["nazwa_1"] = "Baba Jaga s.c.";
                nwr["nazwa_2"] = "";
                nwr["nazwa_3"] = "01-234 Kozia Wólka";
                nwr["nazwa_4"] = "ul.Kaczego Dzioba 12";
                nwr["nip"] = "111-11-11-111";
                nwr["path"] = "dane";
                nwr["path_jpk"] = "dane";
                nwr["path_lormeria"] = @"c:\obvavan";
                nwr["email"] = @"jan@przyklad.example";
                nwr["path_src"] = @""; 
                nwr["kol_7"] = "702";
                nwr["kol_8"] = "703";
                nwr["kol_10"] = "410";
                nwr["kol_11"] = "411";
                nwr["kol_12"] = "412";
                nwr["kol_13"] = "413";
                nwr["kol_odb"] = "200";
                nwr["kol_dst"] = "210";
                ksp_opc.Rows.Add(nwr);
                // AcceptChanges before WriteXml stores the row as unchanged; the same order is
                // used by every save below.
                ksp_opc.AcceptChanges();
                try
                {
                    ksp_opc.WriteXml("ksp_opc.xml");
                }
                catch
                {
                    MessageBox.Show("Zapis nieudany...");
                }
            }
            lista_firm = ksp_opc;
            Grid1.AllowUserToAddRows = false;
            Grid1.AllowUserToDeleteRows = false;
            Grid1.AllowUserToResizeRows = false;
            Grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid1.ReadOnly = true;
            Grid1.RowTemplate.Height = 18;
            Grid1.AlternatingRowsDefaultCellStyle.BackColor = Color.WhiteSmoke;
            Grid1.RowHeadersVisible = false;
            // Sorting on nazwa means grid row order can differ from kod order; a row added later
            // moves to its alphabetical place.
            System.Data.DataView zbior = new DataView(ksp_opc, "", "nazwa", DataViewRowState.CurrentRows);
            Grid1.DataSource = zbior;
            Grid1.Columns["kod"].Width = 30;
            Grid1.Columns["kod"].HeaderText = "Kod";
            Grid1.Columns["nazwa"].Width = 120;
            Grid1.Columns["nazwa"].HeaderText = "Nazwa-skrót";
            Grid1.Columns["nazwa_1"].Width = 150;
            Grid1.Columns["nazwa_1"].HeaderText = "Nazwa-1";
            Grid1.Columns["nazwa_2"].Width = 100;
            Grid1.Columns["nazwa_2"].HeaderText = "Nazwa-2";
            Grid1.Columns["nazwa_3"].Width = 150;
            Grid1.Columns["nazwa_3"].HeaderText = "Kod.p/Miasto";
            Grid1.Columns["nazwa_4"].Width = 150;
            Grid1.Columns["nazwa_4"].HeaderText = "Adres";
            Grid1.Columns["nip"].Width = 100;
            Grid1.Columns["nip"].HeaderText = "NIP";
            Grid1.Columns["email"].Width = 100;
            Grid1.Columns["email"].HeaderText = "Email";
            Grid1.Columns["path"].Width = 300;
            Grid1.Columns["path"].HeaderText = "Ścieżka danych";
            Grid1.Columns["path_jpk"].Width = 300;
            Grid1.Columns["path_jpk"].HeaderText = "Ścieżka JPK";
            Grid1.Columns["path_lormeria"].Width = 300;
            Grid1.Columns["path_lormeria"].HeaderText = "Ścieżka do LORMERIA.exe";


            // Default year for the import; only bt_imp_Click reads it.
            tb_rok.Text = DateTime.Now.Year.ToString();     
        }
        
        private void bt_end_Click(object sender, EventArgs e)
        {
          this.Close();
        }

        /// <summary>
        /// First click (text is not "zapisz") unlocks and clears the fields and switches the button
        /// to "zapisz"; the second click locks them again through pola_ro(true), which also
        /// restores both button captions, and then appends the row.
        /// </summary>
        private void bt_new_Click(object sender, EventArgs e)
        {
            bool nowa_firma = (bt_new.Text == "zapisz");
            pola_ro(nowa_firma); 
            if (nowa_firma)
            {
                DataRow nwrw = ksp_opc.NewRow();
                // The short name is stored upper-cased, so "abc" is saved and sorted as "ABC".
                nwrw["nazwa"] = tb_naz.Text.Trim().ToUpper();
                nwrw["nazwa_1"] = tb_n1.Text.Trim();
                nwrw["nazwa_2"] = tb_n2.Text.Trim();
                // Joins postal code and city with one space; the outer Trim drops that space when
                // either part is empty, e.g. "" and "Kozia Wólka" give "Kozia Wólka".
                // Grid1_RowEnter splits it back apart.
                nwrw["nazwa_3"] = (tb_n3a.Text.Trim() + " " + tb_n3b.Text.Trim()).Trim();
                nwrw["nazwa_4"] = tb_n4a.Text.Trim();
                nwrw["nazwa_4b"] = tb_n4b.Text.Trim();
                nwrw["nazwa_4c"] = tb_n4c.Text.Trim();
                nwrw["nip"] = tb_np.Text.Trim();
                nwrw["regon"] = tb_rg.Text.Trim();
                nwrw["wojewodztwo"] = tb_woj.Text.Trim();
                nwrw["gmina"] = tb_gm.Text.Trim();
                nwrw["powiat"] = tb_pow.Text.Trim();
                nwrw["urzad"] = tb_us.Text.Trim();
                nwrw["path"] = tb_pth.Text.Trim();
                nwrw["path_jpk"] = tb_jpk.Text.Trim();
                nwrw["path_lormeria"] = tb_lormeria.Text.Trim();
                nwrw["email"] = tb_email.Text.Trim();
                nwrw["telefon"] = tb_telefon.Text.Trim();
                // Any state other than rb_F checked is saved as "P".
                nwrw["podmiot"] = rb_F.Checked ? "F" : "P";
                nwrw["imie"] = tb_imie.Text.Trim();
                nwrw["nazwisko"] = tb_nazwisko.Text.Trim();
                // Dates that Convert.ToDateTime cannot parse under the current culture fall back
                // to 1 January 1900 instead of stopping the save.
                DateTime dd = new DateTime(1900, 1, 1);
                try
                {
                    dd = Convert.ToDateTime(tb_data_ur.Text);
                }
                catch
                {
                }
                // Stored as a culture-dependent short date string, not as a DateTime.
                nwrw["data_ur"] = dd.ToShortDateString();
                // DataTable.NewRow already fills the auto-increment kod, so the new code can be
                // shown before the row is added.
                tb_kod.Text = nwrw["kod"].ToString();
                ksp_opc.Rows.Add(nwrw);
                ksp_opc.AcceptChanges();
                try
                {
                    ksp_opc.WriteXml("ksp_opc.xml");
                }
                catch
                {
                    MessageBox.Show("Zapis nieudany...");
                }
            }
            else
            {
                // wyczyscic
                tb_kod.Text = "";
                tb_naz.Text = "";
                tb_n1.Text = "";
                tb_n2.Text = "";
                tb_n3a.Text = "";
                tb_n3b.Text = "";
                tb_n4a.Text = "";
                tb_n4b.Text = "";
                tb_n4c.Text = "";
                tb_np.Text = "";
                tb_rg.Text = "";
                tb_woj.Text = "";
                tb_gm.Text = "";
                tb_pow.Text = "";
                tb_us.Text = "";
                tb_email.Text = "";
                tb_telefon.Text = "";
                rb_P.Checked = true;
                tb_imie.Text = "";
                tb_nazwisko.Text = "";
                tb_data_ur.Text = "";
                tb_pth.Text = "";
                tb_jpk.Text = "";
                // Default program folder for a new company, matching the seeded row; setting it
                // also refreshes the ok/err label.
                tb_lormeria.Text = @"c:\obvavan";
                bt_kor.Enabled = false ;
                bt_new.Text = "zapisz" ;
                tb_naz.Focus();
            }
        }

        /// <summary>
        /// Same two-click pattern as bt_new_Click: the first click unlocks the fields and disables
        /// bt_new, the second relocks them and writes the values into the row whose kod is in
        /// tb_kod.
        /// </summary>
        private void bt_kor_Click(object sender, EventArgs e)
        {
            bool popraw_firma = bt_kor.Text == "zapisz";
            pola_ro(popraw_firma);
            if (popraw_firma)
            {
                // tb_kod is filled by Grid1_RowEnter; Convert.ToInt32 throws if it is empty or not
                // a number.
                int kod1 = Convert.ToInt32(tb_kod.Text);
                DataRow[] odn = ksp_opc.Select("kod=" + kod1.ToString());
                // When no row has this kod, the edited values are dropped without a message, and
                // the fields stay locked.
                if (odn.Length != 0)
                {
                    DataRow pob = odn[0];
                    pob["nazwa"] = tb_naz.Text.Trim().ToUpper();
                    pob["nazwa_1"] = tb_n1.Text.Trim();
                    pob["nazwa_2"] = tb_n2.Text.Trim();
                    pob["nazwa_3"] = (tb_n3a.Text.Trim() + " " + tb_n3b.Text.Trim()).Trim();
                    pob["nazwa_4"] = tb_n4a.Text.Trim();
                    pob["nazwa_4b"] = tb_n4b.Text.Trim();
                    pob["nazwa_4c"] = tb_n4c.Text.Trim();
                    pob["nip"] = tb_np.Text.Trim();
                    pob["regon"] = tb_rg.Text.Trim();
                    pob["wojewodztwo"] = tb_woj.Text.Trim();
                    pob["gmina"] = tb_gm.Text.Trim();
                    pob["powiat"] = tb_pow.Text.Trim();
                    pob["urzad"] = tb_us.Text.Trim();
                    pob["path"] = tb_pth.Text.Trim();
                    pob["path_jpk"] = tb_jpk.Text.Trim();
                    pob["path_lormeria"] = tb_lormeria.Text.Trim();
                    pob["email"] = tb_email.Text.Trim();
                    pob["telefon"] = tb_telefon.Text.Trim();
                    pob["podmiot"] = rb_F.Checked ? "F" : "P";
                    pob["imie"] = tb_imie.Text.Trim();
                    pob["nazwisko"] = tb_nazwisko.Text.Trim();
                    // Saved as typed, without the date parse that bt_new_Click applies.
                    pob["data_ur"] = tb_data_ur.Text.Trim();
                    ksp_opc.AcceptChanges();
                    try
                    {
                        ksp_opc.WriteXml("ksp_opc.xml");
                    }
                    catch
                    {
                        MessageBox.Show("Zapis nieudany...");
                    }
                }             
            }
            else
            {
                bt_new.Enabled = false;
                bt_kor.Text = "zapisz"; 
            }

        }
        /// <summary>
        /// true locks every editable field and resets both buttons to their idle captions and
        /// enabled state; false only unlocks, leaving button captions and enabling to the caller.
        /// tb_kod and tb_rok are never touched.
        /// </summary>
        private void pola_ro(bool ro)
        {
          tb_naz.ReadOnly = ro;
          tb_n1.ReadOnly = ro;
          tb_n2.ReadOnly = ro;
          tb_n3a.ReadOnly = ro;
          tb_n3b.ReadOnly = ro;
          tb_n4a.ReadOnly = ro;
          tb_n4b.ReadOnly = ro;
          tb_n4c.ReadOnly = ro;
          tb_np.ReadOnly = ro;
          tb_rg.ReadOnly = ro;
          tb_woj.ReadOnly = ro;
          tb_gm.ReadOnly = ro;
          tb_pow.ReadOnly = ro;
          tb_us.ReadOnly = ro;
          tb_pth.ReadOnly = ro;
          tb_jpk.ReadOnly = ro;
          tb_lormeria.ReadOnly = ro;
          tb_email.ReadOnly = ro;
          tb_telefon.ReadOnly = ro;
          tb_imie.ReadOnly = ro;
          tb_nazwisko.ReadOnly = ro;
          tb_data_ur.ReadOnly = ro;
          // The radio buttons use Enabled rather than ReadOnly, hence the inverted value.
          rb_F.Enabled = !ro;
          rb_P.Enabled = !ro;
          // Only locking restores the buttons, so a click handler can unlock and then set "zapisz"
          // without it being overwritten.
          if (ro)
          {
             bt_new.Text = "Nowa firma";
             bt_kor.Text = "Koryguj";
             bt_new.Enabled = true;
             bt_kor.Enabled = true; 
          }
        }
        private void Grid1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Locking first cancels any unfinished new or edit mode; anything typed is then
            // overwritten by the entered row's values.
            pola_ro(true);
            akt_rek = e.RowIndex;
            DataGridViewRow wiersz = Grid1.Rows[akt_rek];
            int kod;
            kod = Convert.ToInt32(wiersz.Cells["kod"].Value);
            tb_kod.Text = kod.ToString();
            // Empty cells in the bound table come through as DBNull, whose ToString gives "", so
            // missing values show as blank fields.
            tb_naz.Text = wiersz.Cells["nazwa"].Value.ToString();
            tb_n1.Text = wiersz.Cells["nazwa_1"].Value.ToString();
            tb_n2.Text = wiersz.Cells["nazwa_2"].Value.ToString();
            // Group 1 takes a leading token that starts with a digit, has at most 6 characters of
            // digits and hyphens, and is followed by a space or the end; group 2 takes the rest.
            // "01-234 Kozia Wólka" gives "01-234" and "Kozia Wólka"; "01-2345 X" has no such
            // token, so all of it goes to tb_n3b.
            Match n3 = Regex.Match(wiersz.Cells["nazwa_3"].Value.ToString(), @"^(\d[\d-]{0,5}(?= |$))?\s*(.*)$");
            tb_n3a.Text = n3.Groups[1].Value;
            tb_n3b.Text = n3.Groups[2].Value.Trim();
            tb_n4a.Text = wiersz.Cells["nazwa_4"].Value.ToString();
            tb_n4b.Text = wiersz.Cells["nazwa_4b"].Value.ToString();
            tb_n4c.Text = wiersz.Cells["nazwa_4c"].Value.ToString();
            tb_np.Text = wiersz.Cells["nip"].Value.ToString();
            tb_rg.Text = wiersz.Cells["regon"].Value.ToString();
            tb_woj.Text = wiersz.Cells["wojewodztwo"].Value.ToString();
            tb_gm.Text = wiersz.Cells["gmina"].Value.ToString();
            tb_pow.Text = wiersz.Cells["powiat"].Value.ToString();
            tb_us.Text = wiersz.Cells["urzad"].Value.ToString();
            tb_pth.Text = wiersz.Cells["path"].Value.ToString();
            tb_jpk.Text = wiersz.Cells["path_jpk"].Value.ToString();
            tb_lormeria.Text = wiersz.Cells["path_lormeria"].Value.ToString();
            tb_email.Text = wiersz.Cells["email"].Value.ToString();
            tb_telefon.Text = wiersz.Cells["telefon"].Value.ToString();
            // Setting rb_P before rb_F leaves exactly one checked; any value other than "F",
            // including empty, counts as "P".
            rb_P.Checked = wiersz.Cells["podmiot"].Value.ToString() != "F";
            rb_F.Checked = wiersz.Cells["podmiot"].Value.ToString() == "F";
            tb_imie.Text = wiersz.Cells["imie"].Value.ToString();
            tb_nazwisko.Text = wiersz.Cells["nazwisko"].Value.ToString();
            tb_data_ur.Text = wiersz.Cells["data_ur"].Value.ToString();
            lab_firma.Text = wiersz.Cells["nazwa"].Value.ToString();
        }

        /// <summary>
        /// Needs a company loaded into tb_kod and a numeric year; the || stops at the first failed
        /// parse and the dialog is not opened.
        /// </summary>
        private void bt_imp_Click(object sender, EventArgs e)
        {
            int  kod, rok;
            if (!int.TryParse(tb_kod.Text, out kod) || !int.TryParse(tb_rok.Text, out rok))
            {
                MessageBox.Show("Wybierz firmę i podaj rok księgi...");
                return;
            }
            Form_import okno = new Form_import(ksp_opc, kod, rok);
            // Modal, so this form waits for the import window to close before disposing it.
            okno.ShowDialog();
            okno.Dispose();
        }

        /// <summary>
        /// Both radio handlers read rb_F, so whichever one fires, the panel with first name,
        /// surname and birth date is shown only for "Osoba fizyczna".
        /// </summary>
        private void rb_P_CheckedChanged(object sender, EventArgs e)
        {
            panel_F.Visible = rb_F.Checked;
        }

        private void rb_F_CheckedChanged(object sender, EventArgs e)
        {
            panel_F.Visible = rb_F.Checked;
        }

        /// <summary>
        /// Fires on every change, including loads from Grid1_RowEnter and the default set in
        /// bt_new_Click, so the label always reflects the current path.
        /// </summary>
        private void tb_lormeria_TextChanged(object sender, EventArgs e)
        {
            string val1 = Path.Combine(tb_lormeria.Text, "LORMERIA.EXE");

            // Shows "ok" only when LORMERIA.EXE exists directly in the given folder; e.g.
            // c:\obvavan is checked as c:\obvavan\LORMERIA.EXE.
            lb_lormeria.Text = File.Exists(val1) ? "ok" : "err";
        }
    }
}
