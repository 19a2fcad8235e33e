/*
 * Generic base data access for ResourceAllocation records behind IResourceAllocationDA, with only
 * the inherited queries.
 */
using System.Data.SqlClient;

using RalriNix;
using Garrorio.Studio.Entity.Interfaces;
using Garrorio.Studio.Entity;
using RalriNix.Exceptions;

	namespace Garrorio.Studio.DataAccess.Bases
	{
		public class _ResourceAllocationDA:BaseDA<ResourceAllocation> , IResourceAllocationDA
		{
			public _ResourceAllocationDA ()
			{
			}

			
		}
	}
