/*
 * Loads an XML file into an XmlDocument as soon as the object is built, keeps its path, and offers
 * XPath lookups for one node, its text or its children.
 */
using System.Xml;

namespace EldaRen
{
    /// <summary>
    /// XML配置文件类
    /// </summary>
    public class XmlFiles : XmlDocument
    {
        #region 属性
        private string _xmlFileName;
        public string XmlFileName
        {
            get { return _xmlFileName; }
            set { _xmlFileName = value; }
        }
        #endregion
        /// <summary>
        /// 初始化XmlFiles对象
        /// </summary>
        /// <param name="xmlFile">Xml存储文件路径</param>
        public XmlFiles(string xmlFile)
        {
            this.XmlFileName = xmlFile;
            // Load throws if the file is missing or is not well-formed XML, so the constructor
            // fails too.
            this.Load(xmlFile);
        }
        /// <summary>
        /// 获取配置文件中的节点。
        /// </summary>
        /// <param name="xPath">XML节点路径</param>
        /// <returns></returns>
        public XmlNode FindNode(string xPath)
        {
            // Returns null when no node matches.
            return this.SelectSingleNode(xPath);
        }
        /// <summary>
        /// 获取配置文件中的Value值
        /// </summary>
        /// <param name="xPath">XML节点路径</param>
        /// <returns>返回该节点的InnerText</returns>
        public string GetNodeValue(string xPath)
        {
            // A path that matches nothing throws a NullReferenceException here rather than
            // returning null.
            return this.SelectSingleNode(xPath).InnerText;
        }
        /// <summary>
        /// 获取配置文件中得节点。
        /// </summary>
        /// <param name="xPath">XML节点路径</param>
        /// <returns>返回该节点子节点列表</returns>
        public XmlNodeList GetNodeList(string xPath)
        {
            return this.SelectSingleNode(xPath).ChildNodes;
        }
    }
}
