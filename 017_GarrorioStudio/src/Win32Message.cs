/*
 * Windows message codes for keyboard and mouse input, with the standard Win32 values.
 */
namespace Garrorio.Studio
{
    enum Win32Message : int
    {
        /// <summary>
        /// WM_KEYFIRST and WM_KEYDOWN share 256, and WM_MOUSEFIRST and WM_MOUSEMOVE share 512, so
        /// either name can come back when such a value is turned into text.
        /// </summary>
        WM_KEYFIRST = 256,
        WM_KEYDOWN = 256,
        WM_KEYUP = 257,
        WM_CHAR = 258,
        WM_DEADCHAR = 259,
        WM_SYSKEYDOWN = 260,
        WM_SYSKEYUP = 261,
        WM_SYSCHAR = 262,
        WM_SYSDEADCHAR = 263,
        WM_MOUSEFIRST = 512,
        WM_MOUSEMOVE = 512,
        WM_LBUTTONDOWN = 513,
        WM_LBUTTONUP = 514,
        WM_LBUTTONDBLCLK = 515,
        WM_RBUTTONDOWN = 516,
        WM_RBUTTONUP = 517,
        WM_RBUTTONDBLCLK = 518,
        WM_MBUTTONDOWN = 519,
        WM_MBUTTONUP = 520,
        WM_MBUTTONDBLCLK = 521,
        WM_MOUSEWHEEL = 522
    }
}
