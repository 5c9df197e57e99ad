/*
 * Holds one mutable record of public string fields and two DataTable instances, with no logic to
 * fill or check them.
 */
namespace DORBEMEX
{
    public class dane_firmy
    {
        /// <summary>
        /// Each string field starts empty rather than null.
        /// </summary>
        public string nazwa = "";
        public string nip = "";
        public string folder = "";
        public string folder_jpk = "";
        public string email = "";
        public string telefon = ""; 
        public string regon = "";
        public string urzad = "";
        public string podmiot = "";
        public string imie = "";
        public string nazwisko = "";
        public string data_ur = "";

        /// <summary>
        /// Each instance gets its own two tables, which start with no columns or rows.
        /// </summary>
        public System.Data.DataTable rejestr = new System.Data.DataTable();
        public System.Data.DataTable kontrah = new System.Data.DataTable();

        public string lormeria_path = "";


    }
}
