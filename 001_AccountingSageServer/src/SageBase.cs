using System;

namespace Accounting.Sage.Server{
    #region SageBase

    /// <summary>
    /// Base functionality for each base manager.
    /// </summary>
    public class SageBase:IDisposable{

        #region Fields

        /// <summary>
        /// Connect ignores the result of Open. Callers must check Connection.IsConnected or
        /// ErrorMessage themselves.
        /// </summary>
        private SageConnection connection;
        protected SageRequest request;

        #endregion

        #region Properties

        public SageConnection Connection {
            get{
                return connection;
            }
            set{
                connection=value;
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Method connects to the sage workspace and establish a connection.
        /// </summary>
        /// <param name="auth">property value object containing the credentials used to connect and create a connection to a workspace</param>
        public void Connect(SageAuthentication auth){
            connection=new SageConnection();
            connection.Open(auth);
        }

        /// <summary>
        /// Method closes the connection.
        /// </summary>
        public void Dispose(){
            // Does nothing if Connect was never called.
            if(connection!=null) connection.Close();
        }
        #endregion
    }
    #endregion
}
