/*
 * Lets the user fill fifteen cells, laid out as five rows of three, and turns them into a printed
 * sheet, a mirrored print, a JPEG or a zipped template. The fifteen `_botonXX` fields are the one
 * copy of the cell data: the `BotonN` setters store a cell and redraw its on-screen button, and
 * `GetBmpMando` draws the same fields for paper and image output. `Config.Instance.Plantilla`
 * holds the current template's name and is how the template dialogs pass data in and out.
 * `GetPlantilla` gathers the cells into a `Plantilla`, and `CargaPlantillaInterfaz` spreads one
 * back over them. Both print paths and the preview use the one `printDocument`, attaching their
 * page handler only for the length of the call.
 */
using System;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Globalization;
using Infralution.Localization;

using GeneradorEtiquetas.mod;
using GeneradorEtiquetas.GUI;

using theBox;
using GeneradorEtiquetas.Properties;

using Ionic.Zip;

using NORDEREN.Utilidades;

namespace GeneradorEtiquetas
{
    public partial class FrmPrincipal : Form
    {
        /// <summary>
        /// Given this form as its managed control, so it can re-apply localized resources to the
        /// form's controls when the UI culture changes.
        /// </summary>
        private CultureManager cultureManager;

        /// <summary>
        /// Update checker started from the constructor; its completion event decides whether the
        /// version label or the update button is shown in the status strip.
        /// </summary>
        private Update update = new Update("BJControlProDesigner", "NORDEREN Control Pro - Designer", Program.Version);

        /// <summary>
        /// Sheet outline used by every drawing path. `GetBmpMando` runs after `PageUnit` is set to
        /// `Inch`, so these values, the cell size and the margins below are all read in inches.
        /// </summary>
        RectangleF rect = new RectangleF(0, 0, 2.205f, 4.134f);
        SizeF sizeCelda = new SizeF(.591f, .591f);
        /// <summary>
        /// `margenX` and `margenY` place the top-left cell, and `margenCeldas` is the gap between
        /// neighbouring cells. Worked through `GetBmpMando`, column c starts at x = 0.118 + c *
        /// (0.591 + 0.098), which gives 0.118, 0.807 and 1.496. The last column ends at 2.087,
        /// inside the 2.205 width.
        /// </summary>
        float margenX = .118f, margenY = .315f;
        float margenCeldas = .098f;

        /// <summary>
        /// Cell data in reading order, left to right and then top to bottom: index = row * 3 +
        /// column. Each cell starts as a default `Boton` until `FrmPrincipal_Load` rebuilds them
        /// with one scene.
        /// </summary>
        private Boton _boton00 = new Boton();
        private Boton _boton01 = new Boton();
        private Boton _boton02 = new Boton();
        private Boton _boton03 = new Boton();
        private Boton _boton04 = new Boton();
        private Boton _boton05 = new Boton();
        private Boton _boton06 = new Boton();
        private Boton _boton07 = new Boton();
        private Boton _boton08 = new Boton();
        private Boton _boton09 = new Boton();
        private Boton _boton10 = new Boton();
        private Boton _boton11 = new Boton();
        private Boton _boton12 = new Boton();
        private Boton _boton13 = new Boton();
        private Boton _boton14 = new Boton();

		public FrmPrincipal()
		{
            // Hidden during construction; `FrmPrincipal_Load` makes the form visible only after
            // the splash screen has gone.
            Visible = false;

            InitializeComponent();

            cultureManager = new CultureManager();
            cultureManager.ManagedControl = this;
            cultureManager.UICultureChanged += new CultureManager.CultureChangedHandler(cultureManager_UICultureChanged);

            this.Text = Resources.AppName;

            // The version text is set in code, not from resources, so
            // `cultureManager_UICultureChanged` has to write it again.
            tsslVersion.Text = " v" + Program.Version;

            this.update.CheckUpdateAvailableAsyncCompleted += new Update.CheckUpdateAvailableAsyncCompletedEventHandler(update_CheckUpdateAvailableAsyncCompleted);
            // Returns at once; the result comes back through
            // `update_CheckUpdateAvailableAsyncCompleted`.
            this.update.CheckUpdateAvailableAsync();
		}

		/// <summary>
		/// Runs after the culture manager has re-applied localized resources. It writes back the
		/// texts that only exist in code: the version and the name of the loaded template. An empty
		/// name leaves whatever label text the resources gave.
		/// </summary>
		void cultureManager_UICultureChanged(CultureInfo newCulture)
		{
            // Unconditionally shows the version label again, whatever the update check decided
            // earlier.
            tsslVersion.Visible = true;
			tsslVersion.Text = " v" + Program.Version;

            if(!String.IsNullOrEmpty(Config.Instance.Plantilla.Nombre))
            {
                lblNombre.Text = Config.Instance.Plantilla.Nombre;
            }
		}

