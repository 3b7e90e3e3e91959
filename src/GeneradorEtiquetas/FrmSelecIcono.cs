using System;
using System.Reflection;
using System.Windows.Forms;

namespace GeneradorEtiquetas
{
	/// <summary>
	/// Lists by name the predefined icons, the embedded resources
	/// "GeneradorEtiquetas.img.black.r" + name + ".png", so one more PNG there is one more icon.
	/// </summary>
	public class FrmSelecIcono : Form
	{
		private const string PREFIJO = "GeneradorEtiquetas.img.black.r";
		private const string EXTENSION = ".png";

		private ListBox lbIconos;
		private Button btnAceptar;
		private Button btnCancelar;

		public string IconSelected { get; private set; }

		public FrmSelecIcono()
		{
			InitializeComponent();
			foreach (string recurso in Assembly.GetExecutingAssembly().GetManifestResourceNames())
			{
				if (recurso.StartsWith(PREFIJO) && recurso.EndsWith(EXTENSION))
					this.lbIconos.Items.Add(recurso.Substring(PREFIJO.Length, recurso.Length - PREFIJO.Length - EXTENSION.Length));
			}
		}

		/// <summary>
		/// Closes with OK only when an icon is chosen.
		/// </summary>
		private void btnAceptar_Click(object sender, EventArgs e)
		{
			if (this.lbIconos.SelectedItem != null)
			{
				this.IconSelected = (string)this.lbIconos.SelectedItem;
				this.DialogResult = DialogResult.OK;
			}
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSelecIcono));
			this.lbIconos = new ListBox();
			this.btnAceptar = new Button();
			this.btnCancelar = new Button();
			this.SuspendLayout();
			// 
			// lbIconos
			// 
			resources.ApplyResources(this.lbIconos, "lbIconos");
			this.lbIconos.Name = "lbIconos";
			this.lbIconos.Sorted = true;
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
			// FrmSelecIcono
			// 
			resources.ApplyResources(this, "$this");
			this.AcceptButton = this.btnAceptar;
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.btnCancelar;
			this.Controls.Add(this.lbIconos);
			this.Controls.Add(this.btnAceptar);
			this.Controls.Add(this.btnCancelar);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmSelecIcono";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}
	}
}
