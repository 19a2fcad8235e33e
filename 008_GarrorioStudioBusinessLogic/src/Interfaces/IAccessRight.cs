namespace Garrorio.Studio.BusinessLogic.Interfaces
{
    //////////////////////////////////////////////////////////////////////////////
    ////																																				//////
    //////    Class Name : IAccessRight																		//////
    ////     Created On : 21/05/2007																		//////
    ////                                                                      //////
    ////     This class provides interface for to implement access right    //////
    ////                                                                      //////
    /////////////////////////////////////////////////////////////////////////////
    public interface IAccessRight
    {
        /// <summary>
        /// Implementers are found by reflection in garrorio assemblies and need a public
        /// parameterless constructor. Returning false from IsEnabled keeps the screen out of the
        /// forms list.
        /// </summary>
        bool IsEnabled();
        string GetResourceId();
        string GetDisplayName();
        string GetGroupName();
    }
}
