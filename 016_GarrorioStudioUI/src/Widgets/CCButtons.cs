/*
 * Keeps a ccBar's outlook buttons in insertion order, numbering each by its position and handing
 * it to the owning bar to be parented.
 */
using System;
using System.Collections;

namespace Garrorio.Studio.UI.Widgets
{
    public class CCButtons : CollectionBase
    {
        ccBar bar;
        public CCButtons(ccBar bar)
        {
            this.bar = bar;
        }

        public void Add(ccOutlookButton button)
        {
            button.Height = OutlookConstants.ButtonHeight;
            // Index is the count before insertion, so positions run 0, 1, 2; the third button
            // added gets Index 2 and Caption "2", replacing any caption it had.
            button.Index = List.Count;
            button.Caption = button.Index.ToString();
            List.Add(button);

            if (bar != null)
                bar.NewButtonAdded(button);
        }

        public void AddRange(ccOutlookButton[] buttons)
        {
            foreach (ccOutlookButton button in buttons)
                Add(button);
        }

        public ccOutlookButton this[int index]
        {
            get
            {
                return (ccOutlookButton)List[index];
            }
        }
    }
}
