/*
 * Defines the numeric codes for sale transaction kinds, payment kinds and payment sources;
 * PaymentConstants numbers the four payment kinds 1 to 4, one higher than the matching PaymentType
 * values, which start at 0.
 */
using Draroria.Empire.Utility;
using Garrorio.Studio.Entity;
using static Garrorio.Studio.Entity.AccessRight;

namespace Garrorio.Studio.BusinessLogic
{
    public enum SalesHeaderTransactionType
    {
        Appointment = 0,
        Walkin = 1,
        Sale = 2
    }

    public enum PaymentType
    {
        Cash = 0,
        Cheque = 1,
        Card = 2,
        Other = 3
    }

    public static class PaymentConstants
    {
        public const int PaymentTypeId_Cash = 1;
        public const int PaymentTypeId_Cheque = 2;
        public const int PaymentTypeId_Card = 3;
        public const int PaymentTypeId_Other = 4;
    }

    public enum PaymentSourceType
    {
        Sale = 0,
        Expense = 1
    }
}
