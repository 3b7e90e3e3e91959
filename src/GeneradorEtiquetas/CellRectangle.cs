/*
 * Computes, once and from one origin and size, the geometry for four alternative ways of dividing
 * the same box: the whole box, two halves, three parts and four quadrants. Each region has a
 * paired text rectangle, and the two- and three-part splits also get polygons with slanted edges.
 * The constructor fills every field in one pass, and nothing here draws. The fields are public and
 * mutable, so callers read them directly.
 */
using System;
using System.Drawing;

public class CellRectangle
{
   public RectangleF Rectangle_0;
   public RectangleF Rectangle_0_texto;

   public RectangleF Rectangle_1_0;
   public RectangleF Rectangle_1_0_texto;

   public RectangleF Rectangle_1_1;
   public RectangleF Rectangle_1_1_texto;

   public RectangleF Rectangle_2_0;
   public RectangleF Rectangle_2_0_texto;

   public RectangleF Rectangle_2_1;
   public RectangleF Rectangle_2_1_texto;

   public RectangleF Rectangle_2_2;
   public RectangleF Rectangle_2_2_texto;

   public RectangleF Rectangle_3_0;
   public RectangleF Rectangle_3_0_texto;

   public RectangleF Rectangle_3_1;
   public RectangleF Rectangle_3_1_texto;

   public RectangleF Rectangle_3_2;
   public RectangleF Rectangle_3_2_texto;

   public RectangleF Rectangle_3_3;
   public RectangleF Rectangle_3_3_texto;

   /// <summary>
   /// The polygon arrays are allocated at their fixed lengths (4, 4, 5, 4, 4) when the object is
   /// created, and the constructor fills every slot.
   /// </summary>
   public PointF[] Poligono_1_0 = new PointF[4];
   public PointF[] Poligono_1_1 = new PointF[4];

   public PointF[] Poligono_2_0 = new PointF[5];
   public PointF[] Poligono_2_1 = new PointF[4];
   public PointF[] Poligono_2_2 = new PointF[4];