		void FrmPrincipal_Load(object sender, EventArgs e)
		{
            // The splash screen hides itself at some point. Until then this loop keeps pumping
            // messages so both windows stay responsive, and only afterwards is it closed and the
            // main form shown.
            SplashScreen ss = new SplashScreen();

            ss.Show();

            while (ss.Visible)
                Application.DoEvents();

            ss.Close();

            // One scene per cell matches the Escenas item that the designer marks as checked.
            UpdateNumEscenas(1);

            Visible = true;
            BringToFront();
		}

        /// <summary>
        /// The four scene-count handlers differ only in the message shown and the count passed on.
        /// On Cancel nothing changes; on OK every one of the fifteen cells is rebuilt with the new
        /// count.
        /// </summary>
        private void unaEscenaParaTodosLosBotonesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(MessageBox.Show(
                Resources.MsgBoxSiEstableces + "\n" + Resources.MsgBoxDeseasUnaEscena,
                Resources.MsgBoxTitleAtencion,
                MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                UpdateNumEscenas(1);
            }
        }

        private void dosEscenasParaTodosLosBotonesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(
                Resources.MsgBoxSiEstableces + "\n" + Resources.MsgBoxDeseasDosEscenas,
                Resources.MsgBoxTitleAtencion,
                MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                UpdateNumEscenas(2);
            }
        }

        private void tresEscenasParaTodosLosBotonesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(
                Resources.MsgBoxSiEstableces + "\n" + Resources.MsgBoxDeseasTresEscenas,
                Resources.MsgBoxTitleAtencion,
                MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                UpdateNumEscenas(3);
            }
        }

        private void cuatroEscenasParaTodosLosBotonesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(
                Resources.MsgBoxSiEstableces + "\n" + Resources.MsgBoxDeseasCuatroEscenas,
                Resources.MsgBoxTitleAtencion,
                MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                UpdateNumEscenas(4);
            }
        }

        /// <summary>
        /// True hides the version label and shows the update button in its place; false does the
        /// reverse.
        /// </summary>
        private void update_CheckUpdateAvailableAsyncCompleted(bool updateAvailable)
        {
            tsslVersion.Visible = !updateAvailable;
            tssbUpdate.Visible = updateAvailable;
        }

        private void tssbUpdate_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The wait cursor stays until the form next processes messages, covering the time the
            // updater takes to start.
            this.update.LaunchUpdater();
        }

        /// <summary>
        /// Every `BotonN` property works the same way. The getter returns the stored object itself,
        /// not a copy, so changes made through it reach the cell that gets printed. The setter
        /// stores the value and then redraws the on-screen button at its client size. Assigning
        /// through the property rather than the field is what keeps screen and print output in
        /// step.
        /// </summary>
        public Boton Boton0
        {
            get { return _boton00; }
            set
            {
                _boton00 = value;
                this.btn00.Image = _boton00.GetImagen(this.btn00.ClientSize);
            }
        }

        public Boton Boton1
        {
            get { return _boton01; }
            set
            {
                _boton01 = value;
                this.btn01.Image = _boton01.GetImagen(this.btn01.ClientSize);
            }
        }

        public Boton Boton2
        {
            get { return _boton02; }
            set
            {
                _boton02 = value;
                this.btn02.Image = _boton02.GetImagen(this.btn02.ClientSize);
            }
        }

        public Boton Boton3
        {
            get { return _boton03; }
            set
            {
                _boton03 = value;
                this.btn03.Image = _boton03.GetImagen(this.btn03.ClientSize);
            }
        }

        public Boton Boton4
        {
            get { return _boton04; }
            set
            {
                _boton04 = value;
                this.btn04.Image = _boton04.GetImagen(this.btn04.ClientSize);
            }
        }

        public Boton Boton5
        {
            get { return _boton05; }
            set
            {
                _boton05 = value;
                this.btn05.Image = _boton05.GetImagen(this.btn05.ClientSize);
            }
        }

        public Boton Boton6
        {
            get { return _boton06; }
            set
            {
                _boton06 = value;
                this.btn06.Image = _boton06.GetImagen(this.btn06.ClientSize);
            }
        }

        public Boton Boton7
        {
            get { return _boton07; }
            set
            {
                _boton07 = value;
                this.btn07.Image = _boton07.GetImagen(this.btn07.ClientSize);
            }
        }

        public Boton Boton8
        {
            get { return _boton08; }
            set
            {
                _boton08 = value;
                this.btn08.Image = _boton08.GetImagen(this.btn08.ClientSize);
            }
        }

        public Boton Boton9
        {
            get { return _boton09; }
            set
            {
                _boton09 = value;
                this.btn09.Image = _boton09.GetImagen(this.btn09.ClientSize);
            }
        }

        public Boton Boton10
        {
            get { return _boton10; }
            set
            {
                _boton10 = value;
                this.btn10.Image = _boton10.GetImagen(this.btn10.ClientSize);
            }
        }

        public Boton Boton11
        {
            get { return _boton11; }
            set
            {
                _boton11 = value;
                this.btn11.Image = _boton11.GetImagen(this.btn11.ClientSize);
            }
        }

        public Boton Boton12
        {
            get { return _boton12; }
            set
            {
                _boton12 = value;
                this.btn12.Image = _boton12.GetImagen(this.btn12.ClientSize);
            }
        }

        public Boton Boton13
        {
            get { return _boton13; }
            set
            {
                _boton13 = value;
                this.btn13.Image = _boton13.GetImagen(this.btn13.ClientSize);
            }
        }

        public Boton Boton14
        {
            get { return _boton14; }
            set
            {
                _boton14 = value;
                this.btn14.Image = _boton14.GetImagen(this.btn14.ClientSize);
            }
        }

        /// <summary>
        /// Each cell handler passes its current `Boton` with its row and column to `FrmSelecCelda`.
        /// For `btn10` those are row 3 and column 1, so 3 * 3 + 1 = 10. Only an OK result replaces
        /// the cell, through the setter so the button is redrawn; Cancel keeps the old object.
        /// </summary>
        private void btn00_Click(object sender, EventArgs e)
        {
            FrmSelecCelda fSelec = new FrmSelecCelda(Boton0, 0, 0);

            if (fSelec.ShowDialog() == DialogResult.OK)
                Boton0 = fSelec.Boton;
        }

        private void btn01_Click(object sender, EventArgs e)
        {
            FrmSelecCelda fSelec = new FrmSelecCelda(Boton1, 0, 1);

            if (fSelec.ShowDialog() == DialogResult.OK)
                Boton1 = fSelec.Boton;
        }

        private void btn02_Click(object sender, EventArgs e)
        {
            FrmSelecCelda fSelec = new FrmSelecCelda(Boton2, 0, 2);

            if (fSelec.ShowDialog() == DialogResult.OK)
                Boton2 = fSelec.Boton;
        }

        private void btn03_Click(object sender, EventArgs e)
        {
            FrmSelecCelda fSelec = new FrmSelecCelda(Boton3, 1, 0);

            if (fSelec.ShowDialog() == DialogResult.OK)
                Boton3 = fSelec.Boton;
        }

        private void btn04_Click(object sender, EventArgs e)
        {
            FrmSelecCelda fSelec = new FrmSelecCelda(Boton4, 1, 1);

            if (fSelec.ShowDialog() == DialogResult.OK)
                Boton4 = fSelec.Boton;
        }

        private void btn05_Click(object sender, EventArgs e)
        {
            FrmSelecCelda fSelec = new FrmSelecCelda(Boton5, 1, 2);

            if (fSelec.ShowDialog() == DialogResult.OK)
                Boton5 = fSelec.Boton;
        }

        private void btn06_Click(object sender, EventArgs e)
        {
            FrmSelecCelda fSelec = new FrmSelecCelda(Boton6, 2, 0);

            if (fSelec.ShowDialog() == DialogResult.OK)
                Boton6 = fSelec.Boton;
        }

        private void btn07_Click(object sender, EventArgs e)
        {
            FrmSelecCelda fSelec = new FrmSelecCelda(Boton7, 2, 1);

            if (fSelec.ShowDialog() == DialogResult.OK)
                Boton7 = fSelec.Boton;
        }

        private void btn08_Click(object sender, EventArgs e)
        {
            FrmSelecCelda fSelec = new FrmSelecCelda(Boton8, 2, 2);

            if (fSelec.ShowDialog() == DialogResult.OK)
                Boton8 = fSelec.Boton;
        }

        private void btn09_Click(object sender, EventArgs e)
        {
            FrmSelecCelda fSelec = new FrmSelecCelda(Boton9, 3, 0);

            if (fSelec.ShowDialog() == DialogResult.OK)
                Boton9 = fSelec.Boton;
        }

        private void btn10_Click(object sender, EventArgs e)
        {
            FrmSelecCelda fSelec = new FrmSelecCelda(Boton10, 3, 1);

            if (fSelec.ShowDialog() == DialogResult.OK)
                Boton10 = fSelec.Boton;
        }

        private void btn11_Click(object sender, EventArgs e)
        {
            FrmSelecCelda fSelec = new FrmSelecCelda(Boton11, 3, 2);

            if (fSelec.ShowDialog() == DialogResult.OK)
                Boton11 = fSelec.Boton;
        }

        private void btn12_Click(object sender, EventArgs e)
        {
            FrmSelecCelda fSelec = new FrmSelecCelda(Boton12, 4, 0);

            if (fSelec.ShowDialog() == DialogResult.OK)
                Boton12 = fSelec.Boton;
        }

        private void btn13_Click(object sender, EventArgs e)
        {
            FrmSelecCelda fSelec = new FrmSelecCelda(Boton13, 4, 1);

            if (fSelec.ShowDialog() == DialogResult.OK)
                Boton13 = fSelec.Boton;
        }

        private void btn14_Click(object sender, EventArgs e)
        {
            FrmSelecCelda fSelec = new FrmSelecCelda(Boton14, 4, 2);

            if (fSelec.ShowDialog() == DialogResult.OK)
                Boton14 = fSelec.Boton;
        }

        /// <summary>
        /// If a named template is loaded, the user may first save the current cells. Whatever is
        /// answered, the template is then replaced by an empty `Plantilla` and the cells are
        /// reloaded from it.
        /// </summary>
        private void nuevoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(!String.IsNullOrEmpty(Config.Instance.Plantilla.Nombre) && MessageBox.Show(Resources.MsgBoxGuardarPlantillaEnUso, Resources.MsgBoxTitleAdvertencia, MessageBoxButtons.YesNo) == DialogResult.Yes)
                if(new FrmGuardaPlantilla(GetPlantilla()).ShowDialog() == DialogResult.OK)
                    lblNombre.Text = Config.Instance.Plantilla.Nombre;

            Config.Instance.Plantilla = new Plantilla();
            CargaPlantillaInterfaz();
        }

        /// <summary>
        /// Uses the same save prompt as `nuevo`. The cells are reloaded only when
        /// `FrmSelecPlantilla` returns OK, and they come from whatever `Config.Instance.Plantilla`
        /// holds at that point.
        /// </summary>
        private void abrirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(!String.IsNullOrEmpty(Config.Instance.Plantilla.Nombre) && MessageBox.Show(Resources.MsgBoxGuardarPlantillaEnUso, Resources.MsgBoxTitleAdvertencia, MessageBoxButtons.YesNo) == DialogResult.Yes)
                if(new FrmGuardaPlantilla(GetPlantilla()).ShowDialog() == DialogResult.OK)
                    lblNombre.Text = Config.Instance.Plantilla.Nombre;

            if(new FrmSelecPlantilla().ShowDialog() == DialogResult.OK)
            {
                CargaPlantillaInterfaz();
            }
        }

        /// <summary>
        /// Copies the configured template onto the form, one setter per cell so every button is
        /// redrawn. `Botones` needs at least fifteen entries; a shorter array throws
        /// `IndexOutOfRangeException` partway through, leaving the earlier cells already replaced.
        /// </summary>
        private void CargaPlantillaInterfaz()
        {
            lblNombre.Text = Config.Instance.Plantilla.Nombre;

            Boton0 = Config.Instance.Plantilla.Botones[0];
            Boton1 = Config.Instance.Plantilla.Botones[1];
            Boton2 = Config.Instance.Plantilla.Botones[2];
            Boton3 = Config.Instance.Plantilla.Botones[3];
            Boton4 = Config.Instance.Plantilla.Botones[4];
            Boton5 = Config.Instance.Plantilla.Botones[5];
            Boton6 = Config.Instance.Plantilla.Botones[6];
            Boton7 = Config.Instance.Plantilla.Botones[7];
            Boton8 = Config.Instance.Plantilla.Botones[8];
            Boton9 = Config.Instance.Plantilla.Botones[9];
            Boton10 = Config.Instance.Plantilla.Botones[10];
            Boton11 = Config.Instance.Plantilla.Botones[11];
            Boton12 = Config.Instance.Plantilla.Botones[12];
            Boton13 = Config.Instance.Plantilla.Botones[13];
            Boton14 = Config.Instance.Plantilla.Botones[14];
        }

        private void guardarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog receives a snapshot from `GetPlantilla`. After OK the label reads the
            // name back from `Config.Instance`, not from the snapshot.
            FrmGuardaPlantilla f = new FrmGuardaPlantilla(GetPlantilla());

            if (f.ShowDialog() == DialogResult.OK)
                lblNombre.Text = Config.Instance.Plantilla.Nombre;
        }

        private void importarPlantillaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog fd = new OpenFileDialog();
            fd.Filter = Resources.DialogFilterPlantillas + "|*.bjp";
            fd.Title = Resources.DialogTitleArchivoPlantilla;

            if (fd.ShowDialog() == DialogResult.OK)
            {
                // Remains empty when the archive has no `.xml` entry; the files are still
                // extracted, but no template is loaded.
                string pathXML = String.Empty;
                // Target folder for the extraction. Image paths written by the export handler
                // point into this same folder.
                string dir = Config.Instance.GetPlantillaDirectory();
                try
                {
                    using (ZipFile zip = ZipFile.Read(fd.FileName))
                    {
                        // If several entries end in `.xml`, the last one listed wins. The
                        // extension test is case-sensitive, so `.XML` does not count.
                        foreach (string fileName in zip.EntryFileNames)
                            if (Path.GetExtension(fileName).Equals(".xml"))
                                pathXML = fileName;

                        // Every file stays inside the templates folder: an archive holding a name that
                        // leads out of it is refused.
                        if (zip.EntryFileNames.Any(n => !Path.GetFullPath(Path.Combine(dir, n)).StartsWith(dir + Path.DirectorySeparatorChar)))
                        {
                            // Refused before anything is written, so a rejected archive leaves the
                            // folder untouched.
                            MessageBox.Show(Resources.MsgBoxPlantillaNoImportada, Resources.MsgBoxTitleAdvertencia, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }

                        try
                        {
                            // The first attempt does not overwrite, so a name clash raises the
                            // exception handled below instead of replacing files silently.
                            zip.ExtractAll(dir);
                        }
                        // DotNetZip throws a plain ZipException for a file that is there already; a
                        // damaged archive or a refused write throws another type.
                        catch (ZipException ex) when (ex.GetType() == typeof(ZipException))
                        {
                            // OK extracts again, overwriting. Cancel leaves without loading
                            // anything. An error on the second attempt reaches the outer catch.
                            if (MessageBox.Show(Resources.MsgBoxObjetosMismoNombre, Resources.MsgBoxTitleAdvertencia, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                                zip.ExtractAll(dir, ExtractExistingFileAction.OverwriteSilently);
                            else
                                return;
                        }
                    }
                }
                catch (System.Exception)
                {
                    // Any failure lands here, including a file that is not a readable zip, and the
                    // currently loaded template stays as it was.
                    MessageBox.Show(Resources.MsgBoxPlantillaNoImportada, Resources.MsgBoxTitleAdvertencia, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                if (!String.IsNullOrEmpty(pathXML))
                {
                    // Receives the entry name as it is stored in the archive.
                    Config.Instance.CargarPlantilla(pathXML);
                    CargaPlantillaInterfaz();
                }
            }
        }

        private void exportarPlantillaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (ZipFile zip = new ZipFile())
            {
                Plantilla plTemp = GetPlantilla();
                // The image paths are rewritten for the archive on copies, so the cells keep theirs.
                for (int k = 0; k < plTemp.Botones.Length; k++)
                {
                    // The count passed in is the cell's own, so this only produces a fresh object.
                    // `Tipo` and `TxtEscena` remain shared with the cell, which does no harm
                    // because only `ImgEscena` is written below.
                    plTemp.Botones[k] = ConEscenas(plTemp.Botones[k], plTemp.Botones[k].NumEscenas);
                    plTemp.Botones[k].ImgEscena = (string[])plTemp.Botones[k].ImgEscena.Clone();
                }
                // All four scene slots are checked, whatever `NumEscenas` says, so images in
                // unused scenes are packed too. `Tipo` and `ImgEscena` must each hold at least
                // four entries.
                foreach (Boton b in plTemp.Botones)
                    for (int i = 0; i < 4; i++)
                        if (b.Tipo[i] == Boton.TipoEscena.imagen)
                        {
                            if (File.Exists(b.ImgEscena[i]))
                            {
                                // An empty directory path stores only the file name, at the root
                                // of the archive, and import extracts that root straight into the
                                // templates folder.
                                zip.AddFile(b.ImgEscena[i], String.Empty);
                                // Rewritten to where import will put the file, so the saved XML
                                // points at the extracted copy.
                                b.ImgEscena[i] = Path.Combine(Config.Instance.GetPlantillaDirectory(), Path.GetFileName(b.ImgEscena[i]));
                            }
                            else
                            {
                                // OK drops the reference so the template no longer names that
                                // image. Cancel abandons the whole export, and `using` disposes
                                // the unsaved archive.
                                if (MessageBox.Show(Resources.MsgBoxAlgunaImagenBorrada, Resources.MsgBoxTitleAdvertencia, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                                    b.ImgEscena[i] = String.Empty;
                                else
                                    return;
                            }
                        }

                // `GuardarPlantilla` writes the XML into the temp folder and returns its path,
                // which is then added at the archive root beside the images.
                zip.AddFile(Config.Instance.GuardarPlantilla(plTemp, Path.GetTempPath()), String.Empty);

                SaveFileDialog sfd = new SaveFileDialog()
                    {
                        Filter = Resources.DialogFilterPlantillas + "|*.bjp",
                        Title = Resources.DialogTitleArchivoPlantilla
                    };
                sfd.ShowDialog(); 

                // The dialog result is not checked. The archive is saved only when `FileName` is
                // non-empty, which requires the user to have picked a name.
                if (sfd.FileName != "")
                    zip.Save(sfd.FileName);
            }
        }

        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // After this, the layout fields are taken as inches on the printed page.
            e.Graphics.PageUnit = GraphicsUnit.Inch;

            GetBmpMando(e.Graphics, rect, sizeCelda, margenX, margenY, margenCeldas);
        }

        private void printDocumentTransp_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The container saves the graphics state, so the flip below does not carry into
            // anything drawn after `EndContainer`.
            System.Drawing.Drawing2D.GraphicsContainer gContainer =
    e.Graphics.BeginContainer();

            e.Graphics.PageUnit = GraphicsUnit.Inch;

            // GDI+ prepends these transforms by default, so the scale runs first and then the
            // translation, giving y → 4.134 − y. The top edge of the sheet lands at 4.134, and the
            // first row of cells, at y = 0.315, lands at 3.819, so the sheet prints mirrored top
            // to bottom.
            e.Graphics.TranslateTransform(0, rect.Height);
            e.Graphics.ScaleTransform(1, -1);

            GetBmpMando(e.Graphics, rect, sizeCelda, margenX, margenY, margenCeldas);

            e.Graphics.EndContainer(gContainer);
        }

        private void exportarComoImagenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The size is rounded up to whole inches before multiplying: Ceiling(2.205) = 3 and
            // Ceiling(4.134) = 5, giving 288 × 480 pixels. Drawing in inches then maps through the
            // bitmap's own resolution.
            Image bmp = new Bitmap((int)Math.Ceiling(rect.Width) * 96, (int)Math.Ceiling(rect.Height) * 96);

            Graphics gMando = Graphics.FromImage(bmp);

            gMando.PageUnit = GraphicsUnit.Inch;
            // A JPEG has no transparency: the keypad is drawn on white, as on paper.
            gMando.Clear(Color.White);

            // Draws the same layout as the printed sheet, starting at the bitmap's top-left
            // corner.
            GetBmpMando(gMando, rect, sizeCelda, margenX, margenY, margenCeldas);
            gMando.Dispose();

            SaveFileDialog sfd = new SaveFileDialog()
            {
                Filter = Resources.DialogFilterArchivosJpg + " |*.jpg",
                InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures),
                Title = Resources.DialogTitleGuardar,
                FileName = lblNombre.Text.Replace(" ", "_") + ".jpg"
            };

            if (sfd.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    bmp.Save(sfd.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                    MessageBox.Show(Resources.MsgBoxImagenGuardada);
                }
                catch (System.Exception)
                {
                    MessageBox.Show(Resources.MsgBoxImagenNoGuardada);
                }
            }
            // Disposed on every path, whether the user saved, cancelled or the save failed.
            bmp.Dispose();
        }

        private void salirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void presPreliminarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Attached only while the preview is open, because the printing menu items attach
            // their own handlers to this same document. Removing a new delegate works because
            // delegates compare equal by target and method.
            printDocument.PrintPage += 
                new PrintPageEventHandler(printDocument_PrintPage);

            // Mono's preview leaves its own print controller on the document, and a later Print
            // would go to that preview instead of the printer. Mono's print dialog leaves one too,
            // which the preview would keep, so a preview after a Print went to the printer and showed
            // nothing: the preview starts from a plain controller.
            PrintController printController = printDocument.PrintController;
            printDocument.PrintController = new StandardPrintController();
            printPreviewDialog.ShowDialog();
            printDocument.PrintController = printController;

            printDocument.PrintPage -=
                new PrintPageEventHandler(printDocument_PrintPage);
        }

        private void imprimirNormalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Cancelling the printer dialog prints nothing and leaves the document without a page
            // handler.
            if (printDialog.ShowDialog() == DialogResult.OK)
            {
                printDocument.PrintPage +=
                    new PrintPageEventHandler(printDocument_PrintPage);

                // The settings chosen in the dialog, printer and copies included, are applied
                // right before printing.
                printDocument.PrinterSettings = printDialog.PrinterSettings;
                printDocument.Print();

                printDocument.PrintPage -=
                    new PrintPageEventHandler(printDocument_PrintPage);
            }
        }

        private void imprimirTransparenteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (printDialog.ShowDialog() == DialogResult.OK)
            {
                // Same flow as the normal print, but with the mirrored page handler. Detaching it
                // afterwards keeps the two handlers from both drawing onto one page.
                printDocument.PrintPage +=
                    new PrintPageEventHandler(printDocumentTransp_PrintPage);

                printDocument.PrinterSettings = printDialog.PrinterSettings;
                printDocument.Print();

                printDocument.PrintPage -=
                    new PrintPageEventHandler(printDocumentTransp_PrintPage);
            }
        }
		
        private void opcionesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Setting the application culture re-applies resources through the culture manager,
            // which then runs `cultureManager_UICultureChanged`. Cancelling the options dialog
            // leaves the culture as it was.
            if (new FrmOpciones().ShowDialog() == DialogResult.OK)
                Infralution.Localization.CultureManager.ApplicationUICulture = new CultureInfo(Lang.Current);

        }

        /// <summary>
        /// The new `Plantilla` holds references to the live cell objects, not copies, so changing
        /// its buttons changes the form's cells. The export handler copies them before rewriting
        /// paths for that reason. `Plantilla.numBotones` must be at least fifteen.
        /// </summary>
        private Plantilla GetPlantilla()
        {
            Plantilla plantillaTemp = new Plantilla();
            plantillaTemp.Nombre = Config.Instance.Plantilla.Nombre;
            plantillaTemp.Botones = new Boton[Plantilla.numBotones];
            plantillaTemp.Botones[0] = Boton0;
            plantillaTemp.Botones[1] = Boton1;
            plantillaTemp.Botones[2] = Boton2;
            plantillaTemp.Botones[3] = Boton3;
            plantillaTemp.Botones[4] = Boton4;
            plantillaTemp.Botones[5] = Boton5;
            plantillaTemp.Botones[6] = Boton6;
            plantillaTemp.Botones[7] = Boton7;
            plantillaTemp.Botones[8] = Boton8;
            plantillaTemp.Botones[9] = Boton9;
            plantillaTemp.Botones[10] = Boton10;
            plantillaTemp.Botones[11] = Boton11;
            plantillaTemp.Botones[12] = Boton12;
            plantillaTemp.Botones[13] = Boton13;
            plantillaTemp.Botones[14] = Boton14;
            return plantillaTemp;
        }

        private void GetBmpMando(Graphics gMando, RectangleF rect, SizeF sizeCelda, float margenX, float margenY, float margenCeldas)
        {
            // The pen is about a thousandth of an inch wide and inset. Taking its width off the
            // outline keeps the right and bottom edges inside `rect`.
            using (Pen penStroke = new Pen(Color.Black, .001f) { Alignment = System.Drawing.Drawing2D.PenAlignment.Inset })
                gMando.DrawRectangle(penStroke, rect.X, rect.Y, rect.Width - penStroke.Width, rect.Height - penStroke.Width);

            // The cells are drawn from the fields directly. Row r starts at y = 0.315 + r * 0.689,
            // so the fifth row starts at 3.071 and ends at 3.662, inside the 4.134 height.
            _boton00.GetImagen(gMando, new RectangleF(margenX, margenY, sizeCelda.Width, sizeCelda.Height));
            _boton01.GetImagen(gMando, new RectangleF(margenX + sizeCelda.Width + margenCeldas, margenY, sizeCelda.Width, sizeCelda.Height));
            _boton02.GetImagen(gMando, new RectangleF(margenX + (sizeCelda.Width * 2) + (margenCeldas * 2), margenY, sizeCelda.Width, sizeCelda.Height));

            _boton03.GetImagen(gMando, new RectangleF(margenX, margenY + sizeCelda.Height + margenCeldas, sizeCelda.Width, sizeCelda.Height));
            _boton04.GetImagen(gMando, new RectangleF(margenX + sizeCelda.Width + margenCeldas, margenY + sizeCelda.Height + margenCeldas, sizeCelda.Width, sizeCelda.Height));
            _boton05.GetImagen(gMando, new RectangleF(margenX + (sizeCelda.Width * 2) + (margenCeldas * 2), margenY + sizeCelda.Height + margenCeldas, sizeCelda.Width, sizeCelda.Height));

            _boton06.GetImagen(gMando, new RectangleF(margenX, margenY + 2 * sizeCelda.Height + 2 * margenCeldas, sizeCelda.Width, sizeCelda.Height));
            _boton07.GetImagen(gMando, new RectangleF(margenX + sizeCelda.Width + margenCeldas, margenY + 2 * sizeCelda.Height + 2 * margenCeldas, sizeCelda.Width, sizeCelda.Height));
            _boton08.GetImagen(gMando, new RectangleF(margenX + (sizeCelda.Width * 2) + (margenCeldas * 2), margenY + sizeCelda.Height * 2 + margenCeldas * 2, sizeCelda.Width, sizeCelda.Height));

            _boton09.GetImagen(gMando, new RectangleF(margenX, margenY + 3 * sizeCelda.Height + 3 * margenCeldas, sizeCelda.Width, sizeCelda.Height));
            _boton10.GetImagen(gMando, new RectangleF(margenX + sizeCelda.Width + margenCeldas, margenY + 3 * sizeCelda.Height + 3 * margenCeldas, sizeCelda.Width, sizeCelda.Height));
            _boton11.GetImagen(gMando, new RectangleF(margenX + (sizeCelda.Width * 2) + (margenCeldas * 2), margenY + sizeCelda.Height * 3 + margenCeldas * 3, sizeCelda.Width, sizeCelda.Height));

            _boton12.GetImagen(gMando, new RectangleF(margenX, margenY + 4 * sizeCelda.Height + 4 * margenCeldas, sizeCelda.Width, sizeCelda.Height));
            _boton13.GetImagen(gMando, new RectangleF(margenX + sizeCelda.Width + margenCeldas, margenY + 4 * sizeCelda.Height + 4 * margenCeldas, sizeCelda.Width, sizeCelda.Height));
            _boton14.GetImagen(gMando, new RectangleF(margenX + (sizeCelda.Width * 2) + (margenCeldas * 2), margenY + sizeCelda.Height * 4 + margenCeldas * 4, sizeCelda.Width, sizeCelda.Height));
        }

        /// <summary>
        /// Each cell is replaced by a copy with the new count and assigned through its setter, so
        /// all fifteen on-screen buttons are redrawn.
        /// </summary>
        private void UpdateNumEscenas(int num)
        {
            Boton0 = ConEscenas(Boton0, num);
            Boton1 = ConEscenas(Boton1, num);
            Boton2 = ConEscenas(Boton2, num);
            Boton3 = ConEscenas(Boton3, num);
            Boton4 = ConEscenas(Boton4, num);
            Boton5 = ConEscenas(Boton5, num);
            Boton6 = ConEscenas(Boton6, num);
            Boton7 = ConEscenas(Boton7, num);
            Boton8 = ConEscenas(Boton8, num);
            Boton9 = ConEscenas(Boton9, num);
            Boton10 = ConEscenas(Boton10, num);
            Boton11 = ConEscenas(Boton11, num);
            Boton12 = ConEscenas(Boton12, num);
            Boton13 = ConEscenas(Boton13, num);
            Boton14 = ConEscenas(Boton14, num);
        }

        /// <summary>
        /// Copies the colours and the scene arrays by reference into a new `Boton` with the given
        /// scene count. Any `Boton` fields not listed here go back to their defaults.
        /// </summary>
        private static Boton ConEscenas(Boton b, int num)
        {
            return new Boton() { NumEscenas = num, Tipo = b.Tipo, ColorR = b.ColorR, ColorG = b.ColorG, ColorB = b.ColorB, ColorFondoR = b.ColorFondoR, ColorFondoG = b.ColorFondoG, ColorFondoB = b.ColorFondoB, ImgEscena = b.ImgEscena, TxtEscena = b.TxtEscena };
        }

        /// <summary>
        /// Attached only to the fifteen cell buttons, so the cast always matches. While the pointer
        /// is over a cell, it is outlined in a fixed colour.
        /// </summary>
        private void btn_MouseEnter(object sender, EventArgs e)
        {
            ((ButtonBorder)sender).ShowBorder = true;
            ((ButtonBorder)sender).ColorBorder = Color.FromArgb(1, 149, 195);
        }

        /// <summary>
        /// Hides the outline again; the colour set on entry remains for the next time the pointer
        /// enters.
        /// </summary>
        private void btn_MouseLeave(object sender, EventArgs e)
        {
            ((ButtonBorder)sender).ShowBorder = false;
        }
    }
}
