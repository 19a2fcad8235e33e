/*
 * Loads an employee's skill links by employee id and fills each link's Skill property from a
 * SkillDA lookup on the same session.
 */
using System.Collections.Generic;
using RalriNix;
using Garrorio.Studio.Entity;

namespace Garrorio.Studio.DataAccess
{
    public class EmployeeSkillDA : BaseDA<EmployeeSkill>
    {
        public EmployeeSkillDA(RalriNixSession session)
        {
                this.session = session;
        }

        public System.Collections.IList GetSkillsByEmployeeId(int id)
        {
            System.Collections.IList list = new System.Collections.ArrayList();
            EmployeeSkill tmp = new EmployeeSkill();
            tmp.EmployeeId = id;

            list = new EmployeeSkillDA(this.session).FindAll(new EqualsFilter("EmployeeId", tmp.EmployeeId));

            foreach (EmployeeSkill l in list)
            {
                // There is one lookup per link, so n links cost n further queries; the entries are
                // changed in place and then returned in the same list.
                Skill s = new SkillDA(this.session).GetById(l.SkillId);
                l.Skill = s;
            }

            return list;
        }

    }
}
