namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : LoginLogout
    /// Inherits       : Garrorio.Studio.Entity.Bases._LoginLogout
    /// </summary>
    public class LoginLogout : Garrorio.Studio.Entity.Bases._LoginLogout
    {
    }
}
