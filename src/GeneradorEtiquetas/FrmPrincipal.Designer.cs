namespace GeneradorEtiquetas
{
    partial class FrmPrincipal
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPrincipal));
            this.menu = new System.Windows.Forms.MenuStrip();
            this.archivoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nuevoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.abrirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.guardarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importarPlantillaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportarPlantillaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.presentaciónPreliminarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imprimirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imprimirNormalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imprimirTransparenteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.exportarComoImagenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.opcionesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.salirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.escenasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unaEscenaParaTodosLosBotonesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dosEscenasParaTodosLosBotonesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tresEscenasParaTodosLosBotonesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cuatroEscenasParaTodosLosBotonesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.acercadeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printDocument = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
            this.printDialog = new System.Windows.Forms.PrintDialog();
            this.pnlPreview = new System.Windows.Forms.Panel();
            this.lblNombre = new System.Windows.Forms.Label();
            this.pnlPlantilla = new System.Windows.Forms.Panel();
            this.btn14 = new GeneradorEtiquetas.GUI.ButtonBorder();
            this.btn13 = new GeneradorEtiquetas.GUI.ButtonBorder();
            this.btn12 = new GeneradorEtiquetas.GUI.ButtonBorder();
            this.btn11 = new GeneradorEtiquetas.GUI.ButtonBorder();
            this.btn10 = new GeneradorEtiquetas.GUI.ButtonBorder();
            this.btn09 = new GeneradorEtiquetas.GUI.ButtonBorder();
            this.btn08 = new GeneradorEtiquetas.GUI.ButtonBorder();
            this.btn07 = new GeneradorEtiquetas.GUI.ButtonBorder();
            this.btn06 = new GeneradorEtiquetas.GUI.ButtonBorder();
            this.btn05 = new GeneradorEtiquetas.GUI.ButtonBorder();
            this.btn04 = new GeneradorEtiquetas.GUI.ButtonBorder();
            this.btn03 = new GeneradorEtiquetas.GUI.ButtonBorder();
            this.btn02 = new GeneradorEtiquetas.GUI.ButtonBorder();
            this.btn01 = new GeneradorEtiquetas.GUI.ButtonBorder();
            this.btn00 = new GeneradorEtiquetas.GUI.ButtonBorder();
            this.pbMando = new System.Windows.Forms.PictureBox();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsslVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssbUpdate = new System.Windows.Forms.ToolStripSplitButton();
            this.menu.SuspendLayout();
            this.pnlPreview.SuspendLayout();
            this.pnlPlantilla.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMando)).BeginInit();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menu
            // 
            resources.ApplyResources(this.menu, "menu");
            this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.archivoToolStripMenuItem,
            this.escenasToolStripMenuItem,
            this.acercadeToolStripMenuItem});
            this.menu.Name = "menu";
            // 
            // archivoToolStripMenuItem
            // 
            this.archivoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nuevoToolStripMenuItem,
            this.abrirToolStripMenuItem,
            this.guardarToolStripMenuItem,
            this.importarPlantillaToolStripMenuItem,
            this.exportarPlantillaToolStripMenuItem,
            this.toolStripSeparator3,
            this.presentaciónPreliminarToolStripMenuItem,
            this.imprimirToolStripMenuItem,
            this.toolStripSeparator2,
            this.exportarComoImagenToolStripMenuItem,
            this.toolStripSeparator1,
            this.opcionesToolStripMenuItem,
            this.toolStripSeparator4,
            this.salirToolStripMenuItem});
            this.archivoToolStripMenuItem.Name = "archivoToolStripMenuItem";
            resources.ApplyResources(this.archivoToolStripMenuItem, "archivoToolStripMenuItem");
            // 
            // nuevoToolStripMenuItem
            // 
            this.nuevoToolStripMenuItem.Name = "nuevoToolStripMenuItem";
            resources.ApplyResources(this.nuevoToolStripMenuItem, "nuevoToolStripMenuItem");
            this.nuevoToolStripMenuItem.Click += new System.EventHandler(this.nuevoToolStripMenuItem_Click);
            // 
            // abrirToolStripMenuItem
            // 
            this.abrirToolStripMenuItem.Name = "abrirToolStripMenuItem";
            resources.ApplyResources(this.abrirToolStripMenuItem, "abrirToolStripMenuItem");
            this.abrirToolStripMenuItem.Click += new System.EventHandler(this.abrirToolStripMenuItem_Click);
            // 
            // guardarToolStripMenuItem
            // 
            this.guardarToolStripMenuItem.Name = "guardarToolStripMenuItem";
            resources.ApplyResources(this.guardarToolStripMenuItem, "guardarToolStripMenuItem");
            this.guardarToolStripMenuItem.Click += new System.EventHandler(this.guardarToolStripMenuItem_Click);
            // 
            // importarPlantillaToolStripMenuItem
            // 
            this.importarPlantillaToolStripMenuItem.Name = "importarPlantillaToolStripMenuItem";
            resources.ApplyResources(this.importarPlantillaToolStripMenuItem, "importarPlantillaToolStripMenuItem");
            this.importarPlantillaToolStripMenuItem.Click += new System.EventHandler(this.importarPlantillaToolStripMenuItem_Click);
            // 
            // exportarPlantillaToolStripMenuItem
            // 
            this.exportarPlantillaToolStripMenuItem.Name = "exportarPlantillaToolStripMenuItem";
            resources.ApplyResources(this.exportarPlantillaToolStripMenuItem, "exportarPlantillaToolStripMenuItem");
            this.exportarPlantillaToolStripMenuItem.Click += new System.EventHandler(this.exportarPlantillaToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // presentaciónPreliminarToolStripMenuItem
            // 
            this.presentaciónPreliminarToolStripMenuItem.Name = "presentaciónPreliminarToolStripMenuItem";
            resources.ApplyResources(this.presentaciónPreliminarToolStripMenuItem, "presentaciónPreliminarToolStripMenuItem");
            this.presentaciónPreliminarToolStripMenuItem.Click += new System.EventHandler(this.presPreliminarToolStripMenuItem_Click);
            // 
            // imprimirToolStripMenuItem
            // 
            this.imprimirToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.imprimirNormalToolStripMenuItem,
            this.imprimirTransparenteToolStripMenuItem});
            this.imprimirToolStripMenuItem.Name = "imprimirToolStripMenuItem";
            resources.ApplyResources(this.imprimirToolStripMenuItem, "imprimirToolStripMenuItem");
            // 
            // imprimirNormalToolStripMenuItem
            // 
            this.imprimirNormalToolStripMenuItem.Name = "imprimirNormalToolStripMenuItem";
            resources.ApplyResources(this.imprimirNormalToolStripMenuItem, "imprimirNormalToolStripMenuItem");
            this.imprimirNormalToolStripMenuItem.Click += new System.EventHandler(this.imprimirNormalToolStripMenuItem_Click);
            // 
            // imprimirTransparenteToolStripMenuItem
            // 
            this.imprimirTransparenteToolStripMenuItem.Name = "imprimirTransparenteToolStripMenuItem";
            resources.ApplyResources(this.imprimirTransparenteToolStripMenuItem, "imprimirTransparenteToolStripMenuItem");
            this.imprimirTransparenteToolStripMenuItem.Click += new System.EventHandler(this.imprimirTransparenteToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // exportarComoImagenToolStripMenuItem
            // 
            this.exportarComoImagenToolStripMenuItem.Name = "exportarComoImagenToolStripMenuItem";
            resources.ApplyResources(this.exportarComoImagenToolStripMenuItem, "exportarComoImagenToolStripMenuItem");
            this.exportarComoImagenToolStripMenuItem.Click += new System.EventHandler(this.exportarComoImagenToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // opcionesToolStripMenuItem
            // 
            this.opcionesToolStripMenuItem.Name = "opcionesToolStripMenuItem";
            resources.ApplyResources(this.opcionesToolStripMenuItem, "opcionesToolStripMenuItem");
            this.opcionesToolStripMenuItem.Click += new System.EventHandler(this.opcionesToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // salirToolStripMenuItem
            // 
            this.salirToolStripMenuItem.Name = "salirToolStripMenuItem";
            resources.ApplyResources(this.salirToolStripMenuItem, "salirToolStripMenuItem");
            this.salirToolStripMenuItem.Click += new System.EventHandler(this.salirToolStripMenuItem_Click);
            // 
            // escenasToolStripMenuItem
            // 
            this.escenasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.unaEscenaParaTodosLosBotonesToolStripMenuItem,
            this.dosEscenasParaTodosLosBotonesToolStripMenuItem,
            this.tresEscenasParaTodosLosBotonesToolStripMenuItem,
            this.cuatroEscenasParaTodosLosBotonesToolStripMenuItem});
            this.escenasToolStripMenuItem.Name = "escenasToolStripMenuItem";
            resources.ApplyResources(this.escenasToolStripMenuItem, "escenasToolStripMenuItem");
            // 
            // unaEscenaParaTodosLosBotonesToolStripMenuItem
            // 
            this.unaEscenaParaTodosLosBotonesToolStripMenuItem.Checked = true;
            this.unaEscenaParaTodosLosBotonesToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.unaEscenaParaTodosLosBotonesToolStripMenuItem.Name = "unaEscenaParaTodosLosBotonesToolStripMenuItem";
            resources.ApplyResources(this.unaEscenaParaTodosLosBotonesToolStripMenuItem, "unaEscenaParaTodosLosBotonesToolStripMenuItem");
            this.unaEscenaParaTodosLosBotonesToolStripMenuItem.Click += new System.EventHandler(this.unaEscenaParaTodosLosBotonesToolStripMenuItem_Click);
            // 
            // dosEscenasParaTodosLosBotonesToolStripMenuItem
            // 
            this.dosEscenasParaTodosLosBotonesToolStripMenuItem.Name = "dosEscenasParaTodosLosBotonesToolStripMenuItem";
            resources.ApplyResources(this.dosEscenasParaTodosLosBotonesToolStripMenuItem, "dosEscenasParaTodosLosBotonesToolStripMenuItem");
            this.dosEscenasParaTodosLosBotonesToolStripMenuItem.Click += new System.EventHandler(this.dosEscenasParaTodosLosBotonesToolStripMenuItem_Click);
            // 
            // tresEscenasParaTodosLosBotonesToolStripMenuItem
            // 
            this.tresEscenasParaTodosLosBotonesToolStripMenuItem.Name = "tresEscenasParaTodosLosBotonesToolStripMenuItem";
            resources.ApplyResources(this.tresEscenasParaTodosLosBotonesToolStripMenuItem, "tresEscenasParaTodosLosBotonesToolStripMenuItem");
            this.tresEscenasParaTodosLosBotonesToolStripMenuItem.Click += new System.EventHandler(this.tresEscenasParaTodosLosBotonesToolStripMenuItem_Click);
            // 
            // cuatroEscenasParaTodosLosBotonesToolStripMenuItem
            // 
            this.cuatroEscenasParaTodosLosBotonesToolStripMenuItem.Name = "cuatroEscenasParaTodosLosBotonesToolStripMenuItem";
            resources.ApplyResources(this.cuatroEscenasParaTodosLosBotonesToolStripMenuItem, "cuatroEscenasParaTodosLosBotonesToolStripMenuItem");
            this.cuatroEscenasParaTodosLosBotonesToolStripMenuItem.Click += new System.EventHandler(this.cuatroEscenasParaTodosLosBotonesToolStripMenuItem_Click);
            // 
            // acercadeToolStripMenuItem
            // 
            this.acercadeToolStripMenuItem.Name = "acercadeToolStripMenuItem";
            resources.ApplyResources(this.acercadeToolStripMenuItem, "acercadeToolStripMenuItem");
            // 
            // printPreviewDialog
            // 
            resources.ApplyResources(this.printPreviewDialog, "printPreviewDialog");
            this.printPreviewDialog.Document = this.printDocument;
            this.printPreviewDialog.MainMenuStrip = this.menu;
            this.printPreviewDialog.Name = "printPreviewDialog";
            // 
            // printDialog
            // 
            this.printDialog.Document = this.printDocument;
            this.printDialog.UseEXDialog = true;
            // 
            // pnlPreview
            // 
            this.pnlPreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPreview.Controls.Add(this.lblNombre);
            this.pnlPreview.Controls.Add(this.pnlPlantilla);
            resources.ApplyResources(this.pnlPreview, "pnlPreview");
            this.pnlPreview.Name = "pnlPreview";
            // 
            // lblNombre
            // 
            resources.ApplyResources(this.lblNombre, "lblNombre");
            this.lblNombre.Name = "lblNombre";
            // 
            // pnlPlantilla
            // 
            resources.ApplyResources(this.pnlPlantilla, "pnlPlantilla");
            this.pnlPlantilla.Controls.Add(this.btn14);
            this.pnlPlantilla.Controls.Add(this.btn13);
            this.pnlPlantilla.Controls.Add(this.btn12);
            this.pnlPlantilla.Controls.Add(this.btn11);
            this.pnlPlantilla.Controls.Add(this.btn10);
            this.pnlPlantilla.Controls.Add(this.btn09);
            this.pnlPlantilla.Controls.Add(this.btn08);
            this.pnlPlantilla.Controls.Add(this.btn07);
            this.pnlPlantilla.Controls.Add(this.btn06);
            this.pnlPlantilla.Controls.Add(this.btn05);
            this.pnlPlantilla.Controls.Add(this.btn04);
            this.pnlPlantilla.Controls.Add(this.btn03);
            this.pnlPlantilla.Controls.Add(this.btn02);
            this.pnlPlantilla.Controls.Add(this.btn01);
            this.pnlPlantilla.Controls.Add(this.btn00);
            this.pnlPlantilla.Controls.Add(this.pbMando);
            this.pnlPlantilla.Name = "pnlPlantilla";
            // 
            // btn14
            // 
            resources.ApplyResources(this.btn14, "btn14");
            this.btn14.Name = "btn14";
            this.btn14.TabStop = false;
            this.btn14.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btn14.Click += new System.EventHandler(this.btn14_Click);
            this.btn14.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            // 
            // btn13
            // 
            resources.ApplyResources(this.btn13, "btn13");
            this.btn13.Name = "btn13";
            this.btn13.TabStop = false;
            this.btn13.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btn13.Click += new System.EventHandler(this.btn13_Click);
            this.btn13.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            // 
            // btn12
            // 
            resources.ApplyResources(this.btn12, "btn12");
            this.btn12.Name = "btn12";
            this.btn12.TabStop = false;
            this.btn12.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btn12.Click += new System.EventHandler(this.btn12_Click);
            this.btn12.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            // 
            // btn11
            // 
            resources.ApplyResources(this.btn11, "btn11");
            this.btn11.Name = "btn11";
            this.btn11.TabStop = false;
            this.btn11.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btn11.Click += new System.EventHandler(this.btn11_Click);
            this.btn11.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            // 
            // btn10
            // 
            resources.ApplyResources(this.btn10, "btn10");
            this.btn10.Name = "btn10";
            this.btn10.TabStop = false;
            this.btn10.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btn10.Click += new System.EventHandler(this.btn10_Click);
            this.btn10.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            // 
            // btn09
            // 
            resources.ApplyResources(this.btn09, "btn09");
            this.btn09.Name = "btn09";
            this.btn09.TabStop = false;
            this.btn09.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btn09.Click += new System.EventHandler(this.btn09_Click);
            this.btn09.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            // 
            // btn08
            // 
            resources.ApplyResources(this.btn08, "btn08");
            this.btn08.Name = "btn08";
            this.btn08.TabStop = false;
            this.btn08.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btn08.Click += new System.EventHandler(this.btn08_Click);
            this.btn08.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            // 
            // btn07
            // 
            resources.ApplyResources(this.btn07, "btn07");
            this.btn07.Name = "btn07";
            this.btn07.TabStop = false;
            this.btn07.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btn07.Click += new System.EventHandler(this.btn07_Click);
            this.btn07.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            // 
            // btn06
            // 
            resources.ApplyResources(this.btn06, "btn06");
            this.btn06.Name = "btn06";
            this.btn06.TabStop = false;
            this.btn06.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btn06.Click += new System.EventHandler(this.btn06_Click);
            this.btn06.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            // 
            // btn05
            // 
            resources.ApplyResources(this.btn05, "btn05");
            this.btn05.Name = "btn05";
            this.btn05.TabStop = false;
            this.btn05.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btn05.Click += new System.EventHandler(this.btn05_Click);
            this.btn05.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            // 
            // btn04
            // 
            resources.ApplyResources(this.btn04, "btn04");
            this.btn04.Name = "btn04";
            this.btn04.TabStop = false;
            this.btn04.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btn04.Click += new System.EventHandler(this.btn04_Click);
            this.btn04.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            // 
            // btn03
            // 
            resources.ApplyResources(this.btn03, "btn03");
            this.btn03.Name = "btn03";
            this.btn03.TabStop = false;
            this.btn03.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btn03.Click += new System.EventHandler(this.btn03_Click);
            this.btn03.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            // 
            // btn02
            // 
            resources.ApplyResources(this.btn02, "btn02");
            this.btn02.Name = "btn02";
            this.btn02.TabStop = false;
            this.btn02.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btn02.Click += new System.EventHandler(this.btn02_Click);
            this.btn02.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            // 
            // btn01
            // 
            resources.ApplyResources(this.btn01, "btn01");
            this.btn01.Name = "btn01";
            this.btn01.TabStop = false;
            this.btn01.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btn01.Click += new System.EventHandler(this.btn01_Click);
            this.btn01.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            // 
            // btn00
            // 
            this.btn00.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btn00, "btn00");
            this.btn00.Name = "btn00";
            this.btn00.TabStop = false;
            this.btn00.UseVisualStyleBackColor = false;
            this.btn00.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btn00.Click += new System.EventHandler(this.btn00_Click);
            this.btn00.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            // 
            // pbMando
            // 
            resources.ApplyResources(this.pbMando, "pbMando");
            this.pbMando.Image = global::GeneradorEtiquetas.Properties.Resources.plantillaMando;
            this.pbMando.Name = "pbMando";
            this.pbMando.TabStop = false;
            // 
            // statusStrip
            // 
            resources.ApplyResources(this.statusStrip, "statusStrip");
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslVersion,
            this.tssbUpdate});
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.SizingGrip = false;
            // 
            // tsslVersion
            // 
            this.tsslVersion.Name = "tsslVersion";
            resources.ApplyResources(this.tsslVersion, "tsslVersion");
            this.tsslVersion.Spring = true;
            // 
            // tssbUpdate
            // 
            this.tssbUpdate.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tssbUpdate.DropDownButtonWidth = 0;
            this.tssbUpdate.Image = global::GeneradorEtiquetas.Properties.Resources.update;
            resources.ApplyResources(this.tssbUpdate, "tssbUpdate");
            this.tssbUpdate.Name = "tssbUpdate";
            this.tssbUpdate.Click += new System.EventHandler(this.tssbUpdate_Click);
            // 
            // FrmPrincipal
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.pnlPreview);
            this.Controls.Add(this.menu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menu;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPrincipal";
            this.Load += new System.EventHandler(this.FrmPrincipal_Load);
            this.menu.ResumeLayout(false);
            this.menu.PerformLayout();
            this.pnlPreview.ResumeLayout(false);
            this.pnlPlantilla.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbMando)).EndInit();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menu;
        private System.Windows.Forms.ToolStripMenuItem archivoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem presentaciónPreliminarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imprimirToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem salirToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem acercadeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem abrirToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem guardarToolStripMenuItem;
        private System.Drawing.Printing.PrintDocument printDocument;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog;
        private System.Windows.Forms.PrintDialog printDialog;
        private System.Windows.Forms.Panel pnlPreview;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.Panel pnlPlantilla;
        private GeneradorEtiquetas.GUI.ButtonBorder btn14;
        private GeneradorEtiquetas.GUI.ButtonBorder btn13;
        private GeneradorEtiquetas.GUI.ButtonBorder btn12;
        private GeneradorEtiquetas.GUI.ButtonBorder btn11;
        private GeneradorEtiquetas.GUI.ButtonBorder btn10;
        private GeneradorEtiquetas.GUI.ButtonBorder btn09;
        private GeneradorEtiquetas.GUI.ButtonBorder btn08;
        private GeneradorEtiquetas.GUI.ButtonBorder btn07;
        private GeneradorEtiquetas.GUI.ButtonBorder btn06;
        private GeneradorEtiquetas.GUI.ButtonBorder btn05;
        private GeneradorEtiquetas.GUI.ButtonBorder btn04;
        private GeneradorEtiquetas.GUI.ButtonBorder btn03;
        private GeneradorEtiquetas.GUI.ButtonBorder btn02;
        private GeneradorEtiquetas.GUI.ButtonBorder btn01;
        private GeneradorEtiquetas.GUI.ButtonBorder btn00;
        private System.Windows.Forms.PictureBox pbMando;
        private System.Windows.Forms.ToolStripMenuItem exportarComoImagenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem escenasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem unaEscenaParaTodosLosBotonesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dosEscenasParaTodosLosBotonesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tresEscenasParaTodosLosBotonesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importarPlantillaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportarPlantillaToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem nuevoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem opcionesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem imprimirNormalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imprimirTransparenteToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsslVersion;
        private System.Windows.Forms.ToolStripSplitButton tssbUpdate;
        private System.Windows.Forms.ToolStripMenuItem cuatroEscenasParaTodosLosBotonesToolStripMenuItem;
    }
}
