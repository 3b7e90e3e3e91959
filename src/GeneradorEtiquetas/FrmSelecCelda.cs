/*
 * Edits one Boton in a modal dialog. pbBoton shows the Boton rendered at its client size, and
 * pointer positions map to scenes through pbCellRectangle regions chosen by the scene count. A
 * click selects a scene, after which the text, image and color controls write into the Boton's
 * per-scene arrays at that scene number. Each change re-renders through ActualizaBoton. pnlEscenas
 * supplies the scene count, and closing clears the edit and hover markers.
 */
using GeneradorEtiquetas.GUI;
using GeneradorEtiquetas.mod;
using GeneradorEtiquetas.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Reflection;

namespace GeneradorEtiquetas
{
	public class FrmSelecCelda : Form
	{
		/// <summary>
		/// Hit regions sized to pbBoton: rectangles for 1, 2 and 4 scenes, polygons for 3.
		/// </summary>
		private CellRectangle pbCellRectangle;

		private System.ComponentModel.IContainer components;
		private Button btnAceptar;
		private Button btnCancelar;
		private PictureBox pbBoton;
		private PictureBox pbMando;
		private panelSelecEscena pnlEscenas;
		private ImageList imgIndicadores;
		private Label lblInfo;
		private Label lblOpcionesImagen;
		private Button btnImgPredef;
		private Button btnImgBuscar;
		private Button btnImgNo;
		private ButtonColor btnColorForeground;
		private Label lblOpcionesTexto;
		private Label lblOpcionesColor;
		private TextBox tbTexto;
		private ButtonColor btnColorBackground;
		private Label lblEscena;

		private Boton _boton = new Boton();

		/// <summary>
		/// Setting renders into pbBoton, so it must follow InitializeComponent.
		/// </summary>
		public Boton Boton
		{
			get
			{
				return this._boton;
			}
			set
			{
				this._boton = value;
				pbBoton.Image = _boton.GetImagen(pbBoton.ClientSize);
			}
		}

		private int _numEscenas;

		/// <summary>
		/// Pushes the count into the Boton, clears every layout slot's selection, disables editing
		/// and re-renders, so no selection survives a layout change.
		/// </summary>
		private int NumEscenas
		{
			get
			{
				return this._numEscenas;
			}
			set
			{
				this._numEscenas = value;
				Boton.NumEscenas = this._numEscenas;
				for (int i = 0; i < 4; i++)
				{
					this.QuitaSeleccionEscenas(i);
				}
				this.ActualizaBoton();

			}
		}

		/// <summary>
		/// Controls must exist before pbBoton's size and the render are used; the panel handler is
		/// attached only after NumEscenas is set.
		/// </summary>
		public FrmSelecCelda(Boton b, int fila, int col)
		{
			InitializeComponent();
			pbCellRectangle = new CellRectangle(0, 0, pbBoton.Width, pbBoton.Height);
			InicializaMarcador(fila, col);
			Boton = b;
			NumEscenas = b.NumEscenas;
			this.pnlEscenas.UpdateNumEscenas += new changedNumEscenasHandler(pnlEscenas_UpdateNumEscenas);
		}

		/// <summary>
		/// Replaces the panel's designer count of 3 with the Boton's.
		/// </summary>
		private void FrmSelecCelda_Load(object sender, EventArgs e)
		{
			if(_boton != null)
			{
				pnlEscenas.NumEscenas = _boton.NumEscenas;
			}
		}

