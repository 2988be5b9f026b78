/*
 * Converts a list of wAuthItem objects to and from XML text with XmlSerializer. from returns null
 * and writes the exception to debug output when the input does not deserialize. ToString returns
 * indented UTF-8 XML without a declaration or namespace attributes, or null on failure.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics;

using System.Security.Cryptography;
using System.IO;

namespace nn.web
{
[Serializable]
public class wAuthList
{      
    /// <summary>
    /// Null until it is assigned or filled by from.
    /// </summary>
    public List<wAuthItem> mList = null;
      
    public wAuthList()
    {

    }      

    public static wAuthList from(string data)
    {
      XmlSerializer serializer = null;
      try
      {
        StringReader reader = new System.IO.StringReader(data);
        serializer = new XmlSerializer(typeof(wAuthList));
        return (wAuthList)serializer.Deserialize(reader);
      }
      catch (Exception e)
      {
        Debug.WriteLine(e.ToString());
      }

      return null;
    }

    // XMLizer ////////////////////////////////     
    public override string ToString()
    {
      try
      {
        // Mapping an empty prefix to an empty namespace stops the serializer from writing the xsi
        // and xsd namespace declarations on the root element.
        XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
        ns.Add("", "");

        XmlSerializer    serializer = new XmlSerializer(typeof(wAuthList));
        MemoryStream      ms         = new MemoryStream();      
        XmlWriterSettings settings   = new XmlWriterSettings();       
        settings.Indent              = true;
        settings.OmitXmlDeclaration  = true;
        // UTF8Encoding(false) writes no byte order mark, so the decoded string does not begin with
        // one.
        settings.Encoding            = new UTF8Encoding(false);
        XmlWriter xoutput = XmlWriter.Create(ms, settings);

        serializer.Serialize(xoutput, this, ns);
        // The bytes are read from the stream after Serialize returns and are decoded as UTF-8,
        // matching the writer's encoding.
        return Encoding.UTF8.GetString(ms.ToArray());
      }
      catch(Exception e)
      {        
      } 

      return null;
    }
    ///////////////////////////////////////////
  }
}
