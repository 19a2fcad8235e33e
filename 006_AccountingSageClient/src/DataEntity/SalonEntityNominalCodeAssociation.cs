using RalriNix.Attributes;

using Draroria.Empire.Utility;
using Accounting.Sage.Client.DataEntity;
using Accounting.Sage.Client.DataEntity.Bases;
using Accounting.Sage.Client.DataEntity.Interfaces;

namespace Accounting.Sage.Client.DataEntity
{
    /// <summary>
    /// Class Name     : SalonEntityNominalCodeAssociation
    /// Inherits       : Accounting.Sage.Client.DataEntity.Bases._SalonEntityNominalCodeAssociation
    /// </summary>
    public class SalonEntityNominalCodeAssociation : Accounting.Sage.Client.DataEntity.Bases._SalonEntityNominalCodeAssociation
    {
    }
}
