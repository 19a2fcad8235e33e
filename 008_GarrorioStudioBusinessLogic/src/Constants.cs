namespace Garrorio.Studio.BusinessLogic
{
    //////////////////////////////////////////////////////////////////////////////
    ////                                                                      //////
    ////    Class Name : UpdateStockType                                      //////
    ////    Created On : 19/06/2007                                           //////
    ////    Purpose    : Used internally to update type of stock update       //////
    ////                                                                      //////
    /////////////////////////////////////////////////////////////////////////////
    public enum UpdateStockType
    {
        /// <summary>
        /// Decrease is 0 and Increase is 1, the reverse of UpdateTypeEnum. Converting one to the
        /// other through its integer value flips the meaning.
        /// </summary>
        Decrease = 0,
        Increase
    }

    namespace Classes
    {
        //////////////////////////////////////////////////////////////////////////////
        ////                                                                      //////
        ////    Class Name : ActivityType                                         //////
        ////    Created On : 19/06/2007                                           //////
        ////    Purpose    : Used internally to identify application activity    //////
        ////                                                                      //////
        /////////////////////////////////////////////////////////////////////////////
        public enum ActivityType
        {
            /// <summary>
            /// This enum sits in the nested Classes namespace, so its full name is
            /// Garrorio.Studio.BusinessLogic.Classes.ActivityType.
            /// </summary>
            OpenApplication=0,
            ExitApplication=1
        }
    }

    //////////////////////////////////////////////////////////////////////////////
    ////                                                                      //////
    ////    Class Name : OrderStatus                                         //////
    ////    Created On : 19/06/2007                                           //////
    ////    Purpose    : Used internally to update status type               //////
    ////                                                                      //////
    /////////////////////////////////////////////////////////////////////////////
    public enum OrderStatus
    {
        /// <summary>
        /// None is 0, the value an unset OrderStatus field holds by default.
        /// </summary>
        None=0,
        Saved=1,
        Outstanding=2,
        Received=3
    };

    //////////////////////////////////////////////////////////////////////////////
    ////                                                                      //////
    ////    Class Name : UpdateTypeEnum                                       //////
    ////    Created On : 26/06/2007                                           //////
    ////    Purpose    : Used internally to update increase or decrease       //////
    ////                                                                      //////
    /////////////////////////////////////////////////////////////////////////////
    public enum UpdateTypeEnum
    {
        /// <summary>
        /// Increase is 0 and Decrease is 1, the reverse of UpdateStockType.
        /// </summary>
        Increase = 0,
        Decrease
    }
}
