/*
 * Drives the main window and its dialogs through the Ui helpers, clicking and filling controls
 * found by name. It then checks both the Boton data and pixels of the cell images the window draws
 * from that data. The last two tests call the cell geometry and the icon tinting directly, with no
 * window.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using GeneradorEtiquetas.GUI;
using GeneradorEtiquetas.mod;
using Xunit;

namespace GeneradorEtiquetas.Tests {
    public class CellTests : Ui {
        [Fact]
        public void EditingACellDrawsItsScenesTextAndIconInTheMainWindow() {
            using (FrmPrincipal main = MainWindow()) {
                WithDialogs(() => Click(main, "btn00"), editor => {
                    ((RadioButton)Get<panelSelecEscena>(editor, "pnlEscenas").Controls["rb2"]).PerformClick();
                    // A click on the right-hand area of the two selects it for editing.
                    typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(Get<PictureBox>(editor, "pbBoton"), new object[] { new MouseEventArgs(MouseButtons.Left, 1, 180, 100, 0) });
                    Get<TextBox>(editor, "tbTexto").Text = "Luz";
                    WithDialogs(() => Click(editor, "btnImgPredef"), icons => {
                        Get<ListBox>(icons, "lbIconos").SelectedItem = "luz";
                        Click(icons, "btnAceptar");
                    });
                    Click(editor, "btnAceptar");
                });

                Boton b = main.Boton0;
                Assert.Equal(2, b.NumEscenas);
                // Only the second scene was edited, so the first keeps its empty text.
                Assert.Equal(new[] { "", "Luz" }, new[] { b.TxtEscena[0], b.TxtEscena[1] });
                Assert.Equal(Boton.TipoEscena.icono, b.Tipo[1]);
                Assert.Equal("luz", b.ImgEscena[1]);
                // The icon, tinted in the black text colour, fills the lower right of the cell.
                Bitmap cell = (Bitmap)Get<ButtonBorder>(main, "btn00").Image;
                Assert.Equal(Color.Black.ToArgb(), cell.GetPixel(45, 45).ToArgb());
                // The left part, holding the first scene with no text, stays the white background.
                Assert.Equal(Color.White.ToArgb(), cell.GetPixel(5, 45).ToArgb());
            }
        }

        [Fact]
        public void ScenesForAllButtonsAsksFirstAndKeepsTextsAndColours() {
            using (FrmPrincipal main = MainWindow()) {
                Boton b = main.Boton4;
                b.TxtEscena[0] = "Luz";
                b.ColorG[0] = 128;
                // Only G of the text colour and G and B of the background change. The checks below
                // then show that R and B of the text stay 0 and that the background's R was
                // already 255, giving green (0, 128, 0) text on red.
                b.ColorFondoG[0] = b.ColorFondoB[0] = 0;

                WithDialogs(() => Click(main, "tresEscenasParaTodosLosBotonesToolStripMenuItem"), Answer(DialogResult.Cancel));
                // Cancelling the question leaves the buttons at one scene.
                Assert.Equal(1, main.Boton14.NumEscenas);

                WithDialogs(() => Click(main, "tresEscenasParaTodosLosBotonesToolStripMenuItem"), Answer(DialogResult.OK));
                for (int i = 0; i < 15; i++) {
                    Assert.Equal(3, ((Boton)typeof(FrmPrincipal).GetProperty("Boton" + i).GetValue(main)).NumEscenas);
                }
                b = main.Boton4;
                Assert.Equal("Luz", b.TxtEscena[0]);
                Assert.Equal(Color.FromArgb(0, 128, 0).ToArgb(), Color.FromArgb(b.ColorR[0], b.ColorG[0], b.ColorB[0]).ToArgb());
                Assert.Equal(Color.Red.ToArgb(), Color.FromArgb(b.ColorFondoR[0], b.ColorFondoG[0], b.ColorFondoB[0]).ToArgb());
                Assert.Equal(Color.Red.ToArgb(), ((Bitmap)Get<ButtonBorder>(main, "btn04").Image).GetPixel(2, 50).ToArgb());
            }
        }

        [Fact]
        public void TheLabelsOfTheTopAndBottomRightAreasStartInsideThemOnAWideCell() {
            CellRectangle cell = new CellRectangle(0, 0, 300, 100);
            // On a 300 by 100 cell, the point one pixel right of each label's left edge, near the
            // top and near the bottom, must lie inside that area's polygon.
            Assert.True(FrmSelecCelda.IsInPolygon(cell.Poligono_2_1, new Point((int)cell.Rectangle_2_1_texto.X + 1, 12)));
            Assert.True(FrmSelecCelda.IsInPolygon(cell.Poligono_2_2, new Point((int)cell.Rectangle_2_2_texto.X + 1, 87)));
        }

        [Fact]
        public void TintingRefusesANegativeColour() {
            using (Bitmap icon = new Bitmap(1, 1)) {
                // A red of -1 gives false on a 1 by 1 bitmap rather than an exception.
                Assert.False(Imagen.FilterColor(icon, -1, 0, 0));
            }
        }
    }
}
