namespace Garrorio.Studio.BusinessLogic.Interfaces
{
    //////////////////////////////////////////////////////////////////////////////
    ////                                                                      //////
    ////    Interface Name : IAttendanceEventListener                         //////
    ////    Created On     : 06/02/2007                                       //////
    ////                                                                      //////
    ////     This interface will be used to notify when attendance changed    //////
    ////                                                                      //////
    /////////////////////////////////////////////////////////////////////////////
    public interface IAttendanceEventListener
    {
        /// <summary>
        /// No data is passed with the notification, so listeners must read attendance again
        /// themselves.
        /// </summary>
        void OnNotify();
    }
}
