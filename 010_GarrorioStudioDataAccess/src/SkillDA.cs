/*
 * Handles Skill records directly on BaseDA and builds a skill's service list, filling in each
 * SkillService's service name and category from further lookups. Each row costs two more GetById
 * calls, one on services and one on service categories, all on the session given to the
 * constructor.
 */
#region Using directives

using Garrorio.Studio.Entity;
using Garrorio.Studio.Entity.Interfaces;
using Garrorio.Studio.DataAccess.Bases;

using System.Collections;
using RalriNix;
#endregion

namespace Garrorio.Studio.DataAccess
{
	public class SkillDA : BaseDA<Skill>, ISkillDA
	{
		#region Constructor
		public SkillDA(RalriNixSession session) 
        {
	        this.session = session;
            
	    }
		#endregion
		
    /// <summary>
    /// return a list of skillservice, specific to given skill id
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public IList getSkillServices(int id)
    {
        IList skillServices = new ArrayList();
        SkillService skillService = new SkillService();
        skillService.SkillId = id;
        // Rows are those whose SkillId equals the given id; an id with no rows returns an empty
        // list and skips the loop.
        skillServices = new SkillServiceDA(session).FindAll(new EqualsFilter("SkillId", skillService.SkillId));
        foreach (SkillService ss in skillServices)
        {
            Service service = new ServiceDA(session).GetById(ss.ServiceId);
            // The SkillService entities are changed in place, so the list returned below carries
            // the filled-in names.
            ss.ServiceName = service.Name;
            ss.ServiceCategoryId = service.ServiceCategoryId;
            // ServiceCategory receives the category's Name string, not the category object, while
            // ServiceCategoryId keeps the numeric key.
            ss.ServiceCategory = new ServiceCategoryDA(session).GetById(service.ServiceCategoryId).Name;
        }
        return skillServices;
    }
		
	}

}
