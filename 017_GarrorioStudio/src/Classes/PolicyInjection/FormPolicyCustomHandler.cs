/*
 * Intercepts a policy-injected call and returns an empty method return without calling getNext, so
 * the target method itself is not invoked.
 */
using Microsoft.Practices.EnterpriseLibrary.PolicyInjection;

namespace Garrorio.Studio.Classes.PolicyInjection
{
    public class FormPolicyCustomHandler : ICallHandler
    {
        #region ICallHandler Members

        public IMethodReturn Invoke(IMethodInvocation input, GetNextHandlerDelegate getNext)
        {
            
            IMethodReturn methodReturn = input.CreateMethodReturn(null);

            return methodReturn;
        }

        #endregion
    }
}
