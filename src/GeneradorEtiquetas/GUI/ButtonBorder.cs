/*
 * Button that, after normal painting, draws a solid 4-pixel border in ColorBorder along all four
 * client edges whenever ShowBorder is true.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GeneradorEtiquetas.GUI {
  public class ButtonBorder : Button {

    public Color ColorBorder;

    const int BORDER_SIZE = 4;
    public bool ShowBorder = true;

    protected override void OnPaint(PaintEventArgs e) {
      base.OnPaint(e);
      if (ShowBorder)
        ControlPaint.DrawBorder(e.Graphics, ClientRectangle, ColorBorder, BORDER_SIZE, ButtonBorderStyle.Solid, ColorBorder, BORDER_SIZE, ButtonBorderStyle.Solid, ColorBorder, BORDER_SIZE, ButtonBorderStyle.Solid, ColorBorder, BORDER_SIZE, ButtonBorderStyle.Solid);
    }

  }
}
