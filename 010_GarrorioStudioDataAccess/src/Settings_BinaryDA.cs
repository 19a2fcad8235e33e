#region Using directives

using Garrorio.Studio.Entity;
using Garrorio.Studio.Entity.Interfaces;
using Garrorio.Studio.DataAccess.Bases;

using RalriNix;
#endregion

namespace Garrorio.Studio.DataAccess
{
	/// <summary>
	/// Binary settings data access, keyed by the Key column.
	/// </summary>
	public class Settings_BinaryDA : _Settings_BinaryDA
	{
		#region Constructor
		public Settings_BinaryDA(RalriNixSession session) 
        {
	        this.session = session;
            
	    }
		#endregion
		
		
    /// <summary>
    /// based given key, return a setting
    /// </summary>
    /// <param name="key"></param>
    /// <returns></returns>
	public Settings_Binary GetByKey(string key)
	{
        // Looks up a single setting by exact key.
        return Find(new EqualsFilter("Key", key));
	}

    /// <summary>
    /// delete settings with matched key and insert with the new one
    /// </summary>
    /// <param name="binary"></param>
    /// <returns></returns>
	public bool DeleteAndInsert(Settings_Binary binary)
	{
	    // Every row with this key is removed before the insert, so one row remains per key; the
	    // delete result is ignored.
	    DeleteByKey(binary.Key); 
		return base.Insert(binary);
	}

    /// <summary>
    /// delete record based on key
    /// </summary>
    /// <param name="key"></param>
    /// <returns></returns>
	private bool DeleteByKey(string key)
	{
        return base.Delete(new EqualsFilter("Key", key));
	}

	}

}
