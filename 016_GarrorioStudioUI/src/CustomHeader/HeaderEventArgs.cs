using System;

namespace CustomHeader
{
    /// <summary>
    /// Arguments of a header event.
    /// </summary>
    public class HeaderEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Arguments of a header drawing event.
    /// </summary>
    public class DrawHeaderEventArgs : EventArgs
    {
    }
}
