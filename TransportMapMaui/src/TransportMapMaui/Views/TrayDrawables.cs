/*
 * Drawables that fill a curved tray outline with a color fetched from a callback on every draw, so
 * the fill can change without replacing the drawable. Each shape is computed as fractions of the
 * dirty rectangle's size.
 */
using Microsoft.Maui.Graphics;

namespace TransportMapMaui.Views;

public abstract class SquareWithCurvesDrawable : IDrawable
{
  protected readonly Func<Color> _getFillColor;

  public abstract void Draw(ICanvas canvas, RectF dirtyRect);

  public SquareWithCurvesDrawable(Func<Color> getFillColor) => _getFillColor = getFillColor;
}

public class TrayDrawable : SquareWithCurvesDrawable
{
  public TrayDrawable(Func<Color> getFillColor) : base(getFillColor)
  { }

  public override void Draw(ICanvas canvas, RectF dirtyRect)
  {
    canvas.FillColor = _getFillColor();

    var path = new PathF();

    // For a 100x50 rect the notch floor sits at y=20 and runs from x=30 to x=70, so the top edge
    // dips into a curved notch while the rest stays a filled rectangle.
    var bottomHeight = dirtyRect.Height * 0.4f;
    var bottomWidth = dirtyRect.Width * 0.3f;

    // Контур
    path.MoveTo(0, dirtyRect.Height);
    path.LineTo(0, 0);
    var c11 = new PointF((float)(dirtyRect.Width * 0.2), 0);
    var c12 = new PointF((float)(dirtyRect.Width * 0.1), (float)(dirtyRect.Height * 0.3));
    path.CurveTo(c11.X, c11.Y, c12.X, c12.Y, bottomWidth, bottomHeight);
    path.LineTo(dirtyRect.Width - bottomWidth, bottomHeight);
    // The second curve's control points mirror the first across the vertical center, which keeps
    // the notch symmetric.
    var c21 = new PointF(dirtyRect.Width - c12.X, c12.Y);
    var c22 = new PointF(dirtyRect.Width - c11.X, c11.Y);
    path.CurveTo(c21.X, c21.Y, c22.X, c22.Y, dirtyRect.Width, 0);
    path.LineTo(dirtyRect.Width, dirtyRect.Height);
    path.LineTo(0, dirtyRect.Height);
    path.Close();

    canvas.FillPath(path);
  }
}

public class RightBorderTrayDrawable : SquareWithCurvesDrawable
{
  public RightBorderTrayDrawable(Func<Color> getFillColor) : base(getFillColor)
  { }

  public override void Draw(ICanvas canvas, RectF dirtyRect)
  {
    canvas.FillColor = _getFillColor();

    var path = new PathF();

    // The curve runs from the top-left corner to 60% along the bottom edge, and closing returns to
    // the bottom-left, filling a curved wedge against the left side.
    var bottomWidth = dirtyRect.Width * 0.6f;
    var bottomHeight = dirtyRect.Height;

    // Контур
    path.MoveTo(0, dirtyRect.Height);
    path.LineTo(0, 0);
    var c11 = new PointF((float)(dirtyRect.Width * 0.4), 0);
    var c12 = new PointF((float)(dirtyRect.Width * 0.2), dirtyRect.Height);
    path.CurveTo(c11.X, c11.Y, c12.X, c12.Y, bottomWidth, bottomHeight);
    path.Close();

    canvas.FillPath(path);
  }
}
