using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : EmployeeSkill
    /// Inherits       : Garrorio.Studio.Entity.Bases._EmployeeSkill
    /// </summary>
    [System.Serializable]
    public class EmployeeSkill : Garrorio.Studio.Entity.Bases._EmployeeSkill
    {
        private Skill _Skill;
        /// <summary>
        /// The Skill row of SkillId, read through this entity's session when first asked for.
        /// </summary>
        [ForeignKeyAttribute("cSkillId", "tSkill", "cId")]
        public Skill Skill
        {
            get
            {
                if (SkillId == null) return null;
                if (_Skill == null || _Skill.Id != SkillId)
                    _Skill = new BaseDA<Skill>(Session).GetById(SkillId);
                return _Skill;
            }
            set
            {
                _Skill = value;
                SkillId = value == null ? (int?)null : value.Id;
            }
        }
    }
}
