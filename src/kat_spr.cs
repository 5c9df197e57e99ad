/*
 * Plain record of an integer status and two strings, defaulting to zero and empty.
 */
namespace DORBEMEX
{
    class kat_spr
    {
        public int status = 0;
        public string kod_spr = "";
        public string opis = "";
    }

}
