using RalriNix;

using Draroria.Empire.Utility;
using Accounting.Sage.Client.DataEntity;
using Accounting.Sage.Client.DataEntity.Interfaces;

namespace Accounting.Sage.Client.DataAccess.Bases
{
    /// <summary>
    /// Class Name     : SalonEntityNominalCodeAssociationDA
    /// Inherits       : RalriNix.BaseDA
    /// Implements     : ISalonEntityNominalCodeAssociationDA
    /// Description    : Performs basic Database Operations for the SalonEntityNominalCodeAssociation class.
    /// </summary>
    public class _SalonEntityNominalCodeAssociationDA : RalriNix.BaseDA<SalonEntityNominalCodeAssociation>, ISalonEntityNominalCodeAssociationDA
    {
        #region Constructor
        /// <summary>
        /// Parameterless so the derived class can assign its own session. All database operations
        /// are inherited from BaseDA for SalonEntityNominalCodeAssociation rows.
        /// </summary>
        public _SalonEntityNominalCodeAssociationDA() { }
        #endregion
    }
}
