/*
 * Paints each print handler onto a white bitmap the size of the page, and separately exports the
 * keypad to a JPEG. It then looks for the red background of the first cell and the text of the
 * second at fixed points. Comparing the plain and mirrored pages shows that the mirrored one moves
 * each cell from height Y to YMirrored at the same x.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace GeneradorEtiquetas.Tests {
    public class PrintTests : Ui {
        // The centre of the first cell, 0.413 in from the left and 0.610 in from the top at
        // 96 dpi; the page is 4.134 in high, so mirrored it is 338 px down. The second cell's
        // centre is 1.103 in from the left.
        private const int X = 40, Y = 59, YMirrored = 338, XText = 106;

        [Fact]
        public void ThePrintedPageDrawsTheKeypadPlainAndMirrored() {
            using (FrmPrincipal main = MainWindow()) {
                main.Boton0.ColorFondoG[0] = main.Boton0.ColorFondoB[0] = 0;
                main.Boton1.TxtEscena[0] = "W";
                Bitmap plain = PrintPage(main, "printDocument_PrintPage");
                Bitmap mirrored = PrintPage(main, "printDocumentTransp_PrintPage");

                Assert.True(IsRed(plain.GetPixel(X, Y)));
                Assert.False(IsRed(plain.GetPixel(X, YMirrored)));
                Assert.True(IsRed(mirrored.GetPixel(X, YMirrored)));
                Assert.False(IsRed(mirrored.GetPixel(X, Y)));
                Assert.True(HasText(plain, XText, Y));
                Assert.False(HasText(plain, XText, YMirrored));
                Assert.True(HasText(mirrored, XText, YMirrored));
                Assert.False(HasText(mirrored, XText, Y));
            }
        }

        [Fact]
        public void ExportAsImageWritesTheKeypadToTheFileChosen() {
            string file = Path.Combine(NewFolder("image"), "mando.jpg");
            using (FrmPrincipal main = MainWindow()) {
                main.Boton0.ColorFondoG[0] = main.Boton0.ColorFondoB[0] = 0;
                main.Boton1.TxtEscena[0] = "W";
                WithDialogs(() => Click(main, "exportarComoImagenToolStripMenuItem"), FileName(file), Answer(DialogResult.OK));
            }
            using (Bitmap image = new Bitmap(file)) {
                Assert.Equal(new Size(288, 480), image.Size);
                Assert.True(IsRed(image.GetPixel(X, Y)));
                Assert.True(HasText(image, XText, Y));
            }
        }

        private static Bitmap PrintPage(FrmPrincipal main, string handler) {
            Bitmap page = new Bitmap(212, 397);
            page.SetResolution(96, 96);
            using (Graphics g = Graphics.FromImage(page)) {
                g.Clear(Color.White);
                // The bounds are empty and there are no page settings, so the handler is judged
                // only by what it draws with the Graphics.
                Call(main, handler, main, new PrintPageEventArgs(g, Rectangle.Empty, Rectangle.Empty, null));
            }
            return page;
        }

        private static bool IsRed(Color c) {
            // Loose bounds, so a red shifted by smoothing or JPEG compression still counts.
            return c.R > 200 && c.G < 60 && c.B < 60;
        }

        /// <summary>
        /// Whether a black text leaves dark pixels near the centre of a white cell.
        /// </summary>
        private static bool HasText(Bitmap b, int x, int y) {
            for (int i = x - 10; i <= x + 10; i++)
                for (int j = y - 10; j <= y + 10; j++)
                    if (b.GetPixel(i, j).GetBrightness() < .3f) return true;
            return false;
        }
    }
}
