/*
 * Operations a walk-in entry offers: position and start time, its visit and services, employee
 * assignment, waiting time, and position and status updates.
 */
using System;
using System.Collections.Generic;
using Garrorio.Studio.Entity;
using Garrorio.Studio.BusinessLogic.Others;
using Garrorio.Studio.BusinessLogic;
using System.Collections;

namespace Garrorio.Studio.Forms.Main
{
    interface IWalkinEntity
    {
        int GetPosition();
        DateTime GetStartTime();
        Visit GetVisit();
        IList GetVisitServices();
        void AssgnEmployee(Employee e);
        int CalculateWaitingTime();
        void UpdatePosition(int position);
        void UpdateStatus(WalkinStatus status);
    }
}
