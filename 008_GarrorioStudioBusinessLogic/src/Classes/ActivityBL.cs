/*
 * Writes one ActivityLog row per call, holding the activity name, today's date and optional extra
 * text.
 */
using System;
using Garrorio.Studio.Entity;
using Garrorio.Studio.DataAccess;

namespace Garrorio.Studio.BusinessLogic.Classes
{
    public class ActivityBL
    {
        public void RegisterActivity(ActivityType activityType)
        {
            // Extra text defaults to an empty string, not null.
            RegisterActivity(activityType, String.Empty);
        }

        public void RegisterActivity(ActivityType activityType, string info)
        {
            try
            {
                ActivityLog log = new ActivityLog();
                log.Action = activityType.ToString();
                log.Date = DateTime.Today;
                log.XtraInfo = info;
                new ActivityLogDA(BLUtils.GetInteractBackInterface().GetSession()).Insert(log);
            }
            catch (Exception exception)
            {
                // Failures, including any in getting the session, go to the handler from
                // GetInteractBackInterface() instead of reaching the caller.
                BLUtils.GetInteractBackInterface().HandleException(exception);
            }
        }
    }
}
