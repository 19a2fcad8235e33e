using RalriNix;

namespace Accounting.Sage.Client.DataEntity.Interfaces
{
    /// <summary>
    /// Interface Name : ISalonEntityNominalCodeAssociationDA
    /// Description    : Database Operations for the SalonEntityNominalCodeAssociation class.
    /// </summary>
    public interface ISalonEntityNominalCodeAssociationDA : IBaseDA<SalonEntityNominalCodeAssociation>
    {
    }
}
