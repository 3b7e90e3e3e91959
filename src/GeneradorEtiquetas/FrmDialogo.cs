using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GeneradorEtiquetas
{
	/// <summary>
	/// A small dialog with Accept and Cancel. Cancel closes it; Accept calls Aceptar, which closes it
	/// with OK only when what the dialog asks for is given. Layout and texts come from the resx of
	/// the derived form.
	/// </summary>
	public abstract class FrmDialogo : Form
	{
		protected Button btnAceptar;
		protected Button btnCancelar;

		protected abstract void Aceptar();

		private void btnAceptar_Click(object sender, EventArgs e)
		{
			Aceptar();
		}

		/// <summary>
		/// Adds the derived form's own controls, each laid out by its Name, then Accept and Cancel.
		/// </summary>
		protected void InitializeComponent(params Control[] controles)
		{
			ComponentResourceManager resources = new ComponentResourceManager(GetType());
			this.btnAceptar = new Button();
			this.btnCancelar = new Button();
			this.SuspendLayout();
			foreach (Control control in controles)
			{
				resources.ApplyResources(control, control.Name);
				this.Controls.Add(control);
			}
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
			// the dialog
			// 
			resources.ApplyResources(this, "$this");
			this.AcceptButton = this.btnAceptar;
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.btnCancelar;
			this.Controls.Add(this.btnAceptar);
			this.Controls.Add(this.btnCancelar);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = GetType().Name;
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
