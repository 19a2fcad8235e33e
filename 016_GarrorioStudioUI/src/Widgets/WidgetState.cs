/*
 * Mouse-driven widget states numbered 0 to 4, Normal first.
 */
namespace Garrorio.Studio.UI.Widgets
{
    public enum WidgetState
    {
        Normal = 0,
        MouseEnter= 1	,
        MouseLeave=2	,
        MouseDown=3	,
        MouseUp=4
    }
}
