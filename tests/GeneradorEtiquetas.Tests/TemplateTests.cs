/*
 * Tests the template commands of the main window: saving a template under a name and reopening it,
 * starting a new template after offering to save the current one, and exporting to and importing
 * from a zip archive that carries the cell images. Each test replaces Config.Instance.Plantilla,
 * opens the window and edits cells on Boton0 or Boton3. It then clicks menu items by field name
 * and answers each modal dialog they raise, in the order they appear, through WithDialogs. Results
 * are checked on the cells, on the name label and in files under GetPlantillaDirectory.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GeneradorEtiquetas.mod;
using Ionic.Zip;
using theBox;
using Xunit;

namespace GeneradorEtiquetas.Tests {
    public class TemplateTests : Ui {
        [Fact]
        public void SaveStoresTheTemplateUnderItsNameAndOpenBringsItBack() {
            // Config.Instance is shared by every test in the process, so each test sets its own
            // template before opening the window.
            Config.Instance.Plantilla = new Plantilla();
            using (FrmPrincipal main = MainWindow()) {
                main.Boton0.TxtEscena[0] = "Luz";
                bool emptyNameRefused = false;
                // The save dialog is handed to this one answer, so both accepts happen on the same
                // dialog instance.
                WithDialogs(() => Click(main, "guardarToolStripMenuItem"), save => {
                    Click(save, "btnAceptar");
                    // Accepting with an empty name must leave the dialog showing with no result;
                    // only then is a name typed and accepted.
                    emptyNameRefused = save.Visible && save.DialogResult == DialogResult.None;
                    Get<TextBox>(save, "tbNombre").Text = "Salon";
                    Click(save, "btnAceptar");
                });
                Assert.True(emptyNameRefused);
                Assert.True(File.Exists(Path.Combine(Config.Instance.GetPlantillaDirectory(), "Salon.xml")));
                Assert.Equal("Salon", Get<Label>(main, "lblNombre").Text);

                main.Boton0.TxtEscena[0] = "Persiana";
                // The first dialog the open command raises is answered No and the second is the
                // template list, so the unsaved "Persiana" edit is dropped.
                WithDialogs(() => Click(main, "abrirToolStripMenuItem"), Answer(DialogResult.No), open => {
                    Get<ListBox>(open, "lbPlantillas").SelectedItem = "Salon";
                    Click(open, "btnAceptar");
                });
                // Getting "Luz" back shows the cells were reloaded from the saved Salon.xml.
                Assert.Equal("Luz", main.Boton0.TxtEscena[0]);
                Assert.Equal("Salon", Get<Label>(main, "lblNombre").Text);
            }
        }

        [Fact]
        public void NewOffersToSaveTheTemplateInUseThenBlanksTheCells() {
            Config.Instance.Plantilla = new Plantilla() { Nombre = "Cocina" };
            using (FrmPrincipal main = MainWindow()) {
                main.Boton0.TxtEscena[0] = "Luz";
                // Answers Yes to the first dialog, then accepts the save dialog without typing,
                // since the template already carries the name Cocina.
                WithDialogs(() => Click(main, "nuevoToolStripMenuItem"), Answer(DialogResult.Yes), save => Click(save, "btnAceptar"));

                Assert.Contains("<string>Luz</string>", File.ReadAllText(Path.Combine(Config.Instance.GetPlantillaDirectory(), "Cocina.xml")));
                Assert.Equal("", main.Boton0.TxtEscena[0]);
                Assert.Equal("", Get<Label>(main, "lblNombre").Text);
            }
        }

        [Fact]
        public void ExportThenImportBringsBackTheCellsWithTheirImages() {
            string dir = NewFolder("export");
            string sofa = Path.Combine(dir, "sofa.png"), lampara = Path.Combine(dir, "lampara.png"), bjp = Path.Combine(dir, "exportada.bjp");
            foreach (string image in new[] { sofa, lampara }) {
                // The image content does not matter; only the files and their names travel through
                // the archive.
                new Bitmap(4, 4).Save(image, ImageFormat.Png);
            }
            Config.Instance.Plantilla = new Plantilla() { Nombre = "Exportada" };
            using (FrmPrincipal main = MainWindow()) {
                main.Boton0.Tipo[0] = Boton.TipoEscena.imagen;
                main.Boton0.ImgEscena[0] = sofa;
                // Raises the scene count to 4 so that index 3 is in use.
                main.Boton3.NumEscenas = 4;
                main.Boton3.Tipo[3] = Boton.TipoEscena.imagen;
                main.Boton3.ImgEscena[3] = lampara;
                WithDialogs(() => Click(main, "exportarPlantillaToolStripMenuItem"), FileName(bjp));
                using (ZipFile zip = ZipFile.Read(bjp)) {
                    // The archive holds the template XML, named after the template, and each image
                    // under its bare file name; entries are sorted before comparing.
                    Assert.Equal(new[] { "Exportada.xml", "lampara.png", "sofa.png" }, zip.EntryFileNames.OrderBy(n => n));
                }
                // The cells keep their own images after the export.
                Assert.Equal(sofa, main.Boton0.ImgEscena[0]);

                // Deleting the originals and resetting both buttons means the import can only
                // restore the cells from the archive.
                File.Delete(sofa);
                File.Delete(lampara);
                main.Boton0 = new Boton();
                main.Boton3 = new Boton();
                WithDialogs(() => Click(main, "importarPlantillaToolStripMenuItem"), FileName(bjp));
                string imported = Path.Combine(Config.Instance.GetPlantillaDirectory(), "lampara.png");
                // After import, the image paths point into the template directory, not the
                // original folder.
                Assert.Equal(imported, main.Boton3.ImgEscena[3]);
                Assert.True(File.Exists(imported));
                Assert.Equal("Exportada", Get<Label>(main, "lblNombre").Text);

                // The files are there now: importing again asks before overwriting them.
                main.Boton3 = new Boton();
                // The third answer confirms the overwrite prompt.
                WithDialogs(() => Click(main, "importarPlantillaToolStripMenuItem"), FileName(bjp), Answer(DialogResult.OK));
                Assert.Equal(imported, main.Boton3.ImgEscena[3]);
            }
        }
    }
}
