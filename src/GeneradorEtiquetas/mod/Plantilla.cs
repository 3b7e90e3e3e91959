namespace GeneradorEtiquetas.mod {
  /// <summary>
  /// A template: its name and the labels of the 15 keypad buttons, row by row. Stored as XML.
  /// </summary>
  public class Plantilla {

    public const int numBotones = 15;

    /// <summary>
    /// A new template has no name and a new Boton for every button.
    /// </summary>
    public Plantilla() {
      Nombre = string.Empty;
      Botones = new Boton[numBotones];
      for (int i = 0; i < numBotones; i++) {
        Botones[i] = new Boton();
      }
    }

    public string Nombre { get; set; }

    public Boton[] Botones { get; set; }

  }
}
