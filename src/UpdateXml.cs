/*
 * Downloads an update description and turns its first entry for a given application into an
 * UpdateXml, whose version the caller compares with its own. Both static methods swallow every
 * exception and answer false or null instead. A caller therefore cannot tell an unreachable server
 * from a missing entry.
 */
using System;
using System.Net;
using System.Xml;

namespace TermoLogger
{
    /// <summary>
    /// One entry of the update description, e.g.
    /// &lt;updates&gt;&lt;update appId="LogSoft"&gt;&lt;version&gt;1.1&lt;/version&gt;&lt;url&gt;plik&lt;/url&gt;
    /// &lt;fileName&gt;plik&lt;/fileName&gt;&lt;md5&gt;..&lt;/md5&gt;&lt;description&gt;..&lt;/description&gt;
    /// &lt;launchArgs&gt;&lt;/launchArgs&gt;&lt;/update&gt;&lt;/updates&gt;
    /// A relative url is resolved against the address of the description.
    /// </summary>
    public class UpdateXml
    {
        public Version Version;
        public Uri Uri;
        public string FileName;
        public string MD5;
        public string Description;
        public string LaunchArgs;


        public static bool ExistsOnServer(Uri location)
        {
            try
            {
                HttpWebRequest oRequest = (HttpWebRequest)WebRequest.Create(location);
                oRequest.Timeout = 10000;
                using (HttpWebResponse oResponse = (HttpWebResponse)oRequest.GetResponse())
                {
                    // GetResponse throws for error statuses, and the cast throws for non-HTTP
                    // addresses. Both end in the catch, so only a 200 answer within 10 seconds
                    // gives true.
                    return oResponse.StatusCode == HttpStatusCode.OK;
                }
            }
            catch
            {
                return false;
            }
        }

        public static UpdateXml Parse(Uri location, string sAppId)
        {
            try
            {
                XmlDocument oDoc = new XmlDocument();
                using (WebClient oClient = new WebClient())
                {
                    oDoc.LoadXml(oClient.DownloadString(location));
                }

                foreach (XmlElement oNode in oDoc.SelectNodes("/updates/update"))
                {
                    // GetAttribute gives an empty string when appId is missing, and the comparison
                    // is case-sensitive.
                    if (oNode.GetAttribute("appId") != sAppId)
                        continue;

                    UpdateXml oUpdate = new UpdateXml();
                    // A missing child makes the indexer return null, and a version like "1" fails
                    // Version.Parse. Either exception ends the whole search with null rather than
                    // trying later entries.
                    oUpdate.Version = Version.Parse(oNode["version"].InnerText.Trim());
                    oUpdate.Uri = new Uri(location, oNode["url"].InnerText.Trim());
                    oUpdate.FileName = oNode["fileName"].InnerText.Trim();
                    oUpdate.MD5 = oNode["md5"].InnerText.Trim();
                    oUpdate.Description = oNode["description"].InnerText.Trim();
                    oUpdate.LaunchArgs = oNode["launchArgs"].InnerText.Trim();
                    return oUpdate;
                }
            }
            catch
            {
            }
            return null;
        }

        public bool IsNewerThan(Version version)
        {
            // Versions compare part by part, so 1.10 is newer than 1.9, and 1.1.0 is newer than
            // 1.1 because an unset build counts lower.
            return Version > version;
        }
    }
}
