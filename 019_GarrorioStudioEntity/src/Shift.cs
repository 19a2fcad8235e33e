using System.Drawing;

namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : Shift
    /// Inherits       : Garrorio.Studio.Entity.Bases._Shift
    /// </summary>
    [System.Serializable]
    public class Shift : Garrorio.Studio.Entity.Bases._Shift
    {
        /// <summary>
        /// The kinds of working pattern; ShiftType keeps the member's value.
        /// </summary>
        public enum ShiftTypeEnum
        {
            Working = 1,
            AnnualLeave = 2,
            SickLeave = 3
        }

        /// <summary>
        /// ShiftType read and written as a ShiftTypeEnum member.
        /// </summary>
        public ShiftTypeEnum ShiftTypeEnumeration
        {
            get { return (ShiftTypeEnum)ShiftType; }
            set { ShiftType = (int)value; }
        }

        /// <summary>
        /// The back colour of the ARGB value BackColorArgb.
        /// </summary>
        public Color Color
        {
            get { return Color.FromArgb(BackColorArgb); }
        }

        /// <summary>
        /// The text colour of the ARGB value TextColorArgb.
        /// </summary>
        public Color TextColor
        {
            get { return Color.FromArgb(TextColorArgb); }
        }
    }
}
