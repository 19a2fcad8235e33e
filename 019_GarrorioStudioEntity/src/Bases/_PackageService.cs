using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity.Bases
{
	/// <summary>
	/// Class Name     : _PackageService
    /// Inherits       : RalriNix.BaseEntity
	/// Description	   : The class represents the properties and behaviors of 
    ///                  each row in the table tPackageService
    /// </summary>
    [System.Serializable]
    [TableAttribute("tPackageService")]
    public class _PackageService : StudioEntity
    {
        #region Membes
        private int _Id;
        private int _PackageId;
        private int _ServiceId;
        #endregion
        #region Fields
        #region PackageService Fields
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

       [FieldAttribute("cServiceId")]
       public int ServiceId
       {
          get{ return _ServiceId;}
          set{ _ServiceId = value;}
       }

        #endregion
        #endregion
    }
}
