/*
 * Roster view callbacks: model initialized, data changed, visible column count.
 */
namespace Garrorio.Studio.UI.Controls.RosterMVC
{
    public interface IRosterView
    {
        void OnModelDataInitialized(RosterModel model);
        void OnDataChanged();
        int GetVisibleColumnsCount();
    }
}
