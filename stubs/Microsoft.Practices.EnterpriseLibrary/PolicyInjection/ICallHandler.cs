// Stand-in for Enterprise Library's Policy Injection Application Block: the contract of a call handler and of the call it handles.
namespace Microsoft.Practices.EnterpriseLibrary.PolicyInjection
{
    public delegate IMethodReturn InvokeHandlerDelegate(IMethodInvocation input, GetNextHandlerDelegate getNext);

    public delegate InvokeHandlerDelegate GetNextHandlerDelegate();

    public interface IMethodReturn
    {
    }

    public interface IMethodInvocation
    {
        IMethodReturn CreateMethodReturn(object returnValue, params object[] outputs);
    }

    public interface ICallHandler
    {
        IMethodReturn Invoke(IMethodInvocation input, GetNextHandlerDelegate getNext);
    }
}
