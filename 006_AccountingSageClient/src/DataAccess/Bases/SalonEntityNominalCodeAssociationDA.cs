/*
 * Stores, for a salon record identified by its CLR type name and integer id, which nominal code it
 * is linked to. The write and read paths build the same AND filter on EntityType and EntityId, so
 * a caller must pass the same Type each time for a match. InsertOrUpdate replaces any existing
 * link by deleting and then inserting, rather than updating in place.
 */
using System;

using RalriNix;

using Draroria.Empire.Utility;
using Accounting.Sage.Entity;
using Accounting.Sage.Client.DataEntity;

namespace Accounting.Sage.Client.DataAccess.Bases
{
    /// <summary>
    /// Class Name     : SalonEntityNominalCodeAssociationDA
    /// Inherits       : Accounting.Sage.Client.DataAccess.Bases._SalonEntityNominalCodeAssociationDA
    /// </summary>
    public class SalonEntityNominalCodeAssociationDA : Accounting.Sage.Client.DataAccess.Bases._SalonEntityNominalCodeAssociationDA
    {
        #region Constructor
        /// <summary>
        /// SalonEntityNominalCodeAssociationDA : Constructor
        /// </summary>
        public SalonEntityNominalCodeAssociationDA(RalriNixSession session)
        {
            this.session = session;
        }
        #endregion

        public bool DeleteByEntity(Type type, int id)
        {
            AndFilter af = new AndFilter();
            // type.ToString() gives the full type name including its namespace, so two classes
            // with the same short name in different namespaces stay separate.
            af.Add(new EqualsFilter("EntityType", type.ToString()));
            af.Add(new EqualsFilter("EntityId", id));
            return Delete(af);
        }
        /// <summary>
        /// <para> InsertOrUpdate : Inserting or updating the Nominal Code Association of a Sale in the Client Database! </para>
        /// </summary>
        public bool InsertOrUpdate(Type type, int id, SageNominalCode snc)
        {
            // First Deleting!
            DeleteByEntity(type, id);
            // The delete result above is ignored, so the insert runs whether or not a previous
            // link existed.
            SalonEntityNominalCodeAssociation snca = new SalonEntityNominalCodeAssociation();
            snca.EntityType = type.ToString();
            snca.EntityId = id;
            snca.NominalCode = snc.Code;
            return Insert(snca);
        }
        private SalonEntityNominalCodeAssociation GetExisting(Type type, int id)
        {
            AndFilter af = new AndFilter();
            af.Add(new EqualsFilter("EntityType", type.ToString()));
            af.Add(new EqualsFilter("EntityId", id));
            return Find(af);
        }
        public SalonEntityNominalCodeAssociation GetNominalCode(Type type, int id)
        {
            return GetExisting(type, id);
        }
    }
}
