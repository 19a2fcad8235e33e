/*
 * Types BaseDA to CreditNote; unlike its siblings it implements no data-access interface.
 */
#region Using directives

using Garrorio.Studio.Entity;

using RalriNix;

#endregion

namespace Garrorio.Studio.DataAccess.Bases
{
	public class _CreditNoteDA : BaseDA<CreditNote>
	{
	}
}
