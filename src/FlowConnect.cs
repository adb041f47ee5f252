using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Xml.Serialization;
using ReaderUtils;

namespace BLSoft
{
    public class FlowPreferenceItem
    {
        public string Name;
        public string Value;
    }

    public static class FlowPreferences
    {
        /// <summary>
        /// The value of the named preference, or string.Empty when there is none.
        /// </summary>
        public static string GetValue(this ICollection<FlowPreferenceItem> prefs, string name)
        {
            foreach (FlowPreferenceItem item in prefs)
            {
                if (item.Name == name)
                    return item.Value;
            }

            return string.Empty;
        }
    }

    /// <summary>
    /// Reads the preferences that a Flow server publishes at url/preferences.xml, a
    /// List&lt;FlowPreferenceItem&gt; in XmlSerializer form.
    /// </summary>
    public class FlowConnect
    {
        private string url;

        public FlowConnect(string url)
        {
            this.url = url.Contains("://") ? url : "http://" + url;
        }

        /// <summary>
        /// Failures are logged and give an empty collection, never thrown.
        /// </summary>
        public ICollection<FlowPreferenceItem> GetPreferences()
        {
            try
            {
                using (WebClient client = new WebClient())
                using (StringReader reader = new StringReader(client.DownloadString(url.TrimEnd('/') + "/preferences.xml")))
                {
                    return (List<FlowPreferenceItem>)new XmlSerializer(typeof(List<FlowPreferenceItem>)).Deserialize(reader);
                }
            }
            catch (Exception err)
            {
                ErrorLog.Log(ErrorLogType.Error, string.Format("Error reading preferences from {0}: {1}", url, err.Message));
                return new List<FlowPreferenceItem>();
            }
        }
    }
}
