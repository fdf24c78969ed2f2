/*
 * Loads XML configuration files embedded in this assembly and parses each into an XmlDocument,
 * through one instance held in a static field. Callers pass a file-name constant to GetDocument,
 * and every call reads the embedded stream again and builds a new document.
 */
using System;
using System.Reflection;
using System.IO;
using System.Xml;

namespace DalroRel.Resources.XmlConfig
{
    public class XmlConfigDoc
    {
        /// <summary>
        /// Each constant is a docId for GetDocument and must match an embedded file name exactly.
        /// </summary>
        public const string WIN_SCREEN_DEF = "WinScreenDef.xml";
        public const string WEB_SCREEN_DEF = "WebScreenDef.xml";
        public const string ERROR_DEF = "ErrorConfig.xml";
        public const string ERROR_TO_SCREEN_MAP_DEF = "ErrorToScreenMap.xml";
        public const string PROCESS_VIEW_DEF = "ProcessViewDef.xml";
        public const string MAINFRAME_MESSAGE_DEF = "MainFrameMessages.xml";

        private static XmlConfigDoc s_instance = new XmlConfigDoc();

        private XmlConfigDoc()
        {

        }

        public static XmlConfigDoc Instance
        {
            get { return s_instance; }
        }

        public XmlDocument GetDocument(String docId)
        {
            // The manifest name is namespace plus file name, for example
            // "DalroRel.Resources.XmlConfig.ErrorConfig.xml", so the file must stay embedded in
            // this folder.
            String path = GetType().Namespace + "." + docId;

            // The stream is null when no embedded resource has this name, such as a mistyped
            // docId.
            Stream stm = GetType().Assembly.GetManifestResourceStream(path);
            XmlDocument doc = new XmlDocument();
            doc.Load(stm);
            return doc;
        }
    }
}
