/*
 * Provides shared pens, a routine that draws a framed box with a drop shadow, and a wrapper for
 * print-page handlers. Outside Mono the wrapper returns the handler unchanged. Under Mono it
 * renders each page into a bitmap, copies HasMorePages back, then draws the bitmap onto the
 * printer page.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;

namespace DORBEMEX
{
    class cv_proc
    {
        public static Pen pn0 = new Pen(Brushes.Black, 0.1f);
        public static Pen pn1 = new Pen(Brushes.Black, 1.0f);
        public static Pen pn2 = new Pen(Brushes.Black, 2.0f);
        public static Pen pg1 = new Pen(Brushes.LightGray, 1.0f);
        public static Pen pg2 = new Pen(Brushes.LightGray, 2.0f);

        /// <summary>
        /// grs is the shadow offset: the frame shrinks by grs, and the thick black bottom and right
        /// edges each get a light-gray copy shifted grs right and down.
        /// </summary>
        public static void draw_rec(Graphics g, int x, int y, int wd, int hg, int grs)
        {
            g.DrawRectangle(pn0, x, y, wd - grs, hg - grs);

            g.DrawLine(pg2, x + grs, y + hg - 1 + grs, x + wd, y + hg - 1 + grs);
            g.DrawLine(pn2, x, y + hg - 1, x + wd - grs, y + hg - 1);

            g.DrawLine(pg2, x + wd, y + grs, x + wd, y + hg + grs);
            g.DrawLine(pn2, x + wd - grs, y, x + wd - grs, y + hg);

        }

        // Pod Mono (libgdiplus) tekst na drukarce ląduje w innych jednostkach niż linie (pkt zamiast 1/100 cala),
        // a strona pozioma ma pionowe PageBounds: tam strona rysuje się na bitmapie (1/100 cala, 200 dpi)
        // i dopiero ta idzie na drukarkę. Na Windows procedura drukuje wprost.
        public static PrintPageEventHandler strona(PrintPageEventHandler drk)
        {
            if (Type.GetType("Mono.Runtime") == null)
            {
                return drk;
            }
            return (s, e) =>
            {
                Rectangle pb = e.PageBounds;
                // Swaps the sides, so for example 850x1100 becomes 1100x850.
                if (e.PageSettings.Landscape && pb.Width < pb.Height)
                {
                    pb = new Rectangle(pb.X, pb.Y, pb.Height, pb.Width);
                }
                // A 1100x850 page gives a 2200x1700 bitmap, and the 2x scale below lets the
                // handler keep drawing in page units.
                using (Bitmap bm = new Bitmap(pb.Width * 2, pb.Height * 2))
                {
                    bm.SetResolution(100, 100);
                    using (Graphics g = Graphics.FromImage(bm))
                    {
                        g.Clear(Color.White);
                        g.ScaleTransform(2, 2);
                        PrintPageEventArgs eb = new PrintPageEventArgs(g, e.MarginBounds, pb, e.PageSettings);
                        drk(s, eb);
                        e.HasMorePages = eb.HasMorePages;
                    }
                    // Drawing into pb scales the bitmap back down to page size.
                    e.Graphics.DrawImage(bm, pb);
                }
            };
        }
    }
}
