/*
 * Delegate signatures for header events and for header drawing callbacks.
 */
using System.Windows.Forms;

namespace CustomHeader
{
   public delegate void HeaderEventHandler(object sender, HeaderEventArgs e);
   public delegate void DrawHeaderEventHandler(DrawHeaderEventArgs e);
}
