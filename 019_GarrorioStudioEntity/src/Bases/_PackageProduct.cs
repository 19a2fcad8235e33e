using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity.Bases
{
	/// <summary>
	/// Class Name     : _PackageProduct
    /// Inherits       : RalriNix.BaseEntity
	/// Description	   : The class represents the properties and behaviors of 
    ///                  each row in the table tPackageProduct
    /// </summary>
    [System.Serializable]
    [TableAttribute("tPackageProduct")]
    public class _PackageProduct : StudioEntity
    {
        #region Membes
        private int _Id;
        private int _PackageId;
        private int _ProductId;
        #endregion
        #region Fields
        #region PackageProduct Fields
       [FieldAttribute("cId")]
       public int Id
       {
          get{ return _Id;}
          set{ _Id = value;}
       }

       [FieldAttribute("cPackageId")]
       public int PackageId
       {
          get{ return _PackageId;}
          set{ _PackageId = value;}
       }

       [FieldAttribute("cProductId")]
       public int ProductId
       {
          get{ return _ProductId;}
          set{ _ProductId = value;}
       }

        #endregion
        #endregion
    }
}
