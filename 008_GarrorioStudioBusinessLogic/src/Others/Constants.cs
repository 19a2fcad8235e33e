/*
 * Enumerations for walk-in handling and item kinds; WalkinType and WalkinStatus take their values
 * from declaration order, starting at 0.
 */
namespace Garrorio.Studio.BusinessLogic.Others
{
    public enum WalkinType
    {
        Appointment = 0,
        Walkin,
        Client
    }

    public enum WalkinStatus
    {
        /// <summary>
        /// Waiting is 0, so Inservice, Returned and CheckedOut are 1, 2 and 3.
        /// </summary>
        Waiting = 0,
        Inservice,
        Returned,
        CheckedOut
    }

    //////////////////////////////////////////////////////////////////////////////
    ////                                                                      //////
    ////    Class Name : ItemTypeEnum                                         //////
    ////    Created On : 05/02/2007                                           //////
    ////    Purpose    : Used to dileniate between services and sales items    //////
    ////                                                                      //////
    /////////////////////////////////////////////////////////////////////////////
    public enum ItemTypeEnum
    {
        /// <summary>
        /// Each value is given explicitly, so reordering these members does not change their
        /// numbers.
        /// </summary>
        None = 0,
        Product = 1,
        Service = 2,
        GiftCertificate = 3
    }
}
