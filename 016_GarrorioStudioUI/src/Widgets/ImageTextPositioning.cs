/*
 * Order of text and image, or None, starting at zero.
 */
namespace Garrorio.Studio.UI.Widgets
{
    public enum ImageTextPositioning
    {
        None=0,
        TextThenImage,
        ImageThenText
    }
}
