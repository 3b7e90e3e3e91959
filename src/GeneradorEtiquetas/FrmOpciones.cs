using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace GeneradorEtiquetas
{
	/// <summary>
	/// Chooses the interface language among those that have a translation.
	/// </summary>
	public class FrmOpciones : FrmDialogo
	{
		/// <summary>
		/// The culture names, in the order of the native names listed in cbIdioma.
		/// </summary>
		private readonly List<string> idiomas = new List<string>();

		private readonly Label lblIdioma = new Label() { Name = "lblIdioma" };
		private readonly ComboBox cbIdioma = new ComboBox() { Name = "cbIdioma", DropDownStyle = ComboBoxStyle.DropDownList };

		public FrmOpciones()
		{
			InitializeComponent(this.lblIdioma, this.cbIdioma);
			foreach (KeyValuePair<string, string> idioma in Lang.Available)
			{
				this.idiomas.Add(idioma.Key);
				this.cbIdioma.Items.Add(idioma.Value);
			}
			this.cbIdioma.SelectedIndex = this.idiomas.IndexOf(Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName);
		}

		protected override void Aceptar()
		{
			if (this.cbIdioma.SelectedIndex != -1)
			{
				Lang.Current = this.idiomas[this.cbIdioma.SelectedIndex];
				this.DialogResult = DialogResult.OK;
			}
		}
	}
}
