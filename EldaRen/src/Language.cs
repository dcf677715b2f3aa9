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
    /// <summary>
    /// Picks the language whose text file Language loads.
    /// </summary>
    public static class GlobalData {
        /// <summary>
        /// Code of the language file to load: "cn" loads text-cn.xml and "en" loads text-en.xml.
        /// Set by getLocalLanguage.
        /// </summary>
        public static string SystemLanguage;
        /// <summary>
        /// Sets SystemLanguage. A language chosen in Setting (NoticeTime.iscustomedlang, with the
        /// code in NoticeTime.cuslang) wins; otherwise the Windows display language decides:
        /// "cn" for Chinese, "en" for any other. cuslang and cuslangtext, which the lists and
        /// Setting read, then name the language loaded, so every text is in one language.
        /// </summary>
        public static void getLocalLanguage() {
            if (NoticeTime.iscustomedlang && !string.IsNullOrEmpty(NoticeTime.cuslang)) {
                SystemLanguage = NoticeTime.cuslang;
            } else if (System.Globalization.CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "zh") {
                SystemLanguage = "cn";
            } else {
                SystemLanguage = "en";
            }
            NoticeTime.cuslang = NoticeTime.cuslangtext = SystemLanguage;
        }
    }
}