		/// <summary>
		/// The designer gives this button DialogResult.Cancel; OK is set here after a final render.
		/// </summary>
		private void btnAceptar_Click(object sender, EventArgs e)
		{
			this.ActualizaBoton();
			this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Detaching while applying keeps an UpdateNumEscenas raised during the change from
		/// re-entering; a count equal to the Boton's is ignored.
		/// </summary>
		private void pnlEscenas_UpdateNumEscenas(int num)
		{
			this.pnlEscenas.UpdateNumEscenas -= new changedNumEscenasHandler(pnlEscenas_UpdateNumEscenas);
			if(num != Boton.NumEscenas) NumEscenas = this.pnlEscenas.NumEscenas;
			this.pnlEscenas.UpdateNumEscenas += new changedNumEscenasHandler(pnlEscenas_UpdateNumEscenas);
		}

		private void pbBoton_MouseUp(object sender, MouseEventArgs e)
		{
			// Arguments are the layout slot (scene count minus one) and the scene under the
			// pointer; a release outside every region does nothing.
			if (Boton.NumEscenas == 1)
			{
				if (this.pbCellRectangle.Rectangle_0.Contains(e.Location)) this.ActualizaEscenaBajoEdicion(0, 0);
			}
			else if (Boton.NumEscenas == 2)
			{
				if (this.pbCellRectangle.Rectangle_1_0.Contains(e.Location)) this.ActualizaEscenaBajoEdicion(1, 0);
				else if (this.pbCellRectangle.Rectangle_1_1.Contains(e.Location)) this.ActualizaEscenaBajoEdicion(1, 1);
			}
			if (Boton.NumEscenas == 3)
			{
				if (FrmSelecCelda.IsInPolygon(this.pbCellRectangle.Poligono_2_0, e.Location)) this.ActualizaEscenaBajoEdicion(2, 0);
				else if (FrmSelecCelda.IsInPolygon(this.pbCellRectangle.Poligono_2_1, e.Location)) this.ActualizaEscenaBajoEdicion(2, 1);
				else if (FrmSelecCelda.IsInPolygon(this.pbCellRectangle.Poligono_2_2, e.Location)) this.ActualizaEscenaBajoEdicion(2, 2);
			}
			else if (Boton.NumEscenas == 4)
			{
				if (this.pbCellRectangle.Rectangle_3_0.Contains(e.Location)) this.ActualizaEscenaBajoEdicion(3, 0);
				else if (this.pbCellRectangle.Rectangle_3_1.Contains(e.Location)) this.ActualizaEscenaBajoEdicion(3, 1);
				else if (this.pbCellRectangle.Rectangle_3_2.Contains(e.Location)) this.ActualizaEscenaBajoEdicion(3, 2);
				else if (this.pbCellRectangle.Rectangle_3_3.Contains(e.Location)) this.ActualizaEscenaBajoEdicion(3, 3);
			}
		}

		private void pbBoton_MouseMove(object sender, MouseEventArgs e)
		{
			// Same mapping as pbBoton_MouseUp, but only the hover marker is set; leaving all
			// regions keeps the last marker until MouseLeave.
			if (Boton.NumEscenas == 1)
			{
				if (this.pbCellRectangle.Rectangle_0.Contains(e.Location)) this.ActualizaRatonSobreBoton(0, 0);
			}
			else if (Boton.NumEscenas == 2)
			{
				if (this.pbCellRectangle.Rectangle_1_0.Contains(e.Location)) this.ActualizaRatonSobreBoton(1, 0);
				else if (this.pbCellRectangle.Rectangle_1_1.Contains(e.Location)) this.ActualizaRatonSobreBoton(1, 1);
			}
			if (Boton.NumEscenas == 3)
			{
				if (FrmSelecCelda.IsInPolygon(this.pbCellRectangle.Poligono_2_0, e.Location)) this.ActualizaRatonSobreBoton(2, 0);
				else if (FrmSelecCelda.IsInPolygon(this.pbCellRectangle.Poligono_2_1, e.Location)) this.ActualizaRatonSobreBoton(2, 1);
				else if (FrmSelecCelda.IsInPolygon(this.pbCellRectangle.Poligono_2_2, e.Location)) this.ActualizaRatonSobreBoton(2, 2);
			}
			else if (Boton.NumEscenas == 4)
			{
				if (this.pbCellRectangle.Rectangle_3_0.Contains(e.Location)) this.ActualizaRatonSobreBoton(3, 0);
				else if (this.pbCellRectangle.Rectangle_3_1.Contains(e.Location)) this.ActualizaRatonSobreBoton(3, 1);
				else if (this.pbCellRectangle.Rectangle_3_2.Contains(e.Location)) this.ActualizaRatonSobreBoton(3, 2);
				else if (this.pbCellRectangle.Rectangle_3_3.Contains(e.Location)) this.ActualizaRatonSobreBoton(3, 3);
			}
		}

		/// <summary>
		/// Clears the hover marker in all four slots.
		/// </summary>
		private void pbBoton_MouseLeave(object sender, EventArgs e)
		{
			for (int i = 0; i < 4; i++)
			{
				Boton.RatonSobreBoton[i] = -1;
			}
			this.ActualizaBoton();
		}

		/// <summary>
		/// The Boton is the caller's object, so its markers are reset before the dialog closes.
		/// </summary>
		private void FrmSelecCelda_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (Boton != null)
			{
				for (int i = 0; i < 4; i++)
				{
					Boton.EscenaBajoEdicion[i] = -1;
					Boton.RatonSobreBoton[i] = -1;
				}

			}
		}

