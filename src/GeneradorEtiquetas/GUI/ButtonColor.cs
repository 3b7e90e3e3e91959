/*
 * Button that, after normal painting, draws a swatch filled with TheColor and outlined in black
 * near its right edge.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GeneradorEtiquetas.GUI {
  public class ButtonColor : Button {

    public Color TheColor;

    protected override void OnPaint(PaintEventArgs e) {
      base.OnPaint(e);


      // The margin is a sixth of the height. For a 120x30 button, margin is 5, and the swatch is
      // 40x15 at x=75, y=5 (120-5-40).
      int margin = ClientRectangle.Height / 6;

      // Create the border Rectangle.
      Rectangle borderRect = new Rectangle(ClientRectangle.Width - margin - ClientRectangle.Width / 3, margin, ClientRectangle.Width / 3, ClientRectangle.Height / 2);
      using (Pen pen = new Pen(Color.Black, 2))
        e.Graphics.DrawRectangle(pen, borderRect);
      using (SolidBrush brush = new SolidBrush(TheColor))
        e.Graphics.FillRectangle(brush, borderRect);

    }//protected override void OnPaint(PaintEventArgs e)

  }
}
