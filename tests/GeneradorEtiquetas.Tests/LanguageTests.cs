/*
 * Switches the language twice through the options dialog while the main window stays open. It
 * checks the texts of that live window, those of an editor opened afterwards, and the stored
 * Lang.Current.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GeneradorEtiquetas.mod;
using theBox;
using Xunit;

namespace GeneradorEtiquetas.Tests {
    public class LanguageTests : Ui {
        [Fact]
        public void OptionsSwitchesTheOpenWindowToSpanishAndBackAndKeepsTheChoice() {
            // Set before the window opens so that lblNombre shows the template name, which the
            // switch to Spanish must then leave in place of any resource text.
            Config.Instance.Plantilla = new Plantilla() { Nombre = "Salon" };
            using (FrmPrincipal main = MainWindow()) {
                ToolStripMenuItem file = Get<ToolStripMenuItem>(main, "archivoToolStripMenuItem");
                WithDialogs(() => Click(main, "opcionesToolStripMenuItem"), Choose("Español"));
                Assert.Equal("&Archivo", file.Text);
                Assert.Equal("Salon", Get<Label>(main, "lblNombre").Text);
                Assert.Equal("es", Lang.Current);

                string editor = null;
                WithDialogs(() => Click(main, "btn00"), f => {
                    editor = f.Text;
                    // No Spanish word is cut on the editor's buttons.
                    foreach (Button b in f.Controls.OfType<Button>())
                        Assert.True(TextRenderer.MeasureText(b.Text, b.Font).Width <= b.Width, b.Text);
                    Click(f, "btnCancelar");
                });
                Assert.Equal("Editar botón", editor);

                WithDialogs(() => Click(main, "opcionesToolStripMenuItem"), Choose("English"));
                Assert.Equal("&File", file.Text);
                Assert.Equal("en", Lang.Current);
            }
        }

        private static Action<Form> Choose(string language) {
            return f => {
                // The combo lists native names, so a language is picked by what it calls itself.
                Get<ComboBox>(f, "cbIdioma").SelectedItem = language;
                Click(f, "btnAceptar");
            };
        }
    }
}
