/*
 * Generic base data access for PackageService records behind IPackageServiceDA; this constructor
 * leaves the session unset.
 */
using System.Data.SqlClient;

using RalriNix;
using Garrorio.Studio.Entity.Interfaces;
using Garrorio.Studio.Entity;
using RalriNix.Exceptions;

	namespace Garrorio.Studio.DataAccess.Bases
	{
		public class _PackageServiceDA:BaseDA<PackageService> , IPackageServiceDA
		{
			public _PackageServiceDA ()
			{
			}

			
		}
	}