		/// <summary>
		/// Stores the text at the selected scene number; with none selected it stays only in the
		/// box. The caret is returned to the end.
		/// </summary>
		private void tbTexto_TextChanged(object sender, EventArgs e)
		{
			this.tbTexto.TextChanged -= new EventHandler(tbTexto_TextChanged);
			int index = this.GetIndexEscenaEdicion();
			if (index != -1)
			{
				this.Boton.TxtEscena[index] = this.tbTexto.Text;
				this.ActualizaBoton();
			}
			this.tbTexto.SelectionStart = this.tbTexto.Text.Length;
			this.tbTexto.TextChanged += new EventHandler(tbTexto_TextChanged);
		}

		/// <summary>
		/// A cancelled picker changes nothing; the picker is disposed either way.
		/// </summary>
		private void btnImgPredef_Click(object sender, EventArgs e)
		{
			int index = this.GetIndexEscenaEdicion();
			if (index != -1)
			{
				FrmSelecIcono frmSelecIcono = new FrmSelecIcono();
				if (frmSelecIcono.ShowDialog() == DialogResult.OK)
				{
					this.Boton.Tipo[index] = Boton.TipoEscena.icono;
					this.Boton.ImgEscena[index] = frmSelecIcono.IconSelected;
					this.ActualizaBoton();
				}
				frmSelecIcono.Dispose();
			}
		}

		private void btnImgBuscar_Click(object sender, EventArgs e)
		{
			int index = this.GetIndexEscenaEdicion();
			if (index != -1)
			{
				OpenFileDialog openFileDialog = new OpenFileDialog()
				{
					Filter = Resources.DialogFilterArchivosImagen + " |*.jpg;*.jpeg;*.gif;*.png;*.bmp",
					InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures),
					Title = Resources.DialogTitleSeleccionaImagen
				};
				if (openFileDialog.ShowDialog() == DialogResult.OK)
				{
					this.Boton.Tipo[index] = Boton.TipoEscena.imagen;
					this.Boton.ImgEscena[index] = openFileDialog.FileName;
					this.ActualizaBoton();
				}
			}
		}

		/// <summary>
		/// Reverts the scene to plain text.
		/// </summary>
		private void btnImgNo_Click(object sender, EventArgs e)
		{
			int index = this.GetIndexEscenaEdicion();
			if (index != -1)
			{
				this.Boton.Tipo[index] = Boton.TipoEscena.texto;
				this.Boton.ImgEscena[index] = string.Empty;
				this.ActualizaBoton();
			}
		}

		/// <summary>
		/// Opens on the scene's current color; on OK only R, G and B are kept, dropping alpha, and
		/// the swatch follows.
		/// </summary>
		private void btnColorForeground_Click(object sender, EventArgs e)
		{
			int index = this.GetIndexEscenaEdicion();
			if (index != -1)
			{
				Color color = Color.FromArgb(this.Boton.ColorR[index], this.Boton.ColorG[index], this.Boton.ColorB[index]);
				ColorDialog colorDialog = new ColorDialog()
				{
					AllowFullOpen = false,
					Color = color
				};
				if (colorDialog.ShowDialog() == DialogResult.OK)
				{
					this.Boton.ColorR[index] = colorDialog.Color.R;
					this.Boton.ColorG[index] = colorDialog.Color.G;
					this.Boton.ColorB[index] = colorDialog.Color.B;
					this.btnColorForeground.TheColor = colorDialog.Color;
					this.ActualizaBoton();
				}
			}
		}

		private void btnColorBackground_Click(object sender, EventArgs e)
		{
			int index = this.GetIndexEscenaEdicion();
			if (index != -1)
			{
				Color color = Color.FromArgb(this.Boton.ColorFondoR[index], this.Boton.ColorFondoG[index], this.Boton.ColorFondoB[index]);
				ColorDialog colorDialog = new ColorDialog()
				{
					AllowFullOpen = false,
					Color = color
				};
				if (colorDialog.ShowDialog() == DialogResult.OK)
				{
					this.Boton.ColorFondoR[index] = colorDialog.Color.R;
					this.Boton.ColorFondoG[index] = colorDialog.Color.G;
					this.Boton.ColorFondoB[index] = colorDialog.Color.B;
					this.btnColorBackground.TheColor = colorDialog.Color;
					this.ActualizaBoton();
				}
			}
		}

