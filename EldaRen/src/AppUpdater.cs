using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Xml;

namespace EldaRen
{
    /// <summary>
    /// Fetches the server's version list and compares it with the local one. Both lists have the
    /// layout that NoticeTime.getversioninit reads: root AutoUpdater, a Url element, and under Files
    /// one element per file with Name and Ver attributes, e.g.
    /// &lt;File Name="EldaRen.exe" Ver="1.0.0.0" /&gt;.
    /// </summary>
    public class AppUpdater
    {
        private string updaterUrl = string.Empty;

        /// <summary>
        /// Full address of the server's UpdateList.xml; About.Run sets it to the local list's Url
        /// plus "/UpdateList.xml".
        /// </summary>
        public string UpdaterUrl
        {
            get { return updaterUrl; }
            set { updaterUrl = value; }
        }

        /// <summary>
        /// Downloads UpdaterUrl into the folder downpath as UpdateList.xml, creating the folder if
        /// needed. Nothing is caught: a bad address, a bad folder or a failed download throws, and
        /// About.Run reports that as a failed connection.
        /// </summary>
        public void DownAutoUpdateFile(string downpath)
        {
            if (!Directory.Exists(downpath))
            {
                Directory.CreateDirectory(downpath);
            }
            string serverXmlFile = Path.Combine(downpath, "UpdateList.xml");
            using (WebClient client = new WebClient())
            {
                client.DownloadFile(UpdaterUrl, serverXmlFile);
            }
        }

        /// <summary>
        /// Compares the Ver of every file entry in the server list with the entry of the same Name
        /// in the local list. An entry counts as newer when the local list lacks it, or when its
        /// version is higher (both read as System.Version, e.g. "1.0.10" is above "1.0.9", and "1.2"
        /// equals "1.2.0.0"); a Ver that is no version number counts as newer whenever it differs
        /// from the local text.
        /// updateFileList gets one item per newer entry: key the file Name, value the server's Ver.
        /// Returns the number of newer entries. A missing or malformed file throws.
        /// </summary>
        public int CheckForUpdate(string serverXmlFile, string localXmlFile, out Hashtable updateFileList)
        {
            updateFileList = new Hashtable();
            XmlFiles serverXmlFiles = new XmlFiles(serverXmlFile);
            XmlFiles localXmlFiles = new XmlFiles(localXmlFile);
            Hashtable localVersions = ReadVersions(localXmlFiles);
            Hashtable serverVersions = ReadVersions(serverXmlFiles);
            int count = 0;
            foreach (DictionaryEntry entry in serverVersions)
            {
                string name = (string)entry.Key;
                string serverVer = (string)entry.Value;
                string localVer = (string)localVersions[name];
                if (IsNewer(serverVer, localVer))
                {
                    updateFileList[name] = serverVer;
                    count++;
                }
            }
            return count;
        }

        /// <summary>
        /// Name to Ver for each element under AutoUpdater/Files. Comments and entries without a
        /// Name or Ver are skipped; a repeated Name keeps the last one, as getversioninit does.
        /// </summary>
        private static Hashtable ReadVersions(XmlFiles xmlFiles)
        {
            Hashtable versions = new Hashtable();
            XmlNodeList nodes = xmlFiles.GetNodeList("AutoUpdater/Files");
            foreach (XmlNode node in nodes)
            {
                if (node.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                XmlAttribute name = node.Attributes["Name"];
                XmlAttribute ver = node.Attributes["Ver"];
                if (name == null || ver == null)
                {
                    continue;
                }
                versions[name.Value] = ver.Value.Trim();
            }
            return versions;
        }

        private static bool IsNewer(string serverVer, string localVer)
        {
            if (localVer == null)
            {
                return true;
            }
            Version server, local;
            if (Version.TryParse(serverVer, out server) && Version.TryParse(localVer, out local))
            {
                return Full(server) > Full(local);
            }
            return !string.Equals(serverVer, localVer, StringComparison.Ordinal);
        }

        /// <summary>
        /// Missing parts count as 0, so "1.2" and "1.2.0.0" are the same version.
        /// </summary>
        private static Version Full(Version v)
        {
            return new Version(v.Major, v.Minor, Math.Max(v.Build, 0), Math.Max(v.Revision, 0));
        }
    }
}
