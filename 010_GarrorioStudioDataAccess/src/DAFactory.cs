using Garrorio.Studio.Entity.Interfaces;

namespace Garrorio.Studio.DataAccess
{
    /// <summary>
    /// Keeps the data access factory that the program set up with its session.
    /// </summary>
    public static class DAFactory
    {
        private static IDAFactory factory;

        public static void SetFactory(IDAFactory daFactory)
        {
            factory = daFactory;
        }

        public static IDAFactory GetFactory()
        {
            return factory;
        }
    }
}
