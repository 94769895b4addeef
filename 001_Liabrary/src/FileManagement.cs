using System;
using System.IO;
using System.Xml.Linq;

namespace Liabrary
{
    /// <summary>The XML settings file beside the program (server, database, SQL user, licence key …) and the working-copy files of the reports.</summary>
    public static class FileManagement
    {
        public static string SettingsFile
        {
            get { return Path.Combine(GlobalVars.ApplicationPath, "Setting.xml"); }
        }

        static XDocument Load()
        {
            if (File.Exists(SettingsFile))
            {
                return XDocument.Load(SettingsFile);
            }
            return new XDocument(new XElement("Settings"));
        }

        /// <summary>The value stored under cKey, "" when the file or the key is missing.</summary>
        public static string GetXMLValue(string cKey)
        {
            XElement element = Load().Root.Element(cKey);
            return element == null ? "" : element.Value;
        }

        /// <summary>The web MySQL server (setting WEBSERVER), this machine when it is not set.</summary>
        public static string WebServer
        {
            get
            {
                string cServer = GetXMLValue("WEBSERVER").Trim();
                return cServer == "" ? "127.0.0.1" : cServer;
            }
        }

        public static void SetXMLValue(string cKey, string cValue)
        {
            XDocument doc = Load();
            doc.Root.SetElementValue(cKey, cValue ?? "");
            doc.Save(SettingsFile);
        }

        /// <summary>A file beside cPath that is not taken yet: cPath itself, else "name(1).ext", "name(2).ext" …</summary>
        public static FileInfo MakeUnique(string cPath)
        {
            string cFolder = Path.GetDirectoryName(cPath);
            string cName = Path.GetFileNameWithoutExtension(cPath);
            string cExt = Path.GetExtension(cPath);
            string cNewPath = cPath;
            for (int nCntr = 1; File.Exists(cNewPath); nCntr++)
            {
                cNewPath = Path.Combine(cFolder, cName + "(" + nCntr + ")" + cExt);
            }
            return new FileInfo(cNewPath);
        }

        /// <summary>Deletes the earlier working copies of cPath ("name*.ext"); a copy still open elsewhere is left.</summary>
        public static void DelUnUsedFiles(string cPath)
        {
            string cFolder = Path.GetDirectoryName(cPath);
            if (!Directory.Exists(cFolder)) return;
            foreach (string cFile in Directory.GetFiles(cFolder, Path.GetFileNameWithoutExtension(cPath) + "*" + Path.GetExtension(cPath)))
            {
                try
                {
                    File.Delete(cFile);
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
            }
        }
    }
}
