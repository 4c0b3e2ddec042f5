/*
 * Turns mouse positions over a PictureBox into hits on polygon regions that are stored in image
 * pixels. AddPolygon builds one GraphicsPath per key and returns its index. RegionAt maps a
 * control point back into image space for the current SizeMode and tests the paths in the order
 * they were added. OnMouseMove keeps the region under the cursor in current and raises LoadImage
 * only when that region changes; OnMouseClick raises RegionClick with the region's index and key.
 * Reset frees the paths, and disposing the control also calls it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ZendeTor;

namespace NorroTra.Modules.Common
{
  /// <summary>
  /// Receives the index returned by AddPolygon and the key given with it.
  /// </summary>
  public delegate void RegionClickEventHandler(int index, string key);

  /// <summary>
  /// A picture with named polygon regions, given in the image's own pixels. Moving over a region
  /// raises LoadImage with its key (once per region entered); clicking one raises RegionClick.
  /// </summary>
  public class ImageMap : PictureBox
  {
    /// <summary>
    /// The list order decides overlaps: RegionAt returns the first path that contains the point.
    /// </summary>
    private readonly List<KeyValuePair<string, GraphicsPath>> regions = new List<KeyValuePair<string, GraphicsPath>>();
    /// <summary>
    /// -1 means the cursor is over no region.
    /// </summary>
    private int current = -1;

    public event RegionClickEventHandler RegionClick;
    public event EventHandler<TextEventArgs> LoadImage;

    public void Reset()
    {
      foreach (var region in regions)
      {
        region.Value.Dispose();
      }
      regions.Clear();
      current = -1;
    }

    /// <summary>
    /// The points must be in image pixels, not control pixels; the returned index is what
    /// RegionClick reports.
    /// </summary>
    public int AddPolygon(string key, Point[] points)
    {
      var path = new GraphicsPath();
      path.AddPolygon(points);
      regions.Add(new KeyValuePair<string, GraphicsPath>(key, path));
      return regions.Count - 1;
    }

    /// <summary>
    /// The index of the region under a point of this control, or -1; the point is first turned
    /// into image pixels for the current SizeMode.
    /// </summary>
    private int RegionAt(Point location)
    {
      if (Image == null)
        return -1;
      PointF p = location;
      // Example for Zoom: a 400x300 client with a 200x200 image gives sx 2 and sy 1.5, so both
      // become 1.5, left is 50 and top is 0. The point (125,75) then maps to (50,50). Normal and
      // AutoSize leave the point as it is.
      if (SizeMode == PictureBoxSizeMode.Zoom || SizeMode == PictureBoxSizeMode.StretchImage)
      {
        float sx = (float)ClientSize.Width / Image.Width;
        float sy = (float)ClientSize.Height / Image.Height;
        if (SizeMode == PictureBoxSizeMode.Zoom)
          sx = sy = Math.Min(sx, sy);
        float left = (ClientSize.Width - Image.Width * sx) / 2;
        float top = (ClientSize.Height - Image.Height * sy) / 2;
        if (SizeMode == PictureBoxSizeMode.StretchImage)
          left = top = 0;
        p = new PointF((location.X - left) / sx, (location.Y - top) / sy);
      }
      else if (SizeMode == PictureBoxSizeMode.CenterImage)
      {
        p = new PointF(location.X - (ClientSize.Width - Image.Width) / 2f, location.Y - (ClientSize.Height - Image.Height) / 2f);
      }
      for (int i = 0; i < regions.Count; i++)
      {
        if (regions[i].Value.IsVisible(p))
          return i;
      }
      return -1;
    }

    protected override void OnMouseMove(MouseEventArgs e)
    {
      base.OnMouseMove(e);
      int index = RegionAt(e.Location);
      // Moving within one region raises nothing.
      if (index == current)
        return;
      current = index;
      Cursor = index < 0 ? Cursors.Default : Cursors.Hand;
      // Leaving every region raises LoadImage with the key home.
      LoadImage?.Invoke(this, new TextEventArgs(index < 0 ? "home" : regions[index].Key));
    }

    protected override void OnMouseLeave(EventArgs e)
    {
      // No event is raised here, but the reset makes the next move over any region raise LoadImage
      // again.
      current = -1;
      base.OnMouseLeave(e);
    }

    protected override void OnMouseClick(MouseEventArgs e)
    {
      base.OnMouseClick(e);
      int index = RegionAt(e.Location);
      if (index >= 0)
        RegionClick?.Invoke(index, regions[index].Key);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
        Reset();
      base.Dispose(disposing);
    }
  }
}
