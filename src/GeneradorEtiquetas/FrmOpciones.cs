using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace GeneradorEtiquetas
{
	/// <summary>
	/// Chooses the interface language among those that have a translation.
	/// </summary>
	public class FrmOpciones : Form
	{
		/// <summary>
		/// The culture names, in the order of the native names listed in cbIdioma.
		/// </summary>
		private readonly List<string> idiomas = new List<string>();

		private Label lblIdioma;
		private ComboBox cbIdioma;
		private Button btnAceptar;
		private Button btnCancelar;

		public FrmOpciones()
		{
			InitializeComponent();
			foreach (KeyValuePair<string, string> idioma in Lang.Availaible)
			{
				this.idiomas.Add(idioma.Key);
				this.cbIdioma.Items.Add(idioma.Value);
			}
			this.cbIdioma.SelectedIndex = this.idiomas.IndexOf(Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName);
		}

		private void btnAceptar_Click(object sender, EventArgs e)
		{
			if (this.cbIdioma.SelectedIndex != -1)
			{
				Lang.Current = this.idiomas[this.cbIdioma.SelectedIndex];
				this.DialogResult = DialogResult.OK;
			}
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOpciones));
			this.lblIdioma = new Label();
			this.cbIdioma = new ComboBox();
			this.btnAceptar = new Button();
			this.btnCancelar = new Button();
			this.SuspendLayout();
			// 
			// lblIdioma
			// 
			resources.ApplyResources(this.lblIdioma, "lblIdioma");
			this.lblIdioma.Name = "lblIdioma";
			// 
			// cbIdioma
			// 
			resources.ApplyResources(this.cbIdioma, "cbIdioma");
			this.cbIdioma.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbIdioma.Name = "cbIdioma";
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
			// FrmOpciones
			// 
			resources.ApplyResources(this, "$this");
			this.AcceptButton = this.btnAceptar;
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.btnCancelar;
			this.Controls.Add(this.lblIdioma);
			this.Controls.Add(this.cbIdioma);
			this.Controls.Add(this.btnAceptar);
			this.Controls.Add(this.btnCancelar);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmOpciones";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}
	}
}
