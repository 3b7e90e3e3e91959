/*
 * Four radio buttons, made in a loop and placed by name from the control's resources, stand for
 * the counts 1 to 4: a radio's index in the array plus one is its count.
 */
using System;
using System.Windows.Forms;

namespace GeneradorEtiquetas.GUI {
  public delegate void changedNumEscenasHandler(int num);

  /// <summary>
  /// The choice of 1 to 4 scenes for one button. A choice by the user stores the count in
  /// NumEscenas first and then raises UpdateNumEscenas; setting NumEscenas from code raises nothing.
  /// </summary>
  public class panelSelecEscena : UserControl {

    public event changedNumEscenasHandler UpdateNumEscenas;

    private int numEscenas;
    private Label lblTitulo;
    private RadioButton[] radios;

    public panelSelecEscena() {
      InitializeComponent();
    }

    public int NumEscenas {
      get { return numEscenas; }
      set {
        // Stored before the radio is checked, so the CheckedChanged that follows finds num equal
        // to numEscenas and raises nothing; only 1 to 4 index a radio.
        numEscenas = value;
        radios[value - 1].Checked = true;
      }
    }

    private void rb_CheckedChanged(object sender, EventArgs e) {
      int num = Array.IndexOf(radios, sender) + 1;
      if (((RadioButton)sender).Checked && num != numEscenas) {
        numEscenas = num;
        UpdateNumEscenas?.Invoke(num);
      }
    }

    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(panelSelecEscena));
      this.lblTitulo = new Label();
      this.radios = new RadioButton[4];
      this.SuspendLayout();
      // 
      // lblTitulo
      // 
      resources.ApplyResources(this.lblTitulo, "lblTitulo");
      this.lblTitulo.Name = "lblTitulo";
      this.Controls.Add(this.lblTitulo);
      // 
      // rb1 to rb4
      // 
      for (int i = 0; i < this.radios.Length; i++) {
        this.radios[i] = new RadioButton();
        this.radios[i].Name = "rb" + (i + 1);
        resources.ApplyResources(this.radios[i], this.radios[i].Name);
        this.radios[i].CheckedChanged += new EventHandler(this.rb_CheckedChanged);
        this.Controls.Add(this.radios[i]);
      }
      // 
      // panelSelecEscena
      // 
      resources.ApplyResources(this, "$this");
      this.Name = "panelSelecEscena";
      this.ResumeLayout(false);
    }

  }
}
