/*
 * Base data access for packages that can also fetch a package's product and service link rows.
 */
using System.Data.SqlClient;
using System.Collections;

using RalriNix;
using Garrorio.Studio.Entity.Interfaces;
using Garrorio.Studio.Entity;
using RalriNix.Exceptions;

	namespace Garrorio.Studio.DataAccess.Bases
	{
		public class _PackageDA:BaseDA<Package> , IPackageDA
		{

            /// <summary>
            /// Returns the PackageProduct rows whose PackageId equals the package's Id, using this
            /// instance's session.
            /// </summary>
            public IList GetPackageProductList(Package oPackage)
            {
                PackageProductDA oPackageProductDA = new PackageProductDA(session);
                return oPackageProductDA.FindAll(new EqualsFilter("PackageId", oPackage.Id));
            }
            /// <summary>
            /// Runs the same lookup against PackageService rows.
            /// </summary>
            public IList GetPackageServiceList(Package oPackage)
            {
                PackageServiceDA oPackageServiceDA = new PackageServiceDA(session);
                return oPackageServiceDA.FindAll(new EqualsFilter("PackageId", oPackage.Id));
            }
            
		}
	}
