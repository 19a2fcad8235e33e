using Garrorio.Studio.Entity.Interfaces;
using Garrorio.Studio.Entity;
using RalriNix;

namespace Garrorio.Studio.DataAccess.Bases
{
	/// <summary>
	/// Summary description for _UnitDA.
	/// </summary>
	public class _UnitDA : BaseDA<Unit>, IUnitDA
	{
		public _UnitDA()
		{
		}
	} //_UnitDA
}
