/*
 * Holds the ordered ccBar panels of one ccOutlookBar. Adding a bar parents it to that owner, and
 * each insert, replace or removal repaints the owner. The owner's RearrangeBars reads this order
 * to stack and size the bars.
 */
using System.Collections;

namespace Garrorio.Studio.UI.Widgets
{
    public class CCBars : CollectionBase
    {
        ccOutlookBar OutlookBar;

        /// <summary>
        /// The owner may be null; every owner callback below is then skipped and the list works as
        /// a plain collection.
        /// </summary>
        public CCBars(ccOutlookBar OutlookBar)
        {
            this.OutlookBar = OutlookBar;
        }

        /// <summary>
        /// Height is reset and a caption never set becomes empty before insertion. List.Add raises OnInsertComplete, which
        /// invalidates too.
        /// </summary>
        public void Add(ccBar bar)
        {
            // 30 equals OutlookConstants.PanelHeight, the collapsed height RearrangeBars later
            // assigns to inactive bars.
            bar.Height = 30;
            if (bar.Caption == null) bar.Caption = string.Empty;
            List.Add(bar);
            if (OutlookBar != null)
            {
                // Parenting happens here, and ccBar's header click relies on the bar's Parent
                // being this ccOutlookBar.
                OutlookBar.NewBarAdded(bar);
                OutlookBar.Invalidate();
            }
        }

        public void AddRange(ccBar[] bars)
        {
            foreach (ccBar bar in bars)
                Add(bar);
        }

        public ccBar this[int index]
        {
            get
            {
                return (ccBar)List[index];
            }
        }

        protected override void OnInsertComplete(int index, object value)
        {
            if (OutlookBar != null)
                OutlookBar.Invalidate();
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            if (OutlookBar != null)
                OutlookBar.Invalidate();
        }
        protected override void OnRemoveComplete(int index, object value)
        {
            if (OutlookBar != null)
                OutlookBar.Invalidate();
        }
    }
}
