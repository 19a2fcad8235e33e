/*
 * Extends Resource with an Available flag, false by default, which the resource selection grid
 * shows in its check box column.
 */
namespace Garrorio.Studio.Forms.Main
{
    using Garrorio.Studio.Entity;

    public class ResourceAvailabilty : Resource
    {
        private bool _Available = false;
        public bool Available
        {
            get { return _Available; }
            set { this._Available = value; }
        }
    }
}
