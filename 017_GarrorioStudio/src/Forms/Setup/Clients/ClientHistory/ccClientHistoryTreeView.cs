using System.Drawing;
using System.Windows.Forms;

namespace Garrorio.Studio.Forms.Setup.Clients.ClientHistory
{
    /// <summary>
    /// Tree of a client's visits, sales and sale lines shown by frmClientHistoryEx.
    /// </summary>
    public class ccClientHistoryTreeView : TreeView
    {
        public ccClientHistoryTreeView()
        {
            this.Font = new Font("Verdana", 9.75F);
            this.FullRowSelect = true;
            this.HideSelection = false;
        }
    }
}
