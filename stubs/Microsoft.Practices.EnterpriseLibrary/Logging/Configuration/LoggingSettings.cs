// Stand-in for Enterprise Library's logging settings: the handler of the loggingConfiguration section of App.config.
using System.Collections.Generic;
using System.Configuration;
using System.Xml;

namespace Microsoft.Practices.EnterpriseLibrary.Logging.Configuration
{
    /// <summary>
    /// Reads &lt;loggingConfiguration&gt;: the fileName of each &lt;listeners&gt;/&lt;add&gt; element.
    /// </summary>
    public class LoggingSettings : IConfigurationSectionHandler
    {
        internal const string SectionName = "loggingConfiguration";

        private readonly List<string> fileNames = new List<string>();

        internal IList<string> FileNames
        {
            get { return fileNames; }
        }

        public object Create(object parent, object configContext, XmlNode section)
        {
            LoggingSettings settings = new LoggingSettings();
            foreach (XmlElement listener in section.SelectNodes("listeners/add[@fileName]"))
                settings.fileNames.Add(listener.GetAttribute("fileName"));
            return settings;
        }
    }
}
