/*
 * Maps one row of tSalonEntityNominalCodeAssociation to plain properties, each bound to its column
 * by the name given in FieldAttribute. The DA layer fills EntityType with a type's full name,
 * EntityId with that entity's id and NominalCode with the selected code.
 */
using RalriNix;
using RalriNix.Attributes;

using Draroria.Empire.Utility;

namespace Accounting.Sage.Client.DataEntity.Bases
{
	/// <summary>
	/// Class Name     : _SalonEntityNominalCodeAssociation(SageNominalCode Association with a Salon Entity)
    /// Inherits       : RalriNix.BaseEntity
	/// Description	   : The class represents the properties and behaviors of 
    ///                  each row in the table tSalonEntityNominalCodeAssociation
    /// </summary>
    [TableAttribute("tSalonEntityNominalCodeAssociation")]
    public class _SalonEntityNominalCodeAssociation : BaseEntity
    {
        #region Membes
        private int _EntityId;
        private string _EntityType;
        private int _Id;
        private string _NominalCode;
        #endregion
        #region Fields
        #region SalonEntityNominalCodeAssociation Fields
       [FieldAttribute("cEntityId")]
       public int EntityId
       {
          get{ return _EntityId;}
          set{ _EntityId = value;}
       }

       [FieldAttribute("cEntityType")]
       public string EntityType
       {
          get{ return _EntityType;}
          set{ _EntityType = value;}
       }

       /// <summary>
       /// The cId column and Id property are the names SageDbManager sets as the primary key, so
       /// this is the row's own key and not the linked entity's id.
       /// </summary>
       [FieldAttribute("cId")]
       public int Id
       {
          get{ return _Id;}
          set{ _Id = value;}
       }

       [FieldAttribute("cNominalCode")]
       public string NominalCode
       {
          get{ return _NominalCode;}
          set{ _NominalCode = value;}
       }

        #endregion
        #endregion
    }
}
