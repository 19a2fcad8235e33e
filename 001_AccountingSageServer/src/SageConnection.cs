using System;

using SageDataObject140;

namespace Accounting.Sage.Server{
    #region SageConnection

    /// <summary>
    /// An open session on a Sage company: the engine and the workspace connected with the request's credentials.
    /// </summary>
    public class SageConnection{

        #region Fields

        private SDOEngine engine;
        private WorkSpace workspace;
        private bool isConnected;
        private string errorMessage;

        #endregion

        #region Properties

        public SDOEngine Engine {
            get{
                return engine;
            }
        }

        public WorkSpace Workspace {
            get{
                return workspace;
            }
        }

        public bool IsConnected {
            get{
                return isConnected;
            }
        }

        public string ErrorMessage {
            get{
                return errorMessage;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Method connects a new workspace to the company folder with the user name and password.
        /// </summary>
        /// <returns>Boolean value true if connected else false, with the reason in ErrorMessage.</returns>
        public bool Open(SageAuthentication auth){
            engine=new SDOEngineClass();
            workspace=(WorkSpace)engine.Workspaces.Add("Accounting.Sage.Server");
            isConnected=workspace.Connect(auth.CompanyPath,auth.UserName,auth.Password,"Accounting.Sage.Server");
            if(!isConnected) errorMessage=new SageUtils().GetSageErrorMessage(this);
            return isConnected;
        }

        /// <summary>
        /// Method disconnects the workspace.
        /// </summary>
        public void Close(){
            if(isConnected) workspace.Disconnect();
            isConnected=false;
        }
        #endregion
    }
    #endregion
}
