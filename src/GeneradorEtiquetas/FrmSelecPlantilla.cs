using System.IO;
using System.Windows.Forms;
using theBox;

namespace GeneradorEtiquetas
{
	/// <summary>
	/// Lists by name the templates stored in the templates folder; the one chosen becomes the
	/// template in use.
	/// </summary>
	public class FrmSelecPlantilla : FrmDialogo
	{
		private const string EXTENSION = ".xml";

		private readonly ListBox lbPlantillas = new ListBox() { Name = "lbPlantillas", Sorted = true };

		public FrmSelecPlantilla()
		{
			InitializeComponent(this.lbPlantillas);
			foreach (string fichero in Directory.GetFiles(Config.Instance.GetPlantillaDirectory(), "*" + EXTENSION))
				this.lbPlantillas.Items.Add(Path.GetFileNameWithoutExtension(fichero));
		}

		/// <summary>
		/// Closes with OK only when a template is chosen, once it is loaded.
		/// </summary>
		protected override void Aceptar()
		{
			if (this.lbPlantillas.SelectedItem != null)
			{
				Config.Instance.CargarPlantilla(this.lbPlantillas.SelectedItem + EXTENSION);
				this.DialogResult = DialogResult.OK;
			}
		}
	}
}
