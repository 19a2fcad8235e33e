using System.Drawing;
using System.Windows.Forms;

using Draroria.Empire.Utility;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;

namespace Garrorio.Studio.Forms.Setup.Clients.ClientHistory
{
    /// <summary>
    /// Tree of a client's visits, sales and sale lines shown by frmClientHistoryEx. Each node
    /// holds its client, sale or sale line in Tag and is drawn as the text GetNodeText makes of it.
    /// </summary>
    public class ccClientHistoryTreeView : TreeView
    {
        public ccClientHistoryTreeView()
        {
            this.Font = new Font("Verdana", 9.75F);
            this.FullRowSelect = true;
            this.HideSelection = false;
            this.DrawMode = TreeViewDrawMode.OwnerDrawText;
        }

        /// <summary>
        /// The client's name; a sale's date, the total of its lines and its payment; a sale line's
        /// item, quantity and amount. Any other node keeps its own text.
        /// </summary>
        public string GetNodeText(TreeNode node)
        {
            if (node.Tag is Client)
                return (node.Tag as Client).GetFullName();
            if (node.Tag is SalesHeader)
            {
                double total = 0;
                foreach (TreeNode line in node.Nodes)
                    total += (line.Tag as SalesDetail).GetTotalAfterDiscount();
                return GeneralUtils.FormatDate((node.Tag as SalesHeader).CreatedDate) + "   " + GeneralUtils.FormatCurrency(total) + "   " + (node.Tag as SalesHeader).PaymentTypeDisplay;
            }
            if (node.Tag is SalesDetail)
            {
                SalesDetail detail = node.Tag as SalesDetail;
                string item = string.Empty;
                if (detail.ItemType == SalesDetail.ItemTypeEnum.Service)
                    item = new ServiceDA(GlobalUtils.GetSession()).GetById(detail.ServiceId).Name;
                else if (detail.ItemType == SalesDetail.ItemTypeEnum.Product)
                    item = new ProductDA(GlobalUtils.GetSession()).GetById(detail.ProductId).Name;
                else if (detail.ItemType == SalesDetail.ItemTypeEnum.GiftCertificate)
                    item = new GiftCertificateDA(GlobalUtils.GetSession()).GetById(detail.GiftCertificateId).Name;
                return item + "   " + detail.Quantity + " x " + GeneralUtils.FormatCurrency(detail.Price) + " = " + GeneralUtils.FormatCurrency(detail.GetTotalAfterDiscount());
            }
            return node.Text;
        }

        protected override void OnDrawNode(DrawTreeNodeEventArgs e)
        {
            string text = GetNodeText(e.Node);
            bool selected = (e.State & TreeNodeStates.Selected) != 0;
            Rectangle bounds = new Rectangle(e.Bounds.Location, new Size(TextRenderer.MeasureText(text, Font).Width, e.Bounds.Height));
            e.Graphics.FillRectangle(selected ? SystemBrushes.Highlight : new SolidBrush(BackColor), bounds);
            TextRenderer.DrawText(e.Graphics, text, Font, bounds, selected ? SystemColors.HighlightText : ForeColor, TextFormatFlags.VerticalCenter);
            base.OnDrawNode(e);
        }
    }
}
