/*
 * Single-letter status codes stored on orders: saved, ordered and received.
 */
namespace Garrorio.Studio.BusinessLogic
{
    public class OrderConstants
    {
        public const string Status_Save = "S";
        public const string Status_Ordered = "O";
        public const string Status_Received = "R";
    }
}
