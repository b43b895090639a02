/*
 * Builds a closed rounded-rectangle path inside a given rectangle, with its own size for each
 * corner. Any corner value below 1 falls back to the shared Raio, and every value is clamped to
 * the rectangle's width and height. Four arcs are added clockwise from the top-left, and
 * CloseFigure joins them with straight edges.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ControleDeEstoque.Controles {
    public class Funcoes {
        public static GraphicsPath CriarPath(RectangleF Base, float Raio = 1.0f, float rES = 0.0f, float rDS = 0.0f, float rDI = 0.0f, float rEI = 0.0f) {
            //** Controle dos Parâmetros **
            if ( Raio < 1) { Raio = 1; }
            if (Raio > Base.Width) { Raio = Base.Width; }
            if (Raio > Base.Height) { Raio = Base.Height; }
            // Example: with Base 100 by 40 and Raio 10, rES 0 becomes 10, while rES 60 is clamped
            // to 40, the height.
            if ( rES < 1) { rES = Raio; } else { if (rES > Base.Width) { rES = Base.Width;} if (rES > Base.Height) { rES = Base.Height;} }
            if (rDS < 1) { rDS = Raio; } else { if (rDS > Base.Width) { rDS = Base.Width;} if (rDS > Base.Height) { rDS = Base.Height;} }
            if (rDI < 1) { rDI = Raio; } else { if (rDI > Base.Width) { rDI = Base.Width;} if (rDI > Base.Height) { rDI = Base.Height;} }
            if (rEI < 1) { rEI = Raio; } else { if (rEI > Base.Width) { rEI = Base.Width;} if (rEI > Base.Height) { rEI = Base.Height;} }
            RectangleF Arco = new RectangleF { X = Base.X, Y = Base.Y, Width = Raio, Height = Raio };
            //** Criar o Graphics path **
            GraphicsPath PathRetorno = new GraphicsPath();
            // Each corner value is the side of the arc's bounding square, so the visible corner
            // radius is half of it; only the X or Y that a corner needs is moved.
            Arco.Width = rES; Arco.Height = rES; PathRetorno.AddArc(Arco, 180, 90);
            Arco.Width = rDS; Arco.Height = rDS; Arco.X = Base.Width + Base.X - Arco.Width; PathRetorno.AddArc(Arco, 270, 90);
            Arco.Width = rDI; Arco.Height = rDI; Arco.X = Base.Width + Base.X - Arco.Width; Arco.Y = Base.Height + Base.Y-Arco.Height; PathRetorno.AddArc(Arco, 0, 90);
            Arco.Width = rEI; Arco.Height = rEI; Arco.X = Base.X; Arco.Y = Base.Height + Base.Y - Arco.Height; PathRetorno.AddArc(Arco, 90, 90);
            PathRetorno.CloseFigure();
            //** Retorno **
            return PathRetorno;
        }
    }
}
