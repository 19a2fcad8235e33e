// Stand-in for the vendor's registration web service (GetCustomerInfo): it finds no salon for any address.
using System;

namespace Garrorio.Studio.Windows.GarrorioWeb
{
    public class GetCustomerInfo
    {
        /// <summary>
        /// No salon is registered to any email, so the name is always empty.
        /// </summary>
        public string GetSalonNameByEmail(string email)
        {
            return string.Empty;
        }
    }

    /// <summary>
    /// What the program's GetSalonNameByEmailCompletedEventHandler carries.
    /// </summary>
    public class GetSalonNameByEmailCompletedEventArgs : EventArgs
    {
    }
}
