using System;
using System.IO;
using System.Windows.Forms;
using theBox;

namespace GeneradorEtiquetas
{
	/// <summary>
	/// Lists by name the templates stored in the templates folder; the one chosen becomes the
	/// template in use.
	/// </summary>
	public class FrmSelecPlantilla : Form
	{
		private const string EXTENSION = ".xml";

		private ListBox lbPlantillas;
		private Button btnAceptar;
		private Button btnCancelar;

		public FrmSelecPlantilla()
		{
			InitializeComponent();
			foreach (string fichero in Directory.GetFiles(Config.Instance.GetPlantillaDirectory(), "*" + EXTENSION))
				this.lbPlantillas.Items.Add(Path.GetFileNameWithoutExtension(fichero));
		}

		/// <summary>
		/// Closes with OK only when a template is chosen, once it is loaded.
		/// </summary>
		private void btnAceptar_Click(object sender, EventArgs e)
		{
			if (this.lbPlantillas.SelectedItem != null)
			{
				Config.Instance.CargarPlantilla(this.lbPlantillas.SelectedItem + EXTENSION);
				this.DialogResult = DialogResult.OK;
			}
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSelecPlantilla));
			this.lbPlantillas = new ListBox();
			this.btnAceptar = new Button();
			this.btnCancelar = new Button();
			this.SuspendLayout();
			// 
			// lbPlantillas
			// 
			resources.ApplyResources(this.lbPlantillas, "lbPlantillas");
			this.lbPlantillas.Name = "lbPlantillas";
			this.lbPlantillas.Sorted = true;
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
			// FrmSelecPlantilla
			// 
			resources.ApplyResources(this, "$this");
			this.AcceptButton = this.btnAceptar;
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.btnCancelar;
			this.Controls.Add(this.lbPlantillas);
			this.Controls.Add(this.btnAceptar);
			this.Controls.Add(this.btnCancelar);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmSelecPlantilla";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}
	}
}
