/*
 * Declares an empty node type that has no members of its own.
 */
namespace Garrorio.Studio.UI.Widgets.TreeListView
{
    public class NodeItem
    {
    }
}
