using System.Drawing;

namespace DORBEMEX
{
    class cv_proc
    {
        public static Pen pn0 = new Pen(Brushes.Black, 0.1f);
        public static Pen pn1 = new Pen(Brushes.Black, 1.0f);
        public static Pen pn2 = new Pen(Brushes.Black, 2.0f);
        public static Pen pg1 = new Pen(Brushes.LightGray, 1.0f);
        public static Pen pg2 = new Pen(Brushes.LightGray, 2.0f);

        public static void draw_rec(Graphics g, int x, int y, int wd, int hg, int grs)
        {
            g.DrawRectangle(pn0, x, y, wd - grs, hg - grs);

            g.DrawLine(pg2, x + grs, y + hg - 1 + grs, x + wd, y + hg - 1 + grs);
            g.DrawLine(pn2, x, y + hg - 1, x + wd - grs, y + hg - 1);

            g.DrawLine(pg2, x + wd, y + grs, x + wd, y + hg + grs);
            g.DrawLine(pn2, x + wd - grs, y, x + wd - grs, y + hg);

        }
    }
}
