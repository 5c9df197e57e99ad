/*
 * Imports one year of one firm's data from a Visual FoxPro database (KSH.DBC in the year subfolder
 * of a chosen base folder) into three DataTables, and writes each one to an XML file in the firm's
 * target folder. The constructor reads the firm's option row and fills the text boxes with lists
 * of account prefixes. test_folder enables the import button only once the source file exists.
 * bt_imp_Click then runs test_firma, which builds a fresh ksp_baza and the zapisy, kontrah and
 * rejestr tables; the rest of the import depends on those tables, so test_firma must run first.
 * After that it saves the options and loads six source tables over OLE DB. It walks the source
 * entries in key order, turning account prefixes into column numbers, contractor rows and register
 * rows. Last, it fills in empty contractor names and writes the XML files.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;

namespace DORBEMEX
{
    public partial class Form_import : Form
    {
        /// <summary>
        /// Year being imported; used for the source subfolder name and in the texts shown to the
        /// user.
        /// </summary>
        private int akt_rok;
        /// <summary>
        /// Key of the firm's row in ksp_opc; the same row is read in the constructor and updated
        /// before the import.
        /// </summary>
        private int akt_id;
        private String akt_firma = "";

        /// <summary>
        /// Full paths of the three output XML files, set by test_firma from spth; they are null
        /// until test_firma has run.
        /// </summary>
        private string file_zap;
        private string file_ktr;
        private string file_rej;

        /// <summary>
        /// Connection-style text built in test_folder.
        /// </summary>
        private string src_cs = "";
        /// <summary>
        /// Full path to KSH.DBC, set by test_folder; both OLE DB connections in bt_imp_Click use it
        /// as the Data Source.
        /// </summary>
        private string src_plk = "";
        private string src_pth = "";

        /// <summary>
        /// Target folder with a trailing separator, so output file names can be joined to it by
        /// plain concatenation.
        /// </summary>
        public string spth = "";

        /// <summary>
        /// Static, so every instance of the form shares the same DataSet; test_firma replaces it on
        /// each import.
        /// </summary>
        public static DataSet ksp_baza;

        /// <summary>
        /// Output tables; each one is set by test_firma as a table inside ksp_baza.
        /// </summary>
        public DataTable zapisy;
        public DataTable kontrah;
        public DataTable rejestr;

        public DataTable ksp_opc;

        /// <summary>
        /// Raw source tables loaded from the FoxPro database; bt_imp_Click replaces each of them
        /// with a new, empty table before it fills them again.
        /// </summary>
        public DataTable ksh_konta = new DataTable();
        public DataTable ksh_adr_knt = new DataTable();
        public DataTable ksh_zapisy = new DataTable();
        public DataTable ksh_zak = new DataTable();
        public DataTable ksh_spr = new DataTable();
        public DataTable ksh_adr = new DataTable();

        /// <summary>
        /// The option row is found by its kod; if ks_opc has no row with kod equal to kd, the index
        /// [0] throws before the form is built.
        /// </summary>
        public Form_import(DataTable ks_opc, int kd, int rk)
        {
            akt_id = kd;
            akt_rok = rk;
            ksp_opc = ks_opc;
            DataRow opc_01 = ks_opc.Select("kod=" + kd.ToString())[0];
            String akt_name = opc_01["nazwa"].ToString();
            String akt_path = opc_01["path"].ToString();
            akt_firma = akt_name;
            // InitializeComponent must run before the labels and text boxes below are given their
            // values, because it is the call that creates those controls.
            InitializeComponent();
            this.Text = "KSH-" + rk.ToString() + " import danych firmy: " + akt_name;
            lab_firma.Text = "Firma: " + akt_name;
            lab_pth.Text = "Docelowy folder danych KSP: " + akt_path;
            lab_rok.Text = "Import danych - rok: " + rk.ToString();
            lab_fol.Text = "Folder bazowy WIN_KSH zawierający subfolder: " + akt_rok.ToString() + " z plikiem KSH.DBC";
            // The trailing separator is needed because test_firma appends bare file names such as
            // ksp_zap.xml to spth.
            spth = akt_path + Path.DirectorySeparatorChar;

            

            // Each box holds the account prefixes that map entries to one column number; in the
            // import loop, a three-character prefix counts as a match if it occurs anywhere in the
            // box text.
            tb_7.Text = opc_01["kol_7"].ToString();
            tb_8.Text = opc_01["kol_8"].ToString();
            tb_10.Text = opc_01["kol_10"].ToString();
            tb_11.Text = opc_01["kol_11"].ToString();
            tb_12.Text = opc_01["kol_12"].ToString();
            tb_13.Text = opc_01["kol_13"].ToString();

            // Prefix lists for the two register sides: the box checked as dz leads to lookups in
            // r_sprzed, and the box checked as ds leads to lookups in r_zakup.
            tb_odb.Text = opc_01["kol_odb"].ToString();
            tb_dst.Text = opc_01["kol_dst"].ToString();

            // Setting the text raises TextChanged, so test_folder runs here and sets the import
            // button for the saved source path.
            pole_pth.Text = opc_01["path_src"].ToString();

        }
        /// <summary>
        /// Makes sure the target folder exists, creating it if the user agrees, then sets the
        /// output paths and builds an empty ksp_baza. It returns false if the user declines or if
        /// the folder still does not exist after the create call.
        /// </summary>
        private bool test_firma()
        {
            if (!Directory.Exists(spth))
            {
                if (MessageBox.Show("Folder bazowy wskazanej firmy nie istnieje, czy mam go założyć?", spth,
                    MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return false;
                }

                Directory.CreateDirectory(spth);
                if (!Directory.Exists(spth))
                {
                    MessageBox.Show("Nie udało się założyć wskazanego katalogu...", spth);
                    return false;
                }
            }
            // This replaces the longer label text that the constructor set.
            lab_pth.Text = spth;
            file_zap = spth + "ksp_zap.xml";
            file_ktr = spth + "ksp_ktr.xml";
            file_rej = spth + "ksp_rej.xml";

            // Because a new DataSet and new tables are built on every call, the auto-increment
            // keys in all three tables start again at 1 on each import.
            ksp_baza = new DataSet("ksp_baza");
            zapisy = ksp_baza.Tables.Add("zapisy");
            kontrah = ksp_baza.Tables.Add("kontrah");
            rejestr = ksp_baza.Tables.Add("rejestr");

            def_tables(zapisy, kontrah, rejestr);

            return true;
        }
        /// <summary>
        /// Defines the schema of the three output tables. Each has an int key that auto-increments
        /// from 1 in steps of 1 and is set as the primary key. The ksh_* columns in zapisy and
        /// rejestr hold the source key (year, month, station, position) that the import uses to
        /// merge and match rows.
        /// </summary>
        public static void def_tables(DataTable zapisy, DataTable kontrah, DataTable rejestr)
        {
            zapisy.Columns.Add("pozycja", typeof(int));
            zapisy.Columns["pozycja"].AutoIncrement = true;
            zapisy.Columns["pozycja"].AutoIncrementSeed = 1;
            zapisy.Columns["pozycja"].AutoIncrementStep = 1;
            zapisy.Columns["pozycja"].Unique = true;
            zapisy.Columns.Add("data", typeof(DateTime));
            zapisy.Columns.Add("dokument", typeof(String));
            zapisy.Columns.Add("z_dnia", typeof(DateTime));
            zapisy.Columns.Add("opis", typeof(String));
            zapisy.Columns.Add("kolumna", typeof(int));
            zapisy.Columns.Add("kwota", typeof(Decimal));
            zapisy.Columns.Add("netto", typeof(Decimal));
            zapisy.Columns.Add("kontrahent", typeof(int));
            zapisy.Columns.Add("data_rej", typeof(DateTime));
            zapisy.Columns.Add("ksh_rok", typeof(int));
            zapisy.Columns.Add("ksh_miesiac", typeof(int));
            zapisy.Columns.Add("ksh_stanowisko", typeof(int));
            zapisy.Columns.Add("ksh_pozycja", typeof(int));

            // The single-column primary key on pozycja lets the table be searched by its
            // auto-numbered position.
            DataColumn[] zap_k = new DataColumn[1];
            zap_k[0] = zapisy.Columns["pozycja"];

            zapisy.PrimaryKey = zap_k;


            kontrah.Columns.Add("kod", typeof(int));
            kontrah.Columns["kod"].AutoIncrement = true;
            kontrah.Columns["kod"].AutoIncrementSeed = 1;
            kontrah.Columns["kod"].AutoIncrementStep = 1;
            kontrah.Columns["kod"].Unique = true;
            kontrah.Columns.Add("nazwa", typeof(String));
            kontrah.Columns.Add("nazwa_1", typeof(String));
            kontrah.Columns.Add("nazwa_2", typeof(String));
            kontrah.Columns.Add("kod_p", typeof(String));
            kontrah.Columns.Add("miasto", typeof(String));
            kontrah.Columns.Add("adres", typeof(String));
            kontrah.Columns.Add("nip", typeof(String));
            kontrah.Columns.Add("email", typeof(String));
            kontrah.Columns.Add("telefon", typeof(String));
            kontrah.Columns.Add("data_rej", typeof(DateTime));
            kontrah.Columns.Add("konto", typeof(String));
            kontrah.Columns.Add("kraj", typeof(String));

            DataColumn[] kh_k = new DataColumn[1];
            kh_k[0] = kontrah.Columns["kod"];

            kontrah.PrimaryKey = kh_k;

            // One row per source register entry; its pozycja column refers to the pozycja of the
            // matching zapisy row.
            rejestr.Columns.Add("rej_id", typeof(int));
            rejestr.Columns["rej_id"].AutoIncrement = true;
            rejestr.Columns["rej_id"].AutoIncrementSeed = 1;
            rejestr.Columns["rej_id"].AutoIncrementStep = 1;
            rejestr.Columns["rej_id"].Unique = true;
            rejestr.Columns.Add("pozycja", typeof(int));
            rejestr.Columns.Add("data", typeof(DateTime));
            rejestr.Columns.Add("rok", typeof(int));
            rejestr.Columns.Add("miesiac", typeof(int));
            rejestr.Columns.Add("dokument", typeof(String));
            rejestr.Columns.Add("z_dnia", typeof(DateTime));
            rejestr.Columns.Add("kontrahent", typeof(int));
            rejestr.Columns.Add("kontr_opis", typeof(String));
            rejestr.Columns.Add("nip", typeof(String));
            rejestr.Columns.Add("brutto", typeof(Decimal));
            rejestr.Columns.Add("netto_23", typeof(Decimal));
            rejestr.Columns.Add("vat_23", typeof(Decimal));
            rejestr.Columns.Add("netto_22", typeof(Decimal));
            rejestr.Columns.Add("vat_22", typeof(Decimal));
            rejestr.Columns.Add("netto_8", typeof(Decimal));
            rejestr.Columns.Add("vat_8", typeof(Decimal));
            rejestr.Columns.Add("netto_7", typeof(Decimal));
            rejestr.Columns.Add("vat_7", typeof(Decimal));
            rejestr.Columns.Add("netto_5", typeof(Decimal));
            rejestr.Columns.Add("vat_5", typeof(Decimal));
            rejestr.Columns.Add("netto_0", typeof(Decimal));
            rejestr.Columns.Add("netto_zw", typeof(Decimal));
            rejestr.Columns.Add("netto_np", typeof(Decimal));
            rejestr.Columns.Add("data_rej", typeof(DateTime));

            // typ_rej is set to S or Z by the import, and kod_rej holds the source register number
            // as text.
            rejestr.Columns.Add("typ_rej", typeof(String));
            rejestr.Columns.Add("kod_rej", typeof(String));
            rejestr.Columns.Add("unia", typeof(String));
            rejestr.Columns.Add("usl", typeof(String));
            rejestr.Columns.Add("poj", typeof(String));
            rejestr.Columns.Add("est", typeof(String));
            rejestr.Columns.Add("mar", typeof(String));
            rejestr.Columns.Add("obc", typeof(String));
            rejestr.Columns.Add("status_VAT", typeof(String));

            rejestr.Columns.Add("ksh_rok", typeof(int));
            rejestr.Columns.Add("ksh_miesiac", typeof(int));
            rejestr.Columns.Add("ksh_stanowisko", typeof(int));
            rejestr.Columns.Add("ksh_pozycja", typeof(int));


            DataColumn[] r_k = new DataColumn[1];
            r_k[0] = rejestr.Columns["rej_id"];

            rejestr.PrimaryKey = r_k;

         

        }

        /// <summary>
        /// Turns off import until the folder has been checked again. If the dialog is cancelled,
        /// the old path stays and is still checked.
        /// </summary>
        private void bt_f_Click(object sender, EventArgs e)
        {
            bt_imp.Enabled = false;
            String zd = "";
            zd = "Wskaż folder bazowy WIN_KSH, z którego chcesz zaimportować dane roku: " + akt_rok.ToString();
            fb1.Description = zd;
            fb1.ShowNewFolderButton = false;
            if (fb1.ShowDialog() == DialogResult.OK)
            {
                // Changing the text here also raises TextChanged, so when the path really changes,
                // test_folder runs once from the event and once more just below.
                pole_pth.Text = fb1.SelectedPath;
            }
            test_folder();

        }

        private void pole_pth_TextChanged(object sender, EventArgs e)
        {
            test_folder();
        }

        /// <summary>
        /// Checks whether base path, year subfolder and KSH.DBC exist, and turns on the import
        /// button only if they do. For example, base folder B and year akt_rok give the file
        /// B\akt_rok\KSH.DBC.
        /// </summary>
        private void test_folder()
        {
            String sf = Path.Combine(pole_pth.Text, akt_rok.ToString());
            String sz = "";
            bt_imp.Enabled = false;
            if (Directory.Exists(sf))
            {
                // src_pth and src_plk are set as soon as the year folder exists, even when KSH.DBC
                // itself is missing; in that case the button stays off.
                src_pth = sf;

                sz = Path.Combine(sf, "KSH.DBC");
                src_plk = sz;
                if (File.Exists(sz))
                {
                    bt_imp.Enabled = true;
                }
            }
            
                String cs = "Dsn=";
                cs += "Visual FoxPro Database;";
                cs += "sourcedb=" + sz + ";";
                cs += "sourcetype=DBC;";
                cs += "exclusive=No;";
                cs += "backgroundfetch=Yes;";
                cs += "collate=Machine;";
                cs += "null=Yes;";
                cs += "deleted=Yes";
                src_cs = cs;
        }

        /// <summary>
        /// Runs the whole import. It replaces the firm's three output files with data built from
        /// the source entries, so the order of its steps matters: prepare the target, save options,
        /// load the source, empty the output, convert, and write.
        /// </summary>
        private void bt_imp_Click(object sender, EventArgs e)
        {
            //IMPORT

            

            

            if (!test_firma())
            {
                MessageBox.Show("Nie mogę dokonać importu danych...");
                return;
            }

            // The user is asked to confirm only after test_firma has succeeded, because a
            // successful test_firma is what makes the target folder and tables available.
            if (MessageBox.Show("Zapisy firmy: " + akt_firma + " w KSP zostaną skasowane i zaimportowane na nowo.\r" +
                "Tego chcesz?", "Zapis do: " + spth,
                 MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }


            

            // New tables mean that a second import in the same session does not add rows on top of
            // the previous load.
            ksh_konta = new DataTable();
            ksh_adr_knt = new DataTable();
            ksh_zapisy = new DataTable();
            ksh_zak = new DataTable();
            ksh_spr = new DataTable();
            ksh_adr = new DataTable();

            //aktualizacja opcji

            DataRow[] wiersz;
            // The current text box values are saved to the firm's option row, so they are used as
            // defaults the next time the form opens. They are stored trimmed and in upper case.
            wiersz = ksp_opc.Select("kod=" + akt_id.ToString());
            if (wiersz.Length != 0)
            {
                DataRow wk1 = wiersz[0];
                wk1["kol_7"] = tb_7.Text.Trim().ToUpper();
                wk1["kol_8"] = tb_8.Text.Trim().ToUpper();
                wk1["kol_10"] = tb_10.Text.Trim().ToUpper();
                wk1["kol_11"] = tb_11.Text.Trim().ToUpper();
                wk1["kol_12"] = tb_12.Text.Trim().ToUpper();
                wk1["kol_13"] = tb_13.Text.Trim().ToUpper();

                wk1["kol_odb"] = tb_odb.Text.Trim().ToUpper();
                wk1["kol_dst"] = tb_dst.Text.Trim().ToUpper();

                wk1["path_src"] = pole_pth.Text.Trim();

                ksp_opc.AcceptChanges();

                try
                {
                    // This relative path is resolved against the process's current directory, not
                    // against spth.
                    ksp_opc.WriteXml(@"ksp_opc.xml");
                }
                catch
                {
                    MessageBox.Show("Zapis nieudany...");
                }
                
            }


            lab_wait.Text = "czekaj...";
            lab_wait.Visible = true;
            pb1.Visible = true;
            // Refresh repaints the form at once, so the wait label appears before the long work
            // below blocks the UI thread.
            this.Refresh();

            // The array order matters: the switch below sends each position to a fixed table, so
            // index 3 (adresy) fills ksh_adr, index 4 (r_zakup) fills ksh_zak, and index 5
            // (r_sprzed) fills ksh_spr.
            string[] tables = {"konta", "adr_knt", "zapisy", "adresy", "r_zakup", "r_sprzed" };

            for (int i = 0; i < tables.Length; i++)
            {
                String tn = tables[i];
                lab_wait.Text = tn;
                lab_wait.Refresh();

                // A separate connection to the DBC is opened and disposed for each table; the
                // Visual FoxPro OLE DB provider reads the database container that src_plk points
                // to.
                using (OleDbConnection conn = new OleDbConnection("Provider=VFPOLEDB.1;Data Source=" + src_plk))
                using (OleDbDataAdapter dat = new OleDbDataAdapter())
                {
                

                    conn.Open();
                    if (conn.State == System.Data.ConnectionState.Open)
                    {
                        // The table name comes from the fixed array above and is never typed by
                        // the user.
                        OleDbCommand cmd = new OleDbCommand("SELECT * FROM " + tn, conn);

                        dat.SelectCommand = cmd;

                        switch (i)
                        {
                            case 0:
                                dat.Fill(ksh_konta);
                                break;
                            case 1:
                                dat.Fill(ksh_adr_knt);
                                break;
                            case 2:
                                dat.Fill(ksh_zapisy);
                                break;
                            case 3:
                                dat.Fill(ksh_adr);
                                break;
                            case 4:
                                dat.Fill(ksh_zak);
                                break;
                            case 5:
                                dat.Fill(ksh_spr);
                                break;
                            default:

                                break;
                        }
                    }
                }
            }

            // The loaded source entries are shown in the grid. The progress bar is sized so that
            // it advances by one for each source entry.
            grid_k.DataSource = ksh_zapisy;
            grid_k.Refresh();
            pb1.Minimum = 0;
            pb1.Maximum = ksh_zapisy.Rows.Count;
            pb1.Value = 0;
            p_info.Text += "ZAPISY : " + ksh_zapisy.Rows.Count.ToString() + "\r";

            // Each output table is emptied and its file is overwritten with the empty table before
            // any source row is processed; write errors here are ignored.
            zapisy.Clear();
            try
            {
                ksp_baza.Tables["zapisy"].WriteXml(file_zap);
            }
            catch
            {
            }
            kontrah.Clear();
            try
            {
                ksp_baza.Tables["kontrah"].WriteXml(file_ktr);
            }
            catch
            {
            }
            rejestr.Clear();
            try
            {
                ksp_baza.Tables["rejestr"].WriteXml(file_rej);
            }
            catch
            {
            }


            // An empty filter returns every row, sorted by the source key and then by zapis. This
            // order keeps all lines of one key together and in order, so they merge into one
            // zapisy row, and it also fixes the order in which new contractor codes are given out.
            DataRow[] za1 = ksh_zapisy.Select("", "rok ASC, miesiac, stanowisko, pozycja, zapis");
            foreach (DataRow dr1 in za1)
			{
                pb1.Value++;
                int rok_k = Convert.ToInt32(dr1["rok"]);
                int miesiac_k = Convert.ToInt32(dr1["miesiac"]);
                int stanowisko_k = Convert.ToInt32(dr1["stanowisko"]);
                int pozycja_k = Convert.ToInt32(dr1["pozycja"]);
                int zapis_k = Convert.ToInt32(dr1["zapis"]);
                DateTime data = Convert.ToDateTime(dr1["data"]);
                String konto = dr1["konto"].ToString();
                String strona = dr1["strona"].ToString();

                Decimal kwota = Convert.ToDecimal(dr1["kwota"]);
                String symbol = dr1["symbol"].ToString();
                String df = dr1["dokument"].ToString();
                DateTime zd = Convert.ToDateTime(dr1["z_dnia"]);
                String op = dr1["opis"].ToString();
                DateTime dr = Convert.ToDateTime(dr1["data_rej"]);

                int rubr = 0;
                int kont = 0;
                Decimal kw = 0;
                Decimal nt = 0;
                int poz_zap = 0;
                String n1 = "";
                String n2 = "";
                String n3 = "";
                String n4 = "";
                String nip = "";

                // The account's first three characters are the prefix matched against every list;
                // an account code shorter than three characters makes Substring throw.
                String t1 = konto.Substring(0, 3);
                // The lists are compared as they are typed, trimmed but not upper-cased, so
                // matching is case-sensitive against the box text.
                String dz = tb_odb.Text.Trim();//kol_odb
                String ds = tb_dst.Text.Trim();//kol_dst

                String t7 = tb_7.Text.Trim();
                String t8 = tb_8.Text.Trim();
                String t10 = tb_10.Text.Trim();
                String t11 = tb_11.Text.Trim();
                String t12 = tb_12.Text.Trim();
                String t13 = tb_13.Text.Trim();
                // If the account is on either register list, the amount counts toward kwota.
                if (dz.Contains(t1) || ds.Contains(t1))
				{
                    kw = kwota;
				}
                // The checks run in order and each match overwrites the one before, so a prefix
                // found in several lists gets the highest column. For example, with tb_7 "401 402"
                // and tb_13 "401", account 401-05 gets column 13.
                if (t7.Contains(t1)) { rubr = 7; }
                if (t8.Contains(t1)) { rubr = 8; }
                if (t10.Contains(t1)) { rubr = 10; }
                if (t11.Contains(t1)) { rubr = 11; }
                if (t12.Contains(t1)) { rubr = 12; }
                if (t13.Contains(t1)) { rubr = 13; }

                // Only amounts whose account maps to a column count toward netto.
                if (rubr != 0)
				{
                    nt = kwota;
				}

                // For register accounts, the matching source register row is found by the source
                // key. When the prefix is on both lists, the r_zakup lookup runs second, so its
                // result is the one kept.
                if (dz.Contains(t1) || ds.Contains(t1))
                {
                    DataRow[] wz1 = null;
                    if (dz.Contains(t1))
					{
                        wz1 = ksh_spr.Select("r_zap=" + rok_k.ToString() +
                            " AND m_zap=" + miesiac_k.ToString() +
                            " AND s_zap=" + stanowisko_k.ToString() +
                            " AND p_zap=" + pozycja_k.ToString());
                    }

                    if (ds.Contains(t1))
                    {
                        wz1 = ksh_zak.Select("r_zap=" + rok_k.ToString() +
                        " AND m_zap=" + miesiac_k.ToString() +
                        " AND s_zap=" + stanowisko_k.ToString() +
                        " AND p_zap=" + pozycja_k.ToString());
                    }

                    if (wz1.Length != 0)
                    {
                        DataRow wr1 = wz1[0];

                        int rejst = Convert.ToInt32(wr1["rejestr"]);//znalazłem wpis w zak lub sprzed

                        //ksh_adr:   rejestr   pozycja      nazwa_1     nazwa_2     nazwa_3     nazwa_4     nip

                        int poz = Convert.ToInt32(wr1["pozycja"]);

                        // The name and tax number come from the adresy row with the same register
                        // and position, if there is one; otherwise they stay empty.
                        DataRow[] wz2 = ksh_adr.Select("rejestr=" + rejst.ToString() + " AND pozycja=" + poz.ToString());

                        if (wz2.Length != 0)
                        {
                            DataRow wr2 = wz2[0];
                            n1 = wr2["nazwa_1"].ToString();
                            n2 = wr2["nazwa_2"].ToString();
                            n3 = wr2["nazwa_3"].ToString();
                            n4 = wr2["nazwa_4"].ToString();
                            nip = wr2["nip"].ToString();
                        }
                    }

                    DataRow[] wz3 = null;

                    // Contractors are looked up by full account code; the quote doubling keeps an
                    // apostrophe in the code from ending the filter's string literal.
                    wz3 = kontrah.Select("konto='" + konto.Replace("'", "''") + "'");


                    DataRow wr3 = null;

                    // An existing contractor's stored names replace the ones just read from
                    // adresy, so the first entry for an account sets its names for the rest of the
                    // import.
                    if (wz3.Length != 0)
                    {
                        wr3 = wz3[0];
                        kont = Convert.ToInt32(wr3["kod"]);
                        n1 = wr3["nazwa_1"].ToString().Trim();
                        n2 = wr3["nazwa_2"].ToString().Trim();
                        n3 = wr3["miasto"].ToString().Trim();
                        n4 = wr3["adres"].ToString().Trim();
                        nip = wr3["nip"].ToString().Trim();
                    }
                    else
                    {
                        // A new contractor gets its auto-numbered kod as soon as the row is added.
                        // For example, the first new account in an import becomes kod 1, and the
                        // next becomes kod 2.
                        wr3 = kontrah.NewRow();
                        
                        wr3["nazwa"] = n1;
                        wr3["nazwa_1"] = n1;
                        wr3["nazwa_2"] = n2;
                        wr3["miasto"] = n3;
                        wr3["adres"] = n4;
                        wr3["nip"] = nip;
                        wr3["konto"] = konto;
                        wr3["data_rej"] = dr;

                        kontrah.Rows.Add(wr3);
                        kontrah.AcceptChanges();
                        kont = Convert.ToInt32(wr3["kod"]);
                    }

                }//import zak lub spr






                //zapisy
                DataRow[] wz4 = zapisy.Select("ksh_rok=" + rok_k.ToString() +
                    " AND ksh_miesiac=" + miesiac_k.ToString() +
                    " AND ksh_stanowisko=" + stanowisko_k.ToString() +
                    " AND ksh_pozycja=" + pozycja_k.ToString());

                DataRow wr4;

                // A new row starts with kwota and netto at 0 and then adds this line's amounts.
                // For example, two lines of 100 and 23 on one key, both with mapped columns, give
                // a netto of 123.
                if (wz4.Length == 0)
				{
                    wr4 = zapisy.NewRow();
                    wr4["data"] = data;
                    wr4["dokument"] = df;//dok
                    wr4["z_dnia"] = zd;
                    wr4["opis"] = op;
                    wr4["kolumna"] = rubr;
                    wr4["kontrahent"] = kont;
                    wr4["kwota"] = 0;
                    wr4["netto"] = 0;
                    wr4["data_rej"] = dr;
                    wr4["kolumna"] = rubr;

                    
                    wr4["ksh_rok"] = rok_k;
                    wr4["ksh_miesiac"] = miesiac_k;
                    wr4["ksh_stanowisko"] = stanowisko_k;
                    wr4["ksh_pozycja"] = pozycja_k; 
                    


                    if (nt != 0)
                    {

                        wr4["netto"] = Convert.ToDecimal(wr4["netto"]) + nt;
                    }

                    if (kw != 0)
                    {

                        wr4["kwota"] = Convert.ToDecimal(wr4["kwota"]) + kw;
                    }

                    zapisy.Rows.Add(wr4);
                }
				else
				{
                    // For an existing row, later lines only add to it. Column and contractor
                    // change only when this line has a nonzero value for them.
                    wr4 = wz4[0];

                    if (rubr != 0)
                    { wr4["kolumna"] = rubr; }

                    if (nt != 0)
                    {
                        
                        wr4["netto"] = Convert.ToDecimal(wr4["netto"]) + nt;
                    }

                    if (kw != 0)
                    {
                        
                        wr4["kwota"] = Convert.ToDecimal(wr4["kwota"]) + kw;
                    }

                    if (kont != 0)
                    {
                        wr4["kontrahent"] = kont;
                    }
				}
                zapisy.AcceptChanges();

                // The auto-numbered position of the zapisy row is what the register row below
                // records as its pozycja.
                poz_zap = Convert.ToInt32(wr4["pozycja"]);

                // A register row is written only for lines that carry a register amount. The
                // repeated lookup mirrors the one above, so again r_zakup wins when both lists
                // match.
                if (kw != 0)
				{
                    
                    DataRow[] wz1 = null;
                    if (dz.Contains(t1))
                    {
                        wz1 = ksh_spr.Select("r_zap=" + rok_k.ToString() +
                            " AND m_zap=" + miesiac_k.ToString() +
                            " AND s_zap=" + stanowisko_k.ToString() +
                            " AND p_zap=" + pozycja_k.ToString());
                    }

                    if (ds.Contains(t1))
                    {
                        wz1 = ksh_zak.Select("r_zap=" + rok_k.ToString() +
                        " AND m_zap=" + miesiac_k.ToString() +
                        " AND s_zap=" + stanowisko_k.ToString() +
                        " AND p_zap=" + pozycja_k.ToString());
                    }

                    // The check against rejestr allows at most one register row per source key,
                    // even when several lines of that key carry an amount.
                    if (wz1.Length != 0 && rejestr.Select("ksh_rok=" + rok_k.ToString() +
                        " AND ksh_miesiac=" + miesiac_k.ToString() +
                        " AND ksh_stanowisko=" + stanowisko_k.ToString() +
                        " AND ksh_pozycja=" + pozycja_k.ToString()).Length == 0)
                    {
                        DataRow ew1 = wz1[0];
                        

                        int rejst = Convert.ToInt16(ew1["rejestr"]);//znalazłem wpis w zak lub sprzed

                        DateTime dt1 = Convert.ToDateTime(ew1["data"]);
                        DateTime dt2;
                        // The register date comes from data_sp for the sales side and from data_wp
                        // for the purchase side, while the source field data becomes z_dnia.
                        if (dz.Contains(t1))
						{
                            dt2 = Convert.ToDateTime(ew1["data_sp"]);
						}
						else
						{
                            dt2 = Convert.ToDateTime(ew1["data_wp"]);
						}
                        
                        String docs = ew1["dokument"].ToString().Trim();
                        Decimal wart = Convert.ToDecimal(ew1["brutto"]);
                        Decimal n000 = Convert.ToDecimal(ew1["netto_np"]);
                        Decimal nzz = Convert.ToDecimal(ew1["netto_zw"]);
                        Decimal n0 = Convert.ToDecimal(ew1["netto_0"]);
                        Decimal n5 = Convert.ToDecimal(ew1["netto_5"]);
                        Decimal n8 = Convert.ToDecimal(ew1["netto_8"]);
                        Decimal n23 = Convert.ToDecimal(ew1["netto_23"]);
                        Decimal v5 = Convert.ToDecimal(ew1["vat_5"]);
                        Decimal v8 = Convert.ToDecimal(ew1["vat_8"]);
                        Decimal v23 = Convert.ToDecimal(ew1["vat_23"]);

                        int r_k = Convert.ToInt16(ew1["rok"]);
                        int r_miesiac = Convert.ToInt16(ew1["miesiac"]);
                        
                        DataRow ewo = rejestr.NewRow();

                        ewo["pozycja"] = poz_zap;
                        ewo["data"] = dt2;
                        ewo["rok"] = r_k;
                        ewo["miesiac"] = r_miesiac;

                        ewo["dokument"] = docs;
                        ewo["z_dnia"] = dt1;
                        ewo["kontrahent"] = kont;
                        ewo["kontr_opis"] = n1 + " " + n2;
                        ewo["nip"] = nip;
                        ewo["brutto"] = wart;//wartość
                        ewo["netto_np"] = n000;
                        ewo["netto_zw"] = nzz;
                        ewo["netto_0"] = n0;
                        ewo["netto_5"] = n5;
                        // Columns that do not exist in the source register (rates 7 and 22) are
                        // always written as zero.
                        ewo["netto_7"] = 0;
                        ewo["netto_8"] = n8;
                        ewo["netto_22"] = 0;
                        ewo["netto_23"] = n23;
                        ewo["vat_5"] = v5;
                        ewo["vat_7"] = 0;
                        ewo["vat_8"] = v8;
                        ewo["vat_22"] = 0;
                        ewo["vat_23"] = v23;
                        // S marks a row found through the dz list, and Z marks a row found through
                        // the ds list.
                        ewo["typ_rej"] = dz.Contains(t1) ? "S" : "Z";
                        ewo["kod_rej"] = rejst.ToString();

                        ewo["ksh_rok"] = rok_k;
                        ewo["ksh_miesiac"] = miesiac_k;
                        ewo["ksh_stanowisko"] = stanowisko_k;
                        ewo["ksh_pozycja"] = pozycja_k;

                        rejestr.Rows.Add(ewo);
                        rejestr.AcceptChanges();
                        

                    }//zak lub spr znaleziony

                }//wpis kwota zapisz w rejestr
            }//zapisy 


            // From here on, a failed write only sets this flag, so the rest of the import still
            // runs and the user sees one message at the end.
            bool zapis_ok = true;
            try
            {
                ksp_baza.Tables["zapisy"].WriteXml(file_zap);
            }
            catch
            {
                zapis_ok = false;
            }
            try
            {
                ksp_baza.Tables["rejestr"].WriteXml(file_rej);
            }
            catch
            {
                zapis_ok = false;
            }


            // The adr_knt table is read again into a local table, which is used below to fill in
            // contractors that are still unnamed.
            String sw = "Provider=VFPOLEDB.1;Data Source=" + src_plk;
            DataTable adr_ksh = new DataTable();

            using (OleDbConnection connk = new OleDbConnection(sw))
            using (OleDbDataAdapter datk = new OleDbDataAdapter())
            {
                connk.Open();
                if (connk.State == System.Data.ConnectionState.Open)
                {
                    OleDbCommand cmdk = new OleDbCommand("SELECT * FROM adr_knt", connk);

                    datk.SelectCommand = cmdk;

                    datk.Fill(adr_ksh);
                }
            }




            // Contractors with both nazwa and nazwa_1 empty get their names from adr_knt by
            // account code. Here nazwa_3 and nazwa_4 go to miasto and adres, the same mapping used
            // for adresy rows.
            DataTable tk = ksp_baza.Tables["kontrah"];
            String ks;
            for (int i = 0; i < tk.Rows.Count; i++)
            {
                DataRow wr3 = tk.Rows[i];

                ks = wr3["konto"].ToString();

                String zs = wr3["nazwa"].ToString();
                String zs1 = wr3["nazwa_1"].ToString();

                if (zs.Length == 0 && zs1.Length == 0)
                {
                    DataRow[] wz5 = adr_ksh.Select("konto='" + ks.Replace("'", "''") + "'");
                    if (wz5.Length != 0)
                    {
                        DataRow wr5 = wz5[0];

                        wr3["nazwa"] = wr5["nazwa_1"].ToString();
                        wr3["nazwa_1"] = wr5["nazwa_1"].ToString();
                        wr3["nazwa_2"] = wr5["nazwa_2"].ToString();
                        wr3["miasto"] = wr5["nazwa_3"].ToString();
                        wr3["adres"] = wr5["nazwa_4"].ToString();
                        wr3["nip"] = wr5["nip"].ToString();
                    }
                }



            }


            // This commits the name changes made in place, before kontrah is written out.
            kontrah.AcceptChanges();


            try
            {
                ksp_baza.Tables["kontrah"].WriteXml(file_ktr);
            }
            catch
            {
                zapis_ok = false;
            }




            // The wait label and progress bar are hidden whether or not the writes succeeded.
            lab_wait.Visible = false;
            pb1.Visible = false;
            if (!zapis_ok)
            {
                MessageBox.Show("Zapis nieudany...");
                return;
            }

            MessageBox.Show("Zakończyłem import danych z WIN_KSH", "GOTOWE");
        }
    }
}
