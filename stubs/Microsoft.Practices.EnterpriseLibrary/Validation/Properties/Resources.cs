// Stand-in for Enterprise Library's Validation Application Block: its messages.
namespace Microsoft.Practices.EnterpriseLibrary.Validation.Properties
{
    internal static class Resources
    {
        internal const string PropertyNotFound = "The validation configuration names a property '{0}' that type '{1}' does not have.";
    }
}
