using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity.Bases
{
	/// <summary>
	/// Class Name     : _EmployeeSkill
    /// Inherits       : RalriNix.BaseEntity
	/// Description	   : The class represents the properties and behaviors of 
    ///                  each row in the table tEmployeeSkill
    /// </summary>
    [System.Serializable]
    [TableAttribute("tEmployeeSkill")]
    public class _EmployeeSkill : StudioEntity
    {
        #region Membes
        private int _EmployeeId;
        private int _Id;
        private int? _SkillId;
        #endregion
        #region Fields
        #region EmployeeSkill Fields
       [FieldAttribute("cEmployeeId")]
       public int EmployeeId
       {
          get{ return _EmployeeId;}
          set{ _EmployeeId = value;}
       }

       [FieldAttribute("cId")]
       public int Id
       {
          get{ return _Id;}
          set{ _Id = value;}
       }

       [FieldAttribute("cSkillId")]
       public int? SkillId
       {
          get{ return _SkillId;}
          set{ _SkillId = value;}
       }

        #endregion
        #endregion
    }
}
