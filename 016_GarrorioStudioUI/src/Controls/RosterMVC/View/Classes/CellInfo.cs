/*
 * Holds display values for one cell (colors, text, enabled and notes flags, a Roster) and gives
 * each instance a Guid string from a static counter.
 */
using System;
using System.Drawing;
using Garrorio.Studio.Entity;

namespace Garrorio.Studio.UI.Controls.RosterMVC.View.Classes
{
    public class CellInfo
    {
        private static int id;
        private string guid;

        public Color BackColor;
        public Color TextColor;
        public Boolean Enabled;
        public string Text;
        public Boolean HasNotes;
        public Roster Roster;

        public string Guid
        {
            get { return guid; }
            set { guid = value; }
        }

        public CellInfo()
        {
            // The first instance built gets "0" and the next gets "1"; the Guid setter can later
            // replace this value.
            this.guid = id.ToString();
            id++;
        }

    }
}
