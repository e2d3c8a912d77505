using System;
using System.Text;
using System.Xml;

namespace SocketServer
{
    class XmlHandle
    {
        public void updatePort(String path, string port)
        {
            try
            {
                XmlTextWriter textWriter = new XmlTextWriter(path + "\\" + "server.config", Encoding.UTF8);

                textWriter.WriteStartDocument();
                textWriter.WriteStartElement("Server");

                textWriter.WriteStartElement("port", "");
                textWriter.WriteString(port);
                textWriter.WriteEndElement();


                textWriter.WriteEndDocument();
                textWriter.Close();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public static string getPort()
        {
            string port = "8888";
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(AppDomain.CurrentDomain.BaseDirectory + "\\" + "server.config");
                XmlNode xmlNode = xmlDoc.SelectSingleNode("Server");
                XmlNodeList xmlNodelist = xmlNode.ChildNodes;
                foreach (XmlNode xn in xmlNodelist)
                {
                    if (xn.Name == "port")
                    {
                        port = xn.InnerText;
                        break;
                    }


                }
            }
            catch (Exception ex)
            {

            }
            return port;
        }
    }
}