		/// <summary>
		/// Disposing the old image only after assigning the new one keeps pbBoton from holding a
		/// disposed bitmap.
		/// </summary>
		private void ActualizaBoton()
		{
			Image anterior = pbBoton.Image;
			pbBoton.Image = Boton.GetImagen(pbBoton.ClientSize);
			if (anterior != null) anterior.Dispose();
		}

		private void InicializaMarcador(int fila, int col)
		{
			// The name joins row and column digits: row 1, column 2 gives
			// GeneradorEtiquetas.img.o12.png; a missing resource leaves pbMando as it was.
			Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("GeneradorEtiquetas.img.o" + fila + col + ".png");
			if (stream != null)
			{
				pbMando.Image = new System.Drawing.Bitmap(stream);
			}
		}

		/// <summary>
		/// Even-odd ray test: each edge straddling the point's Y toggles the result when it crosses
		/// that Y left of the point. The straddle test rules out horizontal edges, so the divisor
		/// is never zero. Square (0,0),(10,0),(10,10),(0,10), point (5,5): only the left edge
		/// crosses, at X 0, so the result is true.
		/// </summary>
		public static bool IsInPolygon(PointF[] polygon, Point testPoint)
		{
			bool result = false;
			int j = polygon.Length - 1;
			for (int i = 0; i < polygon.Length; i++)
			{
				if (((polygon[i].Y < testPoint.Y && polygon[j].Y >= testPoint.Y) ||
					(polygon[j].Y < testPoint.Y && polygon[i].Y >= testPoint.Y)) &&
					( polygon[i].X + ( testPoint.Y - polygon[i].Y ) / 
					( polygon[j].Y - polygon[i].Y ) * ( polygon[j].X - polygon[i].X ) < testPoint.X))
				{
					result = !result;
				}
				j = i;
			}
			return result;
		}

		/// <summary>
		/// Re-renders only when the marker changes, so moves within one region do not redraw.
		/// </summary>
		private void ActualizaRatonSobreBoton(int indice, int valor)
		{
			if (Boton.RatonSobreBoton[indice] != valor)
			{
				System.Console.WriteLine("RatonSobreBoton");
				Boton.RatonSobreBoton[indice] = valor;
				this.ActualizaBoton();
			}
		}

		/// <summary>
		/// Clicking the already selected scene deselects it. Otherwise the other slots are cleared,
		/// so GetIndexEscenaEdicion sees only this one, and the controls load the scene's values.
		/// With three scenes a click in Poligono_2_1 gives slot 2, scene 1, shown one-based as
		/// scene 2.
		/// </summary>
		private void ActualizaEscenaBajoEdicion(int indice, int valor)
		{
			if (Boton.EscenaBajoEdicion[indice] != valor)
			{
				Boton.EscenaBajoEdicion[indice] = valor;
				// Detached so loading the text does not write it back.
				this.tbTexto.TextChanged -= new EventHandler(tbTexto_TextChanged);
				this.tbTexto.Text = Boton.TxtEscena[valor];
				this.tbTexto.TextChanged += new EventHandler(tbTexto_TextChanged);

				btnColorBackground.TheColor = Color.FromArgb(Boton.ColorFondoR[valor], Boton.ColorFondoG[valor], Boton.ColorFondoB[valor]);
				btnColorForeground.TheColor = Color.FromArgb(Boton.ColorR[valor], Boton.ColorG[valor], Boton.ColorB[valor]);
				for (int i = 0; i < 4; i++)
				{
					if (i != indice) Boton.EscenaBajoEdicion[i] = -1;
				}
				lblEscena.Text = string.Format(Resources.EscenaActual, valor+1);
				this.EnableEscenaFeatures(true);
			}
			else this.QuitaSeleccionEscenas(indice);
			this.ActualizaBoton();
		}

		/// <summary>
		/// Clears just this slot and disables editing; the NumEscenas setter calls it for each of
		/// the four.
		/// </summary>
		private void QuitaSeleccionEscenas(int indice)
		{
			Boton.EscenaBajoEdicion[indice] = -1;
			this.EnableEscenaFeatures(false);
		}

