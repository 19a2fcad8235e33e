/*
 * Stores key/value settings. SettingsDA reads, checks and deletes Settings rows by their Key
 * column.
 */
using Garrorio.Studio.Entity.Interfaces;
using Garrorio.Studio.Entity;
using System;
using RalriNix;

namespace Garrorio.Studio.DataAccess.Bases
{
	/// <summary>
	/// Summary description for _SettingsDA.
	/// </summary>
	public class _SettingsDA : BaseDA<Settings>, ISettingsDA
	{
		public _SettingsDA()
		{
		} //_SettingsDA
	}
}
namespace Garrorio.Studio.DataAccess
{
    public class SettingsDA : Bases._SettingsDA
    {
        public SettingsDA(RalriNixSession session)
        {
            base.session = session;
        }
        public void DeleteByKey(string key)
        {
            // Deletes the rows whose Key equals the given key, if there are any.
            this.Delete(new EqualsFilter("Key", key));
        }
        public string GetByKey(string key)
        {
            Settings oSettings = this.Find(new EqualsFilter("Key", key));

            // A missing key returns String.Empty, so callers cannot tell an absent key from one
            // stored with an empty value. KeyExists makes that distinction.
            if (oSettings != null)
                return oSettings.Value;
            else
                return String.Empty;
        }
        public bool KeyExists(string key)
        {
            return this.Exists(new EqualsFilter("Key", key));
        }
    }
}
