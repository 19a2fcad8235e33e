/*
 * _ServiceDA adds two lookups of rows linked to a service, package services and sales details.
 * Each creates the related DA on this object's session and filters it by ServiceId.
 */
using Garrorio.Studio.Entity;
using Garrorio.Studio.Entity.Interfaces;
using RalriNix;
using System.Collections;


namespace Garrorio.Studio.DataAccess.Bases
{
	/// <summary>
	/// Summary description for _ServiceDA.
	/// </summary>
	public class _ServiceDA : BaseDA<Service>, IServiceDA
	{
		public _ServiceDA()
		{
		} //_ServiceDA

		#region Methods
		public IList GetPackageServiceList(Service oService)
		{
			PackageServiceDA dal = new PackageServiceDA(base.session);
			return dal.FindAll(new EqualsFilter("ServiceId", oService.Id));
		}
		public IList GetSalesDetailList(Service oService)
		{
			SalesDetailDA dal = new SalesDetailDA(base.session);
			return dal.FindAll(new EqualsFilter("ServiceId", oService.Id));
		}
		#endregion

	} //_ServiceDA
}
