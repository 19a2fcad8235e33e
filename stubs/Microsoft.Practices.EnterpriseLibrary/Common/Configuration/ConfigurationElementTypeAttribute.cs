// Stand-in for Enterprise Library's Common.Configuration: the attribute naming the configuration data class of a custom handler or validator.
using System;

namespace Microsoft.Practices.EnterpriseLibrary.Common.Configuration
{
    /// <summary>
    /// Names the configuration data class that describes the marked handler or validator in
    /// App.config. The stand-in reads every handler and validator as a custom one, so the name is
    /// not kept.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ConfigurationElementTypeAttribute : Attribute
    {
        public ConfigurationElementTypeAttribute(Type configurationType)
        {
        }
    }
}