		private void EnableEscenaFeatures(bool enable)
		{
			this.btnImgPredef.Enabled = this.tbTexto.Enabled = this.btnImgNo.Enabled = this.btnImgBuscar.Enabled = this.btnColorForeground.Enabled
				= this.btnColorBackground.Enabled = this.lblOpcionesTexto.Enabled = this.lblOpcionesColor.Enabled = this.lblOpcionesImagen.Enabled = this.lblEscena.Enabled = enable;
		}

		/// <summary>
		/// Returns the scene number, not the slot, from the first slot that is not -1, or -1 when
		/// nothing is selected.
		/// </summary>
		private int GetIndexEscenaEdicion()
		{
			for (int indice = 0; indice < 4; indice++)
			{
				if (Boton.EscenaBajoEdicion[indice] != -1) return Boton.EscenaBajoEdicion[indice];
			}
			return -1;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout and texts come from resources through ApplyResources; btnCancelar is the
		/// CancelButton, so Escape closes with Cancel.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSelecCelda));
			this.btnAceptar = new Button();
			this.btnCancelar = new Button();
			this.imgIndicadores = new ImageList(this.components);
			this.pbBoton = new PictureBox();
			this.pbMando = new PictureBox();
			this.lblInfo = new Label();
			this.lblOpcionesImagen = new Label();
			this.btnImgPredef = new Button();
			this.btnImgBuscar = new Button();
			this.btnImgNo = new Button();
			this.lblOpcionesTexto = new Label();
			this.lblOpcionesColor = new Label();
			this.tbTexto = new TextBox();
			this.lblEscena = new Label();
			this.btnColorBackground = new ButtonColor();
			this.btnColorForeground = new ButtonColor();
			this.pnlEscenas = new panelSelecEscena();
			((System.ComponentModel.ISupportInitialize)(this.pbBoton)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbMando)).BeginInit();
			this.SuspendLayout();
			// 
			// btnAceptar
			// 
			resources.ApplyResources(this.btnAceptar, "btnAceptar");
			this.btnAceptar.DialogResult = DialogResult.Cancel;
			this.btnAceptar.Name = "btnAceptar";
			this.btnAceptar.UseVisualStyleBackColor = true;
			this.btnAceptar.Click += new EventHandler(this.btnAceptar_Click);
			// 
			// btnCancelar
			// 
			resources.ApplyResources(this.btnCancelar, "btnCancelar");
			this.btnCancelar.DialogResult = DialogResult.Cancel;
			this.btnCancelar.Name = "btnCancelar";
			this.btnCancelar.UseVisualStyleBackColor = true;
			// 
			// imgIndicadores
			// 
			this.imgIndicadores.ColorDepth = ColorDepth.Depth8Bit;
			resources.ApplyResources(this.imgIndicadores, "imgIndicadores");
			this.imgIndicadores.TransparentColor = Color.Transparent;
			// 
			// pbBoton
			// 
			this.pbBoton.BorderStyle = BorderStyle.FixedSingle;
			resources.ApplyResources(this.pbBoton, "pbBoton");
			this.pbBoton.Name = "pbBoton";
			this.pbBoton.TabStop = false;
			this.pbBoton.MouseLeave += new EventHandler(this.pbBoton_MouseLeave);
			this.pbBoton.MouseMove += new MouseEventHandler(this.pbBoton_MouseMove);
			this.pbBoton.MouseUp += new MouseEventHandler(this.pbBoton_MouseUp);
			// 
			// pbMando
			// 
			resources.ApplyResources(this.pbMando, "pbMando");
			this.pbMando.Name = "pbMando";
			this.pbMando.TabStop = false;
			// 
			// lblInfo
			// 
			resources.ApplyResources(this.lblInfo, "lblInfo");
			this.lblInfo.Name = "lblInfo";
			// 
			// lblOpcionesImagen
			// 
			resources.ApplyResources(this.lblOpcionesImagen, "lblOpcionesImagen");
			this.lblOpcionesImagen.BackColor = SystemColors.ControlDark;
			this.lblOpcionesImagen.ForeColor = SystemColors.ControlLightLight;
			this.lblOpcionesImagen.Name = "lblOpcionesImagen";
			// 
			// btnImgPredef
			// 
			resources.ApplyResources(this.btnImgPredef, "btnImgPredef");
			this.btnImgPredef.Image = Resources.selec_icono;
			this.btnImgPredef.Name = "btnImgPredef";
			this.btnImgPredef.UseVisualStyleBackColor = true;
			this.btnImgPredef.Click += new EventHandler(this.btnImgPredef_Click);
			// 
			// btnImgBuscar
			// 
			resources.ApplyResources(this.btnImgBuscar, "btnImgBuscar");
			this.btnImgBuscar.Image = Resources.selec_folder;
			this.btnImgBuscar.Name = "btnImgBuscar";
			this.btnImgBuscar.UseVisualStyleBackColor = true;
			this.btnImgBuscar.Click += new EventHandler(this.btnImgBuscar_Click);
			// 
			// btnImgNo
			// 
			resources.ApplyResources(this.btnImgNo, "btnImgNo");
			this.btnImgNo.Image = Resources.selec_papelera;
			this.btnImgNo.Name = "btnImgNo";
			this.btnImgNo.UseVisualStyleBackColor = true;
			this.btnImgNo.Click += new EventHandler(this.btnImgNo_Click);
			// 
			// lblOpcionesTexto
			// 
			resources.ApplyResources(this.lblOpcionesTexto, "lblOpcionesTexto");
			this.lblOpcionesTexto.BackColor = SystemColors.ControlDark;
			this.lblOpcionesTexto.ForeColor = SystemColors.ControlLightLight;
			this.lblOpcionesTexto.Name = "lblOpcionesTexto";
			// 
			// lblOpcionesColor
			// 
			resources.ApplyResources(this.lblOpcionesColor, "lblOpcionesColor");
			this.lblOpcionesColor.BackColor = SystemColors.ControlDark;
			this.lblOpcionesColor.ForeColor = SystemColors.ControlLightLight;
			this.lblOpcionesColor.Name = "lblOpcionesColor";
			// 
			// tbTexto
			// 
			resources.ApplyResources(this.tbTexto, "tbTexto");
			this.tbTexto.Name = "tbTexto";
			this.tbTexto.TextChanged += new EventHandler(this.tbTexto_TextChanged);
			// 
			// lblEscena
			// 
			resources.ApplyResources(this.lblEscena, "lblEscena");
			this.lblEscena.BackColor = SystemColors.ControlDark;
			this.lblEscena.ForeColor = SystemColors.ControlLightLight;
			this.lblEscena.Name = "lblEscena";
			// 
			// btnColorBackground
			// 
			resources.ApplyResources(this.btnColorBackground, "btnColorBackground");
			this.btnColorBackground.Image = Resources.color_fondo;
			this.btnColorBackground.Name = "btnColorBackground";
			this.btnColorBackground.UseVisualStyleBackColor = true;
			this.btnColorBackground.Click += new EventHandler(this.btnColorBackground_Click);
			// 
			// btnColorForeground
			// 
			resources.ApplyResources(this.btnColorForeground, "btnColorForeground");
			this.btnColorForeground.Image = Resources.color_ppal;
			this.btnColorForeground.Name = "btnColorForeground";
			this.btnColorForeground.UseVisualStyleBackColor = true;
			this.btnColorForeground.Click += new EventHandler(this.btnColorForeground_Click);
			// 
			// pnlEscenas
			// 
			resources.ApplyResources(this.pnlEscenas, "pnlEscenas");
			this.pnlEscenas.Name = "pnlEscenas";
			this.pnlEscenas.NumEscenas = 3;
			// 
			// FrmSelecCelda
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.btnCancelar;
			this.Controls.Add(this.lblEscena);
			this.Controls.Add(this.tbTexto);
			this.Controls.Add(this.lblOpcionesColor);
			this.Controls.Add(this.btnColorBackground);
			this.Controls.Add(this.btnColorForeground);
			this.Controls.Add(this.lblOpcionesTexto);
			this.Controls.Add(this.btnImgNo);
			this.Controls.Add(this.btnImgBuscar);
			this.Controls.Add(this.btnImgPredef);
			this.Controls.Add(this.lblOpcionesImagen);
			this.Controls.Add(this.lblInfo);
			this.Controls.Add(this.pnlEscenas);
			this.Controls.Add(this.pbBoton);
			this.Controls.Add(this.pbMando);
			this.Controls.Add(this.btnAceptar);
			this.Controls.Add(this.btnCancelar);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmSelecCelda";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Load += new EventHandler(this.FrmSelecCelda_Load);
			this.FormClosing += new FormClosingEventHandler(this.FrmSelecCelda_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.pbBoton)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbMando)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
