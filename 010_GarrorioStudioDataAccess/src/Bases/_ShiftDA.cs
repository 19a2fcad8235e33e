/*
 * Lets a shift find its roster entries. GetRosterList builds a RosterDA on the same session and
 * filters it by ShiftTypeId equal to the shift's Id, so ShiftDA must be constructed with a
 * RalriNixSession.
 */
using Garrorio.Studio.Entity;
using Garrorio.Studio.Entity.Interfaces;
using RalriNix;
using System.Collections;


namespace Garrorio.Studio.DataAccess.Bases
{
	/// <summary>
	/// Summary description for _ShiftDA.
	/// </summary>
	public class _ShiftDA : BaseDA<Shift>, IShiftDA
	{
		public _ShiftDA()
		{
		} //_ShiftDA

		#region Methods
		public IList GetRosterList(Shift oShiftType)
		{
			RosterDA dal = new RosterDA(base.session);
			return dal.FindAll(new EqualsFilter("ShiftTypeId", oShiftType.Id));
		}
		#endregion

	} //_ShiftDA
}
namespace Garrorio.Studio.DataAccess
{
    /// <summary>
    /// Summary description for ShiftDA.
    /// </summary>
    public class ShiftDA : Bases._ShiftDA
    {
        public ShiftDA(RalriNixSession session)
        {
            base.session = session;
        }
    }
}
