namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : LoginLogout
    /// Inherits       : Garrorio.Studio.Entity.Bases._LoginLogout
    /// </summary>
    [System.Serializable]
    public class LoginLogout : Garrorio.Studio.Entity.Bases._LoginLogout
    {
    }
}
