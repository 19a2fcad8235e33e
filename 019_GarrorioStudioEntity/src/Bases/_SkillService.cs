using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity.Bases
{
	/// <summary>
	/// Class Name     : _SkillService
    /// Inherits       : RalriNix.BaseEntity
	/// Description	   : The class represents the properties and behaviors of 
    ///                  each row in the table tSkillService
    /// </summary>
    [System.Serializable]
    [TableAttribute("tSkillService")]
    public class _SkillService : StudioEntity
    {
        #region Membes
        private int _Id;
        private int _ServiceId;
        private int _SkillId;
        #endregion
        #region Fields
        #region SkillService Fields
       [FieldAttribute("cId")]
       public int Id
       {
          get{ return _Id;}
          set{ _Id = value;}
       }

       [FieldAttribute("cServiceId")]
       public int ServiceId
       {
          get{ return _ServiceId;}
          set{ _ServiceId = value;}
       }

       [FieldAttribute("cSkillId")]
       public int SkillId
       {
          get{ return _SkillId;}
          set{ _SkillId = value;}
       }

        #endregion
        #endregion
    }
}
