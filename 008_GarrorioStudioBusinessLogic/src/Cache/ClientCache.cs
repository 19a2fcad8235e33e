/*
 * Keeps all clients in a static list that is loaded on the first GetAll and reloaded on the next
 * GetAll after SetDirty is called.
 */
using System.Collections.Generic;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using System.Collections;
using RalriNix;

namespace Garrorio.Studio.BusinessLogic.Cache
{
    public class ClientCache
    {
        private static IList list;
        private static bool dirty = true;
        /// <summary>
        /// Created once when the class is first used, so every reload goes through that one
        /// session.
        /// </summary>
        private static ClientDA da = new ClientDA(BLUtils.GetSession());

        public static IList GetAll()
        {
            if (dirty) LoadList();
            return list;
        }

        public static void SetDirty()
        {
            dirty = true;
        }

        private static void LoadList()
        {
            list = da.GetAll();
            dirty = false;
        }
    }
}
