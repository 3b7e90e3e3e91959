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
	public class FrmGuardaPlantilla : FrmDialogo
	{
		private readonly Plantilla plantilla;

		private readonly Label lblNombre = new Label() { Name = "lblNombre" };
		private readonly TextBox tbNombre = new TextBox() { Name = "tbNombre" };

		public FrmGuardaPlantilla(Plantilla p)
		{
			InitializeComponent(this.lblNombre, this.tbNombre);
			this.plantilla = p;
			this.tbNombre.Text = p.Nombre;
		}

		/// <summary>
		/// An empty name is not accepted: the dialog stays open.
		/// </summary>
		protected override void Aceptar()
		{
			if (String.IsNullOrWhiteSpace(this.tbNombre.Text))
				return;

			this.plantilla.Nombre = this.tbNombre.Text.Trim();
			Config.Instance.GuardarPlantilla(this.plantilla, Config.Instance.GetPlantillaDirectory());
			Config.Instance.Plantilla = this.plantilla;
			this.DialogResult = DialogResult.OK;
		}
	}
}
