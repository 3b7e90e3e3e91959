using System;
using System.Windows.Forms;
using GeneradorEtiquetas.mod;
using theBox;

namespace GeneradorEtiquetas
{
	/// <summary>
	/// Asks the name of a template, stores it in the templates folder under that name and makes it
	/// the template in use.
	/// </summary>
	public class FrmGuardaPlantilla : Form
	{
		private readonly Plantilla plantilla;

		private Label lblNombre;
		private TextBox tbNombre;
		private Button btnAceptar;
		private Button btnCancelar;

		public FrmGuardaPlantilla(Plantilla p)
		{
			InitializeComponent();
			this.plantilla = p;
			this.tbNombre.Text = p.Nombre;
		}

		/// <summary>
		/// An empty name is not accepted: the dialog stays open.
		/// </summary>
		private void btnAceptar_Click(object sender, EventArgs e)
		{
			if (String.IsNullOrWhiteSpace(this.tbNombre.Text))
				return;

			this.plantilla.Nombre = this.tbNombre.Text.Trim();
			Config.Instance.GuardarPlantilla(this.plantilla, Config.Instance.GetPlantillaDirectory());
			Config.Instance.Plantilla = this.plantilla;
			this.DialogResult = DialogResult.OK;
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGuardaPlantilla));
			this.lblNombre = new Label();
			this.tbNombre = new TextBox();
			this.btnAceptar = new Button();
			this.btnCancelar = new Button();
			this.SuspendLayout();
			// 
			// lblNombre
			// 
			resources.ApplyResources(this.lblNombre, "lblNombre");
			this.lblNombre.Name = "lblNombre";
			// 
			// tbNombre
			// 
			resources.ApplyResources(this.tbNombre, "tbNombre");
			this.tbNombre.Name = "tbNombre";
			// 
			// btnAceptar
			// 
			resources.ApplyResources(this.btnAceptar, "btnAceptar");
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
			// FrmGuardaPlantilla
			// 
			resources.ApplyResources(this, "$this");
			this.AcceptButton = this.btnAceptar;
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.btnCancelar;
			this.Controls.Add(this.lblNombre);
			this.Controls.Add(this.tbNombre);
			this.Controls.Add(this.btnAceptar);
			this.Controls.Add(this.btnCancelar);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmGuardaPlantilla";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
