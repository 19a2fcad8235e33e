/*
 * Base data access for service groups that lists the Service rows whose ServiceGroupId equals a
 * group's Id, on this instance's session.
 */
using System.Data.SqlClient;
using System.Collections;

using RalriNix;
using Garrorio.Studio.Entity.Interfaces;
using Garrorio.Studio.Entity;
using RalriNix.Exceptions;

	namespace Garrorio.Studio.DataAccess.Bases
	{
		public class _ServiceGroupDA:BaseDA<ServiceGroup> , IServiceGroupDA
		{
			public IList GetServiceList(ServiceGroup oServiceGroup)
			{
				ServiceDA oServiceDA = new ServiceDA(session);
				return oServiceDA.FindAll(new EqualsFilter("ServiceGroupId",oServiceGroup.Id));
			}
		}
	}
