/*
 * Generic base data access for VisitService records behind IVisitServiceDA, adding nothing to
 * BaseDA.
 */
using System.Data.SqlClient;

using RalriNix;
using Garrorio.Studio.Entity.Interfaces;
using Garrorio.Studio.Entity;
using RalriNix.Exceptions;

	namespace Garrorio.Studio.DataAccess.Bases
	{
		public class _VisitServiceDA:BaseDA<VisitService> , IVisitServiceDA
		{
			public _VisitServiceDA ()
			{
			}

			
		}
	}
