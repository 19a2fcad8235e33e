/*
 * Operations the point-of-sale form calls on its entry manager: setup and refresh, validation,
 * client and grid events, totals, amount and cell edits, row deletion, sale completion and receipt
 * printing.
 */
using Garrorio.Studio.UI.Widgets;

namespace Garrorio.Studio.Forms.Main.PointOfSale.Interfaces
{
    public interface IEntryManager
    {
        void FormInit();
        void RefreshData();
        bool InputsValid();
        void ClientButtonClicked();
        void GridCellClicked();
        void ClientComboBoxSelectionChanged();
        void EndSale();
        void NoSale();
        void PrintReceipt();
        double GetTransactionTotal();
        double GetTaxTotal();
        bool CanEditAmount();
        void AmountChanged();
        /// <summary>
        /// The event args carry the edit, delete and entity-change details from the grid widgets.
        /// </summary>
        void OnEditCell(OnEditCellEventArgs e);
        void OnDeleteRow(OnDeleteRowEventArgs e);
        void EntityModified(OnEntityModifiedEventArgs e);
        void RemoveClient();
    }
}
