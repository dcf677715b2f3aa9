using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

namespace EldaRen {
    public class Language {
        public static Dictionary<string, string> DicLanguage = new Dictionary<string, string>();
        public Language() {
            GlobalData.getLocalLanguage();
            this.XmlLoad(GlobalData.SystemLanguage);
        }
        /// <summary>
        /// Loads every child of the root "main" element into DicLanguage, element name as key. A
        /// missing file or bad XML leaves the dictionary unchanged.
        /// </summary>
        protected void XmlLoad(string language) {
            try {
                XmlDocument xmlDocument = new XmlDocument();
                string path = Application.StartupPath + "\\text-" + language + ".xml";
                xmlDocument.Load(path);
                XmlNode xmlNode = xmlDocument.SelectSingleNode("main");
                foreach (XmlNode node in xmlNode) {
                    // A repeated name, or a second load into this shared dictionary, makes Add
                    // throw, so loading stops there and earlier entries stay.
                    DicLanguage.Add(node.Name, node.InnerText);
                }
            } catch (Exception) {
            }
        }
        public void BindLanguageText() {
        }
    }
}
