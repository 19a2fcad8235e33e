/*
 * Two choices for where the Sage server is: local or remote.
 */
using Garrorio.Studio.UI.Forms;

namespace Garrorio.Studio.Extension
{
    public enum SageServerLocationEnum { Local, Remote }
}
