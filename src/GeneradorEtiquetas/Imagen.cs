using System;
using System.Drawing;

public class Imagen
{
   public static void PintaTexto(Graphics g, RectangleF rect, string texto, StringAlignment align, Color c)
   {
      // Mono's GDI+ leaves the page unit out of DrawString and MeasureString, so on a page in
      // inches (print, preview, export as image) the text would come out at its pixel size, or not
      // at all. There it is drawn into a bitmap at the page's resolution, and the bitmap, which
      // honours the unit and the mirror of the transparent print, into the rectangle.
      if (g.PageUnit == GraphicsUnit.Inch)
      {
         using (Bitmap bmp = new Bitmap((int)Math.Ceiling(rect.Width * g.DpiX), (int)Math.Ceiling(rect.Height * g.DpiY)))
         {
            bmp.SetResolution(g.DpiX, g.DpiY);
            using (Graphics gBmp = Graphics.FromImage(bmp))
               PintaTexto(gBmp, new RectangleF(0, 0, bmp.Width, bmp.Height), texto, align, c);
            g.DrawImage(bmp, rect);
         }
         return;
      }

      using (Font font = new Font("Microsoft Sans Serif", 8f))
      {
         SizeF extent;
         using (Font fittedFont = AppropriateFont(g, 5f, 50f, rect.Size, texto, font, out extent))
         {
            using (StringFormat stringFormat = new StringFormat
            {
               Alignment = align,
               LineAlignment = StringAlignment.Center
            })
            using (SolidBrush brush = new SolidBrush(c))
               g.DrawString(texto, fittedFont, brush, rect, stringFormat);
         }
      }
   }

   /// <summary>
   /// Replaces the RGB of every pixel with the given values but keeps each pixel's alpha, so the
   /// shape's transparency stays the same. Returns false and leaves the bitmap untouched if any
   /// value is outside 0..255.
   /// </summary>
   public static bool FilterColor(Bitmap b, int red, int green, int blue)
   {
      if (red < 0 || red > 255)
         return false;
      if (green < 0 || green > 255)
         return false;
      if (blue < 0 || blue > 255)
         return false;

      for (Int32 i = 0; i < b.Height; i++)
      {
         for (Int32 j = 0; j < b.Width; j++)
         {
            // Get the pixel from the x/y
            Color c = b.GetPixel(j, i);
            b.SetPixel(j, i, Color.FromArgb(c.A, red, green, blue));
         }

      }
      return true;
   }
   private static Font AppropriateFont(Graphics g, float minFontSize, float maxFontSize, SizeF layoutSize, string s, Font f, out SizeF extent)
   {
      if (maxFontSize == minFontSize)
         f = new Font(f.FontFamily, minFontSize, f.Style);
      
      extent = g.MeasureString(s, f);
      if (maxFontSize <= minFontSize)
         return f;

      // Scales by the smaller of the two fit ratios so the text fits both ways. For example, a
      // 200x20 box with text measuring 50x10 at 8pt gives ratios 2 and 4, so the size becomes
      // 16pt.
      float heightRatio = layoutSize.Height / extent.Height;
      float widthRatio = layoutSize.Width / extent.Width;
      float ratio = ((heightRatio < widthRatio) ? heightRatio : widthRatio);
      float fontSize = f.Size * ratio;
      // Clamped to minFontSize..maxFontSize.
      fontSize = ((fontSize < minFontSize) ? minFontSize : ((fontSize > maxFontSize) ? maxFontSize : fontSize));
      f = new Font(f.FontFamily, fontSize, f.Style);

      extent = g.MeasureString(s, f);
      return f;
   }
}