   public CellRectangle(Single xOrigen, Single yOrigen, Single ancho, Single alto)
   {
      Single w = ancho;         //Rectangulo completo caja
      Single h = alto;
      Rectangle_0 = new RectangleF(xOrigen, yOrigen, w, h);

      // The whole box's text band is its top quarter: with alto 80 it is 20 high.
      h = alto/4;               //Rectangulo texto caja 
      Rectangle_0_texto = new RectangleF(xOrigen, yOrigen, w, h);

      w = ancho / 2;            //Rectangulo de separador 1 caja
      h = alto;
      Rectangle_1_0 = new RectangleF(xOrigen, yOrigen , w, h);

      Rectangle_1_1 = new RectangleF(xOrigen + w, yOrigen, w, h); //Rectangulo de separador 2



      w = ancho / 2;            //Rectangulo texto separador 1
      h = alto / 4;
      // The left label sits in the bottom quarter, while the right label, built next, sits in the
      // top quarter, so the two labels never share a row. With ancho 100 and alto 80 they are (x,
      // y+60, 50, 20) and (x+50, y, 50, 20).
      Rectangle_1_0_texto = new RectangleF(xOrigen, yOrigen + alto - h, w, h);

      Rectangle_1_1_texto = new RectangleF(xOrigen + w, yOrigen, w, h);       //Rectangulo texto separador 2

      // These two quadrilaterals share a slanted edge that runs from 5/8 of the width at the top
      // to 3/8 at the bottom, and together they cover the box. With ancho 100 that edge runs from
      // 62.5 to 37.5. The arithmetic is in Single, so no fraction is truncated.
      Poligono_1_0[0] = new PointF(xOrigen, yOrigen);   //Poligono de separador 1, túnel aerodinámico
      Poligono_1_0[1] = new PointF(xOrigen + ancho * 5 / 8, yOrigen);
      Poligono_1_0[2] = new PointF(xOrigen + ancho * 3 / 8, yOrigen + alto);
      Poligono_1_0[3] = new PointF(xOrigen, yOrigen + alto);

      Poligono_1_1[0] = new PointF(xOrigen + ancho * 5 / 8, yOrigen);   //Poligono de separador 2, múltiples valores
      Poligono_1_1[1] = new PointF(xOrigen + ancho, yOrigen);
      Poligono_1_1[2] = new PointF(xOrigen + ancho, yOrigen + alto);
      Poligono_1_1[3] = new PointF(xOrigen + ancho * 3 / 8, yOrigen + alto);

     


      w = ancho / 2;               //Rectangulo de separador 1 tarima
      h = alto / 2;
      
      // The left part is moved down by a quarter of alto, which centres it vertically: with alto
      // 80 it spans y+20 to y+60. The right column is split into top and bottom halves.
      Rectangle_2_0 = new RectangleF(xOrigen, yOrigen + h / 2, w, h);

      Rectangle_2_1 = new RectangleF(xOrigen + w, yOrigen, w, h);   //Rectangulo de separador 2
      
      Rectangle_2_2 = new RectangleF(xOrigen + w, yOrigen + h, w, h);   //Rectangulo de separador 3



      Rectangle_2_0_texto = new RectangleF(xOrigen, yOrigen + (float)(alto * 0.75), ancho / 2, alto / 4);   //Rectangulo de texto separador 1
      
      // These text rectangles start at a third of the width and are half the width wide, so they
      // reach into the left half: with ancho 100 they run from x+33.3 to x+83.3.
      Rectangle_2_1_texto = new RectangleF(xOrigen + (ancho / 3), yOrigen, ancho / 2, alto / 4);     //Rectangulo de texto separador 2

      Rectangle_2_2_texto = new RectangleF(xOrigen + (ancho / 3), yOrigen + (float)(alto * 0.75), ancho / 2, alto / 4);     //Rectangulo de texto separador 3

      // The three polygons tile the box without gaps. The five-point left shape peaks at the
      // centre (ancho/2, alto/2). The top-right shape runs from ancho/4 to the right edge, down to
      // mid height. The bottom-right shape closes back to ancho/4 at the bottom.
      Poligono_2_0[0] = new PointF(xOrigen, yOrigen);   //Poligono de separador 1, forma S
      Poligono_2_0[1] = new PointF(xOrigen + ancho / 4, yOrigen);
      Poligono_2_0[2] = new PointF(xOrigen + ancho / 2, yOrigen + alto / 2);
      Poligono_2_0[3] = new PointF(xOrigen + ancho / 4, yOrigen + alto);
      Poligono_2_0[4] = new PointF(xOrigen, yOrigen + alto);

      Poligono_2_1[0] = new PointF(xOrigen + ancho / 4, yOrigen);   //Poligono de separador 2, estilo S
      Poligono_2_1[1] = new PointF(xOrigen + ancho, yOrigen);
      Poligono_2_1[2] = new PointF(xOrigen + ancho, yOrigen + alto / 2);
      Poligono_2_1[3] = new PointF(xOrigen + ancho / 2, yOrigen + alto / 2);

      Poligono_2_2[0] = new PointF(xOrigen + ancho / 2, yOrigen + alto / 2);   //Poligono de separador 3, estilo tarima
      Poligono_2_2[1] = new PointF(xOrigen + ancho, yOrigen + alto / 2);
      Poligono_2_2[2] = new PointF(xOrigen + ancho, yOrigen + alto);
      Poligono_2_2[3] = new PointF(xOrigen + ancho / 4, yOrigen + alto);




      w = ancho / 2;                   //Rectangulo de separador 1 rectacangulo
      h = alto / 2;

      // These are four equal quadrants, each with half the width and half the height.
      Rectangle_3_0 = new RectangleF(xOrigen, yOrigen, w, h);
      
      Rectangle_3_1 = new RectangleF(xOrigen + w, yOrigen, w, h);   //Rectangulo de separador 2
      
      Rectangle_3_2 = new RectangleF(xOrigen, yOrigen + h, w, h);   //Rectangulo de separador 3
      
      Rectangle_3_3 = new RectangleF(xOrigen + w, yOrigen + h, w, h);   //Rectangulo de separador 4



      // Each quadrant's label is one-eighth of the width and height and sits in the box's outer
      // corner: with ancho 100 and alto 80 it is 12.5 by 10.
      w = ancho / 8;
      h = alto / 8;
      Rectangle_3_0_texto = new RectangleF(xOrigen, yOrigen, w, h);   //Rectangulo de texto separador 1

      Rectangle_3_1_texto = new RectangleF(xOrigen + ancho - w, yOrigen, w, h);      //Rectangulo de texto separador 2

      Rectangle_3_2_texto = new RectangleF(xOrigen, yOrigen + alto - h, w, h);   //Rectangulo de texto separador 3

      Rectangle_3_3_texto = new RectangleF(xOrigen + ancho - w, yOrigen + alto - h, w, h);      //Rectangulo de texto separador 4
   }
}
