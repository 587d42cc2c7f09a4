/*
 * Records where and when a mouse click happened, and decides whether two records form a double
 * click using the system's double-click size and time. GetFromMouseEvent stamps the current local
 * time.
 */
using System;
using System.Windows.Forms;

namespace telteTix
{
  public class MouseClick
  {
    public DateTime date;
    public int x;
    public int y;

    public MouseClick()
    {
    }

    /// <summary>
    /// True only when both axis distances fit the system double-click rectangle and the clicks are
    /// at most DoubleClickTime milliseconds apart. The order of the two clicks does not matter.
    /// </summary>
    public bool IsDoubleClick(MouseClick aClick)
    {
      DateTime date_small;
      DateTime date_big;
      if (date < aClick.date)
      {
        date_small = date;
        date_big = aClick.date;
      }
      else
      {
        date_small = aClick.date;
        date_big = date;
      }

      if (Math.Abs(x - aClick.x) <= SystemInformation.DoubleClickSize.Width)
        if (Math.Abs(y - aClick.y) <= SystemInformation.DoubleClickSize.Height)
          return (date_big - date_small).TotalMilliseconds <= SystemInformation.DoubleClickTime;

      return false;
    }

    public void GetFromMouseEvent(MouseEventArgs e)
    {
      x = e.X;
      y = e.Y;
      date = DateTime.Now;
    }

    public void GetFromMouseClick(MouseClick aClick)
    {
      x = aClick.x;
      y = aClick.y;
      date = aClick.date;
    }
  }
}
