/*
 * Holds up to four scenes for one button and paints them with GDI+. Each scene is one slot across
 * parallel arrays of content (icon resource name, image path or text), caption, text colour,
 * background colour and type. Both GetImagen overloads wrap the target area in a CellRectangle and
 * pick a layout painter by NumEscenas: one full cell, two polygons split by a slanted line, three
 * polygons, or a 2x2 grid. Each painter fills backgrounds, draws dividers, draws content through
 * DrawImgEscena and captions through DrawTxtEscena, and finally adds the edit hatch and hover
 * outline. Those two markers are read only from the slot at NumEscenas-1, whose value is the index
 * of the scene to highlight; -1 highlights none.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace GeneradorEtiquetas.mod {
  public class Boton {

    #region Métodos públicos

    /// <summary>
    /// Constructor
    /// </summary>
    public Boton() {

      // The default button has one text scene. Every slot gets black text on a white background
      // and -1 in both highlight markers, so nothing is hatched or outlined.
      NumEscenas = 1;
      for (int i = 0; i < maxEscenas; i++) {

        ImgEscena[i] = string.Empty;
        TxtEscena[i] = string.Empty;
        ColorR[i] = 0;
        ColorG[i] = 0;
        ColorB[i] = 0;
        ColorFondoR[i] = 255;
        ColorFondoG[i] = 255;
        ColorFondoB[i] = 255;
        Tipo[i] = TipoEscena.texto;
        RatonSobreBoton[i] = -1;
        EscenaBajoEdicion[i] = -1;

      }

      // Field initialisers have already run, so penColor is set here. The same two lines end every
      // constructor, and the hatch brush takes its colour from the pen.
      myPen = new Pen(penColor, penWeight);
      myHatchBrush = new HatchBrush(HatchStyle.BackwardDiagonal, myPen.Color, Color.Transparent);
    }// public Boton ()

    /// <summary>
    /// Contructor
    /// </summary>
    public Boton(int escenas,  string[] img, string[]txt, int[] r, int[] g, int[] b, int[] rFondo, int[] gFondo, int[] bFondo, TipoEscena[] tipo) {

      // Only the first escenas entries are copied, so each source array needs at least that many.
      // An escenas above maxEscenas (4) throws IndexOutOfRangeException. Slots past escenas keep
      // array defaults: null strings, 0 colours, texto type and 0, not -1, markers.
      NumEscenas = escenas;

      for (int i = 0; i < escenas; i++) {
        ImgEscena[i] = img[i];
        TxtEscena[i] = txt[i];
        ColorR[i] = r[i];
        ColorG[i] = g[i];
        ColorB[i] = b[i];
        ColorFondoR[i] = rFondo[i];
        ColorFondoG[i] = gFondo[i];
        ColorFondoB[i] = bFondo[i];
        Tipo[i] = tipo[i];
        RatonSobreBoton[i] = -1;
        EscenaBajoEdicion[i] = -1;
      }

      myPen = new Pen(penColor, penWeight);
      myHatchBrush = new HatchBrush(HatchStyle.BackwardDiagonal, myPen.Color, Color.Transparent);
    }// public Boton(...

    /// <summary>
    /// Constructor
    /// </summary>
    public Boton(Boton btn) {

      // Values are copied into this instance's own arrays, so later edits to one button's slots do
      // not show in the other. The hover and edit markers are reset to -1 instead of copied.
      NumEscenas = btn.NumEscenas;
      for (int i = 0; i < btn.NumEscenas; i++) {
        ImgEscena[i] = btn.ImgEscena[i];
        TxtEscena[i] = btn.TxtEscena[i];
        ColorR[i] = btn.ColorR[i];
        ColorG[i] = btn.ColorG[i];
        ColorB[i] = btn.ColorB[i];
        ColorFondoR[i] = btn.ColorFondoR[i];
        ColorFondoG[i] = btn.ColorFondoG[i];
        ColorFondoB[i] = btn.ColorFondoB[i];
        Tipo[i] = btn.Tipo[i];
        RatonSobreBoton[i] = -1;
        EscenaBajoEdicion[i] = -1;
      }

      myPen = new Pen(penColor, penWeight);
      myHatchBrush = new HatchBrush(HatchStyle.BackwardDiagonal, myPen.Color, Color.Transparent);
    }// public Boton()

    /// <summary>
    /// Método rutinario que devuelve el número de escenas que hay en el botón
    /// </summary>
    public int NumEscenas { get; set; }
    /// <summary>
    /// Método rutinario que devuelve el recurso de imagen que hay en cada escena
    /// </summary>
    public string[] ImgEscena {
      get { return imgEscena; }
      // Assigning replaces the array itself, as with every array property here. The painters index
      // it up to NumEscenas-1, so it needs at least that many entries.
      set { imgEscena = value; }
    }
    /// <summary>
    /// Método rutinario que devuelve el texto en cada escena
    /// </summary>
    public string[] TxtEscena {
      get { return txtEscena; }
      set { txtEscena = value; }
    }
    /// <summary>
    /// Método rutinario que devuelve el componente R de la cuaternia RGB
    /// </summary>
    public int[] ColorR {
      get { return _colorR; }
      set { _colorR = value; }
    }
    /// <summary>
    /// Método rutinario que devuelve el componente G de la cuaternia RGB
    /// </summary>
    public int[] ColorG {
      get { return _colorG; }
      set { _colorG = value; }
    }
    /// <summary>
    /// Método rutinario que devuelve el componente B de la cuaternia RGB
    /// </summary>
    public int[] ColorB {
      get { return _colorB; }
      set { _colorB = value; }
    }
    /// <summary>
    /// Método rutinario que devuelve el componente R de la cuaternia RGB de fondo
    /// </summary>
    public int[] ColorFondoR {
      get { return _colorFondoR; }
      set { _colorFondoR = value; }
    }
    /// <summary>
    /// Método rutinario que devuelve el componente G de la cuaternia RGB de fondo
    /// </summary>
    public int[] ColorFondoG {
      get { return _colorFondoG; }
      set { _colorFondoG = value; }
    }
    /// <summary>
    /// Método rutinario que devuelve el componente B de la cuaternia RGB de fondo
    /// </summary>
    public int[] ColorFondoB {
      get { return _colorFondoB; }
      set { _colorFondoB = value; }
    }
    /// <summary>
    /// Método rutinario que devuelve el tipo de escena del botón
    /// </summary>
    public TipoEscena[] Tipo {
      get { return tipo; }
      set { tipo = value; }
    }
    /// <summary>
    /// Método rutinario que devuelve si el ratón está sobre el botón
    /// </summary>
    public int[] RatonSobreBoton {
      // For example, with three scenes, RatonSobreBoton[2] = 1 outlines Poligono_2_1, and entries
      // 0 and 1 of the array are ignored.
      get { return _ratonSobreBoton; }
      set { _ratonSobreBoton = value; }
    }
    /// <summary>
    /// Método rutinario que devuelve si la escena se está editando
    /// </summary>
    public int[] EscenaBajoEdicion {
      // For example, with four scenes, EscenaBajoEdicion[3] = 2 hatches Rectangle_3_2. With one
      // scene, only EscenaBajoEdicion[0] == 0 hatches the whole cell.
      get { return _escenaBajoEdicion; }
      set { _escenaBajoEdicion = value; }
    }

    /// <summary>
    /// Paints onto the caller's Graphics within r. The CellRectangle built from r supplies the
    /// regions that every layout fills.
    /// </summary>
    public void GetImagen(Graphics g, RectangleF r) {

      CellRectangle theCell = new CellRectangle(r.X, r.Y, r.Width, r.Height);

      // The 4-scene test stands apart from the else-if chain. The values exclude each other, so at
      // most one painter runs, and a NumEscenas outside 1-4 draws nothing.
      if (NumEscenas == 4)
        Pinta4Escenas(g, theCell);

      if (NumEscenas == 3)
        Pinta3Escenas(g, theCell);

      else if (NumEscenas == 2)
        Pinta2Escenas(g, theCell);

      else if (NumEscenas == 1)
        Pinta1Escena(g, theCell);


    }//public void GetImagen


    /// <summary>
    /// Renders the button into a new Bitmap that the caller then owns.
    /// </summary>
    public Image GetImagen(SizeF s) {

      CellRectangle theCell = new CellRectangle(0, 0, s.Width, s.Height);

      // The bitmap size truncates to whole pixels (120.7 x 50.9 gives 120 x 50) while the cell
      // keeps the float size. A size under 1 in either dimension makes the Bitmap constructor
      // throw ArgumentException.
      Image img = new Bitmap((int)s.Width, (int)s.Height);

      using (Graphics gr = Graphics.FromImage(img)) {

        if (NumEscenas == 4)
          Pinta4Escenas(gr, theCell);

        if (NumEscenas == 3)
          Pinta3Escenas(gr, theCell);

        else if (NumEscenas == 2)
          Pinta2Escenas(gr, theCell);

        else if (NumEscenas == 1)
          Pinta1Escena(gr, theCell);

      }

      return img;

    }//public Image GetImagen


    #region Pinta escenas

    /// <summary>
    /// Pinta en el objeto apuntado por g una escena de un botón
    /// </summary>
    /// <param name="g">Graphics del objeto destino</param>
    /// <param name="theCell">Zona que guarda la información de las posiciones</param>
    private void Pinta1Escena(Graphics g, CellRectangle theCell) {

      // The background goes first so that content, hatch and outline all draw over it.
      Color fondo = Color.FromArgb(ColorFondoR[0], ColorFondoG[0], ColorFondoB[0]);
      g.FillRectangle(new SolidBrush(fondo), theCell.Rectangle_0);

      Color letra = Color.FromArgb(ColorR[0], ColorG[0], ColorB[0]);

      // For a texto scene the text itself is the content. Other types draw their picture here and
      // their caption separately below, with Far alignment in Rectangle_0_texto.
      DrawImgEscena(g, Tipo[0], ImgEscena[0], TxtEscena[0], letra, theCell.Rectangle_0, NumEscenas, true);

      if(Tipo[0] != TipoEscena.texto)
        DrawTxtEscena(g, TxtEscena[0], StringAlignment.Far, letra, theCell.Rectangle_0_texto);

      // The hatch is drawn after the content so the edited scene stays visible through the
      // transparent gaps of myHatchBrush.
      if (EscenaBajoEdicion[0] == 0)
        g.FillRectangle(myHatchBrush, theCell.Rectangle_0);

      // The outline width is penWeight * BOLD_FACTOR = 0.01 * 500 = 5. Inset puts the stroke on
      // the inner side of the rectangle's edges.
      var thePen = new Pen(myPen.Brush, myPen.Width * BOLD_FACTOR) {
        Alignment = PenAlignment.Inset
      };

      if (RatonSobreBoton[0] == 0)
        g.DrawRectangle(thePen, theCell.Rectangle_0.X, theCell.Rectangle_0.Y, theCell.Rectangle_0.Width, theCell.Rectangle_0.Height);

      // The bold pen is created per call and disposed here, while myPen and myHatchBrush live as
      // long as the object.
      thePen.Dispose();

    }//private void Pinta1Escena(...

    private void Pinta2Escenas(Graphics g, CellRectangle theCell) {

      // All colours for slots 0 and 1 are built up front, so those slots must hold values in 0-255
      // or Color.FromArgb throws ArgumentException.
      Color letra1 = Color.FromArgb(ColorR[0], ColorG[0], ColorB[0]);
      Color letra2 = Color.FromArgb(ColorR[1], ColorG[1], ColorB[1]);
      Color fondo1 = Color.FromArgb(ColorFondoR[0], ColorFondoG[0], ColorFondoB[0]);

      g.FillPolygon(new SolidBrush(fondo1), theCell.Poligono_1_0);

      Color fondo2 = Color.FromArgb(ColorFondoR[1], ColorFondoG[1], ColorFondoB[1]);

      g.FillPolygon(new SolidBrush(fondo2), theCell.Poligono_1_1);

      // The divider runs from 3/8 of the width at the bottom edge to 5/8 at the top. For width 80,
      // it goes from X+30 at the bottom to X+50 at the top.
      g.DrawLine(myPen,
        new PointF(theCell.Rectangle_0.X + (3 * theCell.Rectangle_0.Width / 8), theCell.Rectangle_0.Y + theCell.Rectangle_0.Height),
        new PointF(theCell.Rectangle_0.X + (5 * theCell.Rectangle_0.Width / 8), theCell.Rectangle_0.Y));

      // Pictures are placed in squares whose side is min(width, height) of Rectangle_1_0; a 50x30
      // area gives 30x30, anchored at its top-left.
      float ladoCuadrado = Math.Min(theCell.Rectangle_1_0.Width, theCell.Rectangle_1_0.Height);
      RectangleF theNewCell = new RectangleF(theCell.Rectangle_1_0.X, theCell.Rectangle_1_0.Y, ladoCuadrado, ladoCuadrado);

      DrawImgEscena(g, Tipo[0], ImgEscena[0], TxtEscena[0], letra1, theNewCell, NumEscenas, true);

      // The second square reuses the side from Rectangle_1_0 and is pinned to the bottom of
      // Rectangle_1_1. Y is bottom minus side: Y 10, height 40, side 30 gives Y 20.
      theNewCell = new RectangleF(theCell.Rectangle_1_1.X, theCell.Rectangle_1_1.Y + theCell.Rectangle_1_1.Height - ladoCuadrado,
        ladoCuadrado, ladoCuadrado);

      DrawImgEscena(g, Tipo[1], ImgEscena[1], TxtEscena[1], letra2, theNewCell, NumEscenas, true);

      // The first caption uses Near alignment and the second uses Far.
      if (Tipo[0] != TipoEscena.texto)
        DrawTxtEscena(g, TxtEscena[0], StringAlignment.Near, letra1, theCell.Rectangle_1_0_texto);

      if (Tipo[1] != TipoEscena.texto)
        DrawTxtEscena(g, TxtEscena[1], StringAlignment.Far, letra2, theCell.Rectangle_1_1_texto);

      // Only index 1 is read; its value 0 or 1 picks which polygon gets hatched.
      if (EscenaBajoEdicion[1] == 0)
        g.FillPolygon(myHatchBrush, theCell.Poligono_1_0);

      else if (EscenaBajoEdicion[1] == 1)
        g.FillPolygon(myHatchBrush, theCell.Poligono_1_1);


      var thePen = new Pen(myPen.Brush, myPen.Width * BOLD_FACTOR) {
        Alignment = PenAlignment.Inset
      };

      if (RatonSobreBoton[1] == 0)

        g.DrawPolygon(thePen, theCell.Poligono_1_0);

      else if (RatonSobreBoton[1] == 1)

        g.DrawPolygon(thePen, theCell.Poligono_1_1);

      thePen.Dispose();

    }//private void Pinta2Escenas(...

    /// <summary>
    /// Three scenes: fills Poligono_2_0 to Poligono_2_2, then draws three strokes that meet at the
    /// cell centre.
    /// </summary>
    private void Pinta3Escenas(Graphics g, CellRectangle theCell) {

      Color fondo1 = Color.FromArgb(ColorFondoR[0], ColorFondoG[0], ColorFondoB[0]);

      g.FillPolygon(new SolidBrush(fondo1), theCell.Poligono_2_0);

      Color fondo2 = Color.FromArgb(ColorFondoR[1], ColorFondoG[1], ColorFondoB[1]);

      g.FillPolygon(new SolidBrush(fondo2), theCell.Poligono_2_1);

      Color fondo3 = Color.FromArgb(ColorFondoR[2], ColorFondoG[2], ColorFondoB[2]);

      g.FillPolygon(new SolidBrush(fondo3), theCell.Poligono_2_2);


      // The lines join at the centre (X+W/2, Y+H/2) from three points: a quarter-width point on
      // the top edge, the right-edge midpoint, and a quarter-width point on the bottom edge. For
      // 100x60, that is (25,0), (100,30) and (25,60) around (50,30).
      g.DrawLine(myPen, new PointF(theCell.Rectangle_0.X + (theCell.Rectangle_0.Width / 4),
        theCell.Rectangle_0.Y),
      new PointF(theCell.Rectangle_0.X + (theCell.Rectangle_0.Width / 2),
        theCell.Rectangle_0.Y + (theCell.Rectangle_0.Height / 2)));

      g.DrawLine(myPen, new PointF(theCell.Rectangle_0.X + (theCell.Rectangle_0.Width / 2),
        theCell.Rectangle_0.Y + (theCell.Rectangle_0.Height / 2)),
        new PointF(theCell.Rectangle_0.X + theCell.Rectangle_0.Width,
        theCell.Rectangle_0.Y + (theCell.Rectangle_0.Height / 2)));

      g.DrawLine(myPen, new PointF(theCell.Rectangle_0.X + (theCell.Rectangle_0.Width / 2), theCell.Rectangle_0.Y + (theCell.Rectangle_0.Height / 2)),
        new PointF(theCell.Rectangle_0.X + (theCell.Rectangle_0.Width / 4), theCell.Rectangle_0.Y + theCell.Rectangle_0.Height));


      Color letra1 = Color.FromArgb(ColorR[0], ColorG[0], ColorB[0]);
      Color letra2 = Color.FromArgb(ColorR[1], ColorG[1], ColorB[1]);
      Color letra3 = Color.FromArgb(ColorR[2], ColorG[2], ColorB[2]);


      // Pictures use the Rectangle_2_n areas as given, unlike the two-scene layout, which squares
      // them.
      DrawImgEscena(g, Tipo[0], ImgEscena[0], TxtEscena[0], letra1, theCell.Rectangle_2_0, NumEscenas, true);
      DrawImgEscena(g, Tipo[1], ImgEscena[1], TxtEscena[1], letra2, theCell.Rectangle_2_1, NumEscenas, true);
      DrawImgEscena(g, Tipo[2], ImgEscena[2], TxtEscena[2], letra3, theCell.Rectangle_2_2, NumEscenas, true);

      // All three captions use Near alignment.
      if (Tipo[0] != TipoEscena.texto)
        DrawTxtEscena(g, TxtEscena[0], StringAlignment.Near, letra1, theCell.Rectangle_2_0_texto);

      if (Tipo[1] != TipoEscena.texto)
        DrawTxtEscena(g, TxtEscena[1], StringAlignment.Near, letra2, theCell.Rectangle_2_1_texto);

      if (Tipo[2] != TipoEscena.texto)
        DrawTxtEscena(g, TxtEscena[2], StringAlignment.Near, letra3, theCell.Rectangle_2_2_texto);

      if (EscenaBajoEdicion[2] == 0)

        g.FillPolygon(myHatchBrush, theCell.Poligono_2_0);

      else if (EscenaBajoEdicion[2] == 1)

        g.FillPolygon(myHatchBrush, theCell.Poligono_2_1);

      else if (EscenaBajoEdicion[2] == 2)

        g.FillPolygon(myHatchBrush, theCell.Poligono_2_2);

      var thePen = new Pen(myPen.Brush, myPen.Width * BOLD_FACTOR) {
        Alignment = PenAlignment.Inset
      };

      // The same rule as the hatch applies: a value of 0, 1 or 2 picks the polygon, and any other
      // value draws no outline.
      if (RatonSobreBoton[2] == 0)

        g.DrawPolygon(thePen, theCell.Poligono_2_0);

      else if (RatonSobreBoton[2] == 1)

        g.DrawPolygon(thePen, theCell.Poligono_2_1);

      else if (RatonSobreBoton[2] == 2)

        g.DrawPolygon(thePen, theCell.Poligono_2_2);

      thePen.Dispose();

    }//private void Pinta3Escenas(...

    /// <summary>
    /// Four scenes in a 2x2 grid of Rectangle_3_0 to Rectangle_3_3, split by one vertical and one
    /// horizontal line through the centre.
    /// </summary>
    private void Pinta4Escenas(Graphics g, CellRectangle theCell) {

      Color fondo1 = Color.FromArgb(ColorFondoR[0], ColorFondoG[0], ColorFondoB[0]);

      g.FillRectangle(new SolidBrush(fondo1), theCell.Rectangle_3_0);

      Color fondo2 = Color.FromArgb(ColorFondoR[1], ColorFondoG[1], ColorFondoB[1]);

      g.FillRectangle(new SolidBrush(fondo2), theCell.Rectangle_3_1);

      Color fondo3 = Color.FromArgb(ColorFondoR[2], ColorFondoG[2], ColorFondoB[2]);

      g.FillRectangle(new SolidBrush(fondo3), theCell.Rectangle_3_2);

      Color fondo4 = Color.FromArgb(ColorFondoR[3], ColorFondoG[3], ColorFondoB[3]);

      g.FillRectangle(new SolidBrush(fondo4), theCell.Rectangle_3_3);


      // For a 100x60 cell at the origin, the vertical line is at X 50 and the horizontal line is
      // at Y 30.
      g.DrawLine(myPen,
        new PointF(theCell.Rectangle_0.X + (theCell.Rectangle_0.Width / 2), theCell.Rectangle_0.Y),
        new PointF(theCell.Rectangle_0.X + (theCell.Rectangle_0.Width / 2), theCell.Rectangle_0.Y + theCell.Rectangle_0.Height));

      g.DrawLine(myPen,
        new PointF(theCell.Rectangle_0.X, theCell.Rectangle_0.Y + (theCell.Rectangle_0.Height / 2)),
        new PointF(theCell.Rectangle_0.X + theCell.Rectangle_0.Width, theCell.Rectangle_0.Y + (theCell.Rectangle_0.Height / 2)));

      Color letra1 = Color.FromArgb(ColorR[0], ColorG[0], ColorB[0]);
      Color letra2 = Color.FromArgb(ColorR[1], ColorG[1], ColorB[1]);
      Color letra3 = Color.FromArgb(ColorR[2], ColorG[2], ColorB[2]);
      Color letra4 = Color.FromArgb(ColorR[3], ColorG[3], ColorB[3]);

      DrawImgEscena(g, Tipo[0], ImgEscena[0], TxtEscena[0], letra1, theCell.Rectangle_3_0, NumEscenas, true);
      DrawImgEscena(g, Tipo[1], ImgEscena[1], TxtEscena[1], letra2, theCell.Rectangle_3_1, NumEscenas, true);
      DrawImgEscena(g, Tipo[2], ImgEscena[2], TxtEscena[2], letra3, theCell.Rectangle_3_2, NumEscenas, true);
      DrawImgEscena(g, Tipo[3], ImgEscena[3], TxtEscena[3], letra4, theCell.Rectangle_3_3, NumEscenas, true);

      // Caption alignment alternates: scenes 0 and 2 use Near, scenes 1 and 3 use Far.
      if (Tipo[0] != TipoEscena.texto)
        DrawTxtEscena(g, TxtEscena[0], StringAlignment.Near, letra1, theCell.Rectangle_3_0_texto);

      if (Tipo[1] != TipoEscena.texto)
        DrawTxtEscena(g, TxtEscena[1], StringAlignment.Far, letra2, theCell.Rectangle_3_1_texto);

      if (Tipo[2] != TipoEscena.texto)
        DrawTxtEscena(g, TxtEscena[2], StringAlignment.Near, letra3, theCell.Rectangle_3_2_texto);

      if (Tipo[3] != TipoEscena.texto)
        DrawTxtEscena(g, TxtEscena[3], StringAlignment.Far, letra4, theCell.Rectangle_3_3_texto);

      // Slot 3 chooses the hatched quadrant; slots 0-2 of the marker array are not consulted in
      // this layout.
      if (EscenaBajoEdicion[3] == 0)
        g.FillRectangle(myHatchBrush, theCell.Rectangle_3_0);
      else if (EscenaBajoEdicion[3] == 1)
        g.FillRectangle(myHatchBrush, theCell.Rectangle_3_1);
      else if (EscenaBajoEdicion[3] == 2)
        g.FillRectangle(myHatchBrush, theCell.Rectangle_3_2);
      else if (EscenaBajoEdicion[3] == 3)
        g.FillRectangle(myHatchBrush, theCell.Rectangle_3_3);

      var thePen = new Pen(myPen.Brush, myPen.Width * BOLD_FACTOR) {
        Alignment = PenAlignment.Inset
      };

      // Inset keeps the 5-unit stroke inside the chosen quadrant rather than straddling its edge
      // onto the neighbours.
      if (RatonSobreBoton[3] == 0)
        g.DrawRectangle(thePen, theCell.Rectangle_3_0.X, theCell.Rectangle_3_0.Y, theCell.Rectangle_3_0.Width, theCell.Rectangle_3_0.Height);
      else if (RatonSobreBoton[3] == 1)
        g.DrawRectangle(thePen, theCell.Rectangle_3_1.X, theCell.Rectangle_3_1.Y, theCell.Rectangle_3_1.Width, theCell.Rectangle_3_1.Height);
      else if (RatonSobreBoton[3] == 2)
        g.DrawRectangle(thePen, theCell.Rectangle_3_2.X, theCell.Rectangle_3_2.Y, theCell.Rectangle_3_2.Width, theCell.Rectangle_3_2.Height);
      else if (RatonSobreBoton[3] == 3)
        g.DrawRectangle(thePen, theCell.Rectangle_3_3.X, theCell.Rectangle_3_3.Y, theCell.Rectangle_3_3.Width, theCell.Rectangle_3_3.Height);

      thePen.Dispose();

    }//private void Pinta4Escenas( ...

    /// <summary>
    /// numEscenas only matters when print is false; every caller here passes true, so icons always
    /// load from the "black.r" resources.
    /// </summary>
    private void DrawImgEscena(Graphics g, TipoEscena elTipo, string imgContenido, string txtContenido, Color color, RectangleF rect, int numEscenas, bool print) {

      // These modes stay set on the caller's g after return and also apply to anything drawn on it
      // later.
      g.InterpolationMode = InterpolationMode.HighQualityBicubic;
      g.PixelOffsetMode = PixelOffsetMode.HighQuality;

      switch (elTipo) {
        case TipoEscena.icono:
          try {
            // A null or empty icon name draws nothing.
            if (!string.IsNullOrEmpty(imgContenido)) {

              string resource;

              // For example, imgContenido "casa" yields "GeneradorEtiquetas.img.black.rcasa.png":
              // the name is appended with no separator. In the one-scene branch, numEscenas can
              // only be 1, so the prefix ends in "1esc".
              if (print)
                resource = "GeneradorEtiquetas.img.black.r";
              else if (numEscenas == 1)
                resource = $"GeneradorEtiquetas.img.black.{numEscenas}esc";
              else
                resource = "GeneradorEtiquetas.img.black.esc";

              resource += $"{imgContenido}.png";

              // GetManifestResourceStream returns null for an unknown name, so a missing icon is
              // skipped without any error.
              using (Stream thisStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(resource)) {
                if (thisStream != null) {
                  using (Bitmap tmpImg = new Bitmap(thisStream)) {
                    // Imagen.FilterColor is given the temporary bitmap and the text colour's R, G
                    // and B before the bitmap is drawn scaled to fill rect.
                    Imagen.FilterColor(tmpImg, color.R, color.G, color.B);
                    g.DrawImage(tmpImg, rect);
                  }
                }
              }
            }
          } catch (Exception ex) {
            // Any failure while loading or drawing the icon is shown in a message box, and
            // painting continues with the remaining scenes.
            MessageBox.Show($"{ex.Message}");
          }
          break;
        case TipoEscena.imagen:
          // For imagen, the content is a file path, and a missing file draws nothing. Errors here
          // are not caught, so an unreadable file throws out through the painter and GetImagen.
          if (!string.IsNullOrEmpty(imgContenido) && File.Exists(imgContenido)) {
            // Disposing the bitmap right after drawing releases the lock GDI+ holds on the file
            // while a Bitmap loaded from it is alive.
            using (Bitmap tmpImg = new Bitmap(imgContenido)) {
              g.DrawImage(tmpImg, rect);
            }
          }
          break;
        case TipoEscena.texto:
          // The fallback to imgContenido happens only when the text equals string.Empty; a null
          // txtContenido is passed on as null.
          var res = txtContenido != string.Empty ? txtContenido : imgContenido;
          Imagen.PintaTexto(g, rect, res, StringAlignment.Center, color);
          break;
        default:
          break;
      }
    }

    /// <summary>
    /// Captions go through the same PintaTexto call as texto content; only the alignment and target
    /// area differ.
    /// </summary>
    private void DrawTxtEscena(Graphics g, string txtContenido, StringAlignment align, Color color, RectangleF rect) {

      Imagen.PintaTexto(g, rect, txtContenido, align, color);

    }
    #endregion

    #endregion

    #region Variables
    /// <summary>
    /// This is the fixed capacity of every per-scene array, and the painters handle 1 to 4 scenes.
    /// </summary>
    private const int maxEscenas = 4;
    private Pen myPen;
    /// <summary>
    /// penColor is shared by the dividers, the hatch brush and the hover outline.
    /// </summary>
    private readonly Color penColor = Color.FromArgb(1, 149, 195);
    /// <summary>
    /// This is the hairline width for dividers; BOLD_FACTOR scales it to 5 for the hover outline.
    /// </summary>
    private const float penWeight = 0.01f;
    private const int BOLD_FACTOR = 500;
    /// <summary>
    /// The brush draws backward-diagonal lines in penColor over a transparent background, so
    /// hatched content shows through.
    /// </summary>
    private HatchBrush myHatchBrush;
    private int[] _colorB = new int[maxEscenas];
    private int[] _colorFondoB = new int[maxEscenas];
    private int[] _colorFondoG = new int[maxEscenas];
    private int[] _colorFondoR = new int[maxEscenas];
    private int[] _colorG = new int[maxEscenas];
    private int[] _colorR = new int[maxEscenas];
    private string[] imgEscena = new string[maxEscenas];
    private TipoEscena[] tipo = new TipoEscena[maxEscenas];
    private string[] txtEscena = new string[maxEscenas];
    private int[] _ratonSobreBoton = new int[maxEscenas];
    private int[] _escenaBajoEdicion = new int[maxEscenas];
    #endregion


    #region Tipo

    /// <summary>
    /// texto is 0, the enum default, so slots left unset read as text scenes.
    /// </summary>
    public enum TipoEscena {
      texto,
      icono,
      imagen
    }

    #endregion

  }
}
