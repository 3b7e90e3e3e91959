using System.Reflection;
using System.Windows.Forms;

namespace GeneradorEtiquetas
{
	/// <summary>
	/// Lists by name the predefined icons, the embedded resources
	/// "GeneradorEtiquetas.img.black.r" + name + ".png", so one more PNG there is one more icon.
	/// </summary>
	public class FrmSelecIcono : FrmDialogo
	{
		private const string PREFIJO = "GeneradorEtiquetas.img.black.r";
		private const string EXTENSION = ".png";

		private readonly ListBox lbIconos = new ListBox() { Name = "lbIconos", Sorted = true };

		public string IconSelected { get; private set; }

		public FrmSelecIcono()
		{
			InitializeComponent(this.lbIconos);
			foreach (string recurso in Assembly.GetExecutingAssembly().GetManifestResourceNames())
			{
				if (recurso.StartsWith(PREFIJO) && recurso.EndsWith(EXTENSION))
					this.lbIconos.Items.Add(recurso.Substring(PREFIJO.Length, recurso.Length - PREFIJO.Length - EXTENSION.Length));
			}
		}

		/// <summary>
		/// Closes with OK only when an icon is chosen.
		/// </summary>
		protected override void Aceptar()
		{
			if (this.lbIconos.SelectedItem != null)
			{
				this.IconSelected = (string)this.lbIconos.SelectedItem;
				this.DialogResult = DialogResult.OK;
			}
		}
	}
}
