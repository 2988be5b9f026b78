/*
 * Builds, reads and edits an XmlDocument. Constructors start an empty document (optionally with a
 * UTF-8 declaration and a root element), parse a string, or wrap an existing document; loadURL
 * loads one from a location. Read methods search by tag name anywhere in the document and return
 * the first match, or null or 0 when nothing matches. A tag path is followed level by level
 * through xmlItems cursors. Write methods walk a tag path from the root, creating missing
 * elements, then set or append text, and save writes the document to a file.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace nn.util
{
public class xmlParser
{
  private XmlDocument mDoc = null;
  private string      mXmlStr = null;

  /// <summary>
  /// The declaration is appended before the root so that it comes first in the output. Any
  /// exception is swallowed, which can leave a partly built document.
  /// </summary>
  public xmlParser(string rootName, bool createRoot, bool xmlDec)
  {
    try
    {
      mDoc = new XmlDocument(); 
      if (xmlDec == true)
      {
        XmlDeclaration xmldecl = mDoc.CreateXmlDeclaration("1.0", "UTF-8", null);
        mDoc.AppendChild(xmldecl);
      }

      if (createRoot == true)
      {
        XmlElement root  = mDoc.CreateElement(rootName);           
        mDoc.AppendChild(root); 
      }
    }
    catch (Exception e)
    {
    }
  }

  /// <summary>
  /// Same as the three-argument form, but without a declaration.
  /// </summary>
  public xmlParser(string rootName, bool createRoot)
  {
     try
     {
       mDoc = new XmlDocument(); 
       if (createRoot == true)
       {
         XmlElement root  = mDoc.CreateElement(rootName);           
         mDoc.AppendChild(root); 
       }
     }
     catch (Exception e)
     {
     }
  }

  /// <summary>
  /// XmlResolver is cleared so LoadXml does not fetch external resources. On a parse failure mDoc
  /// becomes null, and the getText and getInt overloads then return null or 0.
  /// </summary>
  public xmlParser(string xml)
  {
    try
    {
      mXmlStr = xml;
      mDoc    = new XmlDocument();
      mDoc.XmlResolver = null;
      mDoc.LoadXml(xml);
    }
    catch (Exception e)
    {
      mDoc    = null;
    }
  }

  public xmlParser(XmlDocument doc)
  {
    mDoc = doc;
  }

  /// <summary>
  /// DTDs are ignored rather than processed, and any load failure returns null instead of throwing.
  /// </summary>
  public static xmlParser loadURL(string url)
  {
     XmlDocument doc = new XmlDocument();
     try
     {
       XmlReaderSettings settings = new XmlReaderSettings();
       settings.DtdProcessing = DtdProcessing.Ignore;
       using (XmlReader reader = XmlReader.Create(url, settings))
       {
         doc.Load(reader);
       }
       return new xmlParser(doc);
     }
     catch (Exception e)
     {
     }
     return null;
  }

#region "read"

  /// <summary>
  /// Searches the whole document, not only the root's children. The first element with this tag
  /// gives its InnerText, which joins the text of all its descendants.
  /// </summary>
  public string      getText(string tag)
  {
     if (mDoc != null)
     {
       try
       {
         XmlNodeList nodes = mDoc.GetElementsByTagName(tag);
         for (int i = 0; i < nodes.Count; i++)
         {        
           if (nodes.Item(i).NodeType == XmlNodeType.Element)
           {
             return nodes.Item(i).InnerText;   
           }
         }
       }
       catch (Exception e)
       {
       }
     }
     return null;
  }

  /// <summary>
  /// For tags {"a","b","c"}, findItems("a") lists every &lt;a&gt;, and the loop steps into the
  /// first &lt;a&gt; that has a &lt;b&gt; descendant. next() then selects the first such &lt;b&gt;,
  /// and getText("c") returns the text of a direct child &lt;c&gt; of that &lt;b&gt;. So the last
  /// tag must be a direct child, while earlier tags match any descendant. A single tag falls back
  /// to getText(tag).
  /// </summary>
  public string getText(string[] tags)
  {
     if ((mDoc != null) && (tags !=null) && (tags.Length > 0))
     {
       if (tags.Length > 1)
       {
         int         i     = 0;
         xmlItems    items = findItems(tags[i++]); 

         while ((i < tags.Length - 1) && (items != null) && items.next())
         {
           items = items.findItems(tags[i++]);   
         }

         if ((items != null) && (items.next()))
         {
           return items.getText(tags[tags.Length - 1]);
         }
       }
       else
       {
         return getText(tags[0]);
       }
     }
     return null;
  }

  /// <summary>
  /// Returns 0 when the path is missing or its text is not an integer.
  /// </summary>
  public int    getInt(string[] tags)
  {
    if ((mDoc != null) && (tags != null) && (tags.Length > 0))
    {
      string ret = getText(tags);
      if (ret != null)
      {
        try
        {
          return int.Parse(ret);
        }
        catch (Exception e)
        {
        }        
      }
    }
    return 0;
  }

  /// <summary>
  /// A missing tag gives int.Parse a null string, which throws and is caught, so the result is 0.
  /// </summary>
  public int    getInt(string tagName)
  {
     string ret = getText(tagName);
     try
     {
       return int.Parse(ret);
     }
     catch (Exception e)
     {
     }
     return 0;
  }

  /// <summary>
  /// The first element with this tag that carries the attribute wins; elements without it are
  /// skipped.
  /// </summary>
  public string getAttr(string tagName, string attrName)
  {
     XmlNodeList items = mDoc.GetElementsByTagName(tagName);
     if ((items != null ) && ( items.Count > 0))
     {
       for (int i = 0; i < items.Count; i++)
       {
         if (items.Item(i).NodeType == XmlNodeType.Element)
         {
           XmlNode attr = items.Item(i).Attributes.GetNamedItem(attrName);
           if (attr != null)
           {
             return attr.Value;
           }
         }
       }
     }
     return null;
  }

  /// <summary>
  /// The returned cursor starts before the first node, so call next() before reading from it.
  /// </summary>
  public xmlItems findItems(string tagName)
  {
    return new xmlItems(mDoc.GetElementsByTagName(tagName));
  }

#endregion

#region "write"

  /// <summary>
  /// Reuses the first element with this tag anywhere in the document. If none exists, a new one is
  /// appended directly under the root.
  /// </summary>
  private XmlNode getNode(string tag)
  {
    XmlNodeList nodes = mDoc.GetElementsByTagName(tag);
    if ((nodes == null) || (nodes.Count <= 0))
    {   
      XmlNode node = mDoc.DocumentElement;   
      XmlElement el = mDoc.CreateElement(tag);
      node.AppendChild(el);   
      return el;
    }

    return nodes.Item(0);    
  }

  public void writeText(string tag, string v)
  {
    XmlNode node = getNode(tag);
    node.InnerText = v;
  }

  /// <summary>
  /// Follows the first match at each level, searching all descendants, and creates a missing
  /// element under the current one. For example, tags {"a","b"} on &lt;root/&gt; gives
  /// &lt;root&gt;&lt;a&gt;&lt;b&gt;v&lt;/b&gt;&lt;/a&gt;&lt;/root&gt;, and a second call overwrites
  /// that same &lt;b&gt;.
  /// </summary>
  public void writeText(string[] tags, string v)
  {
    XmlElement    elRoot = mDoc.DocumentElement;
    int           i      = 0;
    XmlNode       node   = null;
    XmlNodeList   nodes; 
    nodes = elRoot.GetElementsByTagName(tags[i]);
    if ((nodes == null) || (nodes.Count <= 0))
    {
      node = mDoc.CreateElement(tags[i]);
      elRoot.AppendChild(node); 
    }    
    else
      node = nodes.Item(0); 
    i++;

    while ((i < tags.Length) && (node != null))
    {
      XmlElement el = (XmlElement)node;
      nodes = el.GetElementsByTagName(tags[i]);
      if ((nodes == null) || (nodes.Count <= 0))
      {
        node = mDoc.CreateElement(tags[i]);
        el.AppendChild(node);
      }
      else
        node = nodes.Item(0);
      i++;
    } 
    
    if (node != null)
    {
      node.InnerText = v;
    }   
  }

  /// <summary>
  /// The int is stored as its decimal text, so getInt on the same path reads it back.
  /// </summary>
  public void writeInt(string[] tags, int v)
  {
    writeText(tags, v.ToString());
  }

  /// <summary>
  /// Unlike writeText, this follows the last match at each level and always creates a new element
  /// for the final tag, so repeated calls add siblings. For example, {"list","item"} called twice
  /// gives &lt;list&gt;&lt;item/&gt;&lt;item/&gt;&lt;/list&gt;. A one-tag path always appends a new
  /// element under the root.
  /// </summary>
  public void appendNode(string[] tags)
  {
     XmlElement    elRoot = mDoc.DocumentElement;
     int           i      = 0;
     XmlNode       node   = null;
     XmlNodeList   nodes; 
     nodes = elRoot.GetElementsByTagName(tags[i]);
     if ((nodes == null) || (nodes.Count <= 0) || (tags.Length == 1))
     {
       node = mDoc.CreateElement(tags[i]);
       elRoot.AppendChild(node); 
     }    
     else
       node = nodes.Item(nodes.Count - 1); 
     i++;

     while ((i < tags.Length - 1) && (node != null))
     {
       XmlElement el = (XmlElement)node;
       nodes = el.GetElementsByTagName(tags[i]);     
       if ((nodes == null) || (nodes.Count <= 0))
       {
         node = mDoc.CreateElement(tags[i]);
         el.AppendChild(node);
       }
       else
         node = nodes.Item(nodes.Count - 1);
       i++;
     } 
     
     if ((i < tags.Length) && (node != null))
     {
       XmlElement el = (XmlElement)node;    
       node = mDoc.CreateElement(tags[i]);
       el.AppendChild(node); 
     }   
  }

  /// <summary>
  /// Walks the parent path to the last match at each level, creating any that are missing, then
  /// always appends a new tag element holding v. For example, parent {"list"} with tag "n" called
  /// twice gives two &lt;n&gt; children under &lt;list&gt;.
  /// </summary>
  public void appendText(string[] parent, string tag, string v)
  {
     XmlElement    elRoot = mDoc.DocumentElement;
     int           i      = 0;
     XmlNode       node   = null;
     XmlNodeList   nodes; 
     nodes = elRoot.GetElementsByTagName(parent[i]);
     if ((nodes == null) || (nodes.Count <= 0))
     {
       node = mDoc.CreateElement(parent[i]);
       elRoot.AppendChild(node); 
     }    
     else
       node = nodes.Item(nodes.Count - 1); 
     i++;

     while ((i < parent.Length) && (node != null))
     {
       XmlElement el = (XmlElement)node;
       nodes = el.GetElementsByTagName(parent[i]);     
       if ((nodes == null) || (nodes.Count <= 0))
       {
         node = mDoc.CreateElement(parent[i]);
         el.AppendChild(node);
       }
       else
         node = nodes.Item(nodes.Count - 1);
       i++;
     } 
     
     if (node != null)
     {
       XmlElement p = (XmlElement)node;    
       node = mDoc.CreateElement(tag);
       p.AppendChild(node);
       node.InnerText = v;
     }   
  }

  public void appendInt(string[] parent, string tag, int v)
  {
     appendText(parent, tag, v.ToString());
  }

  /// <summary>
  /// Returns false instead of throwing when the write fails.
  /// </summary>
  public bool save(string path)
  {
    try
    {
      mDoc.Save(path);
      return true;
    }
    catch (Exception e)
    {
    }
    return false;
  }

#endregion
}

}
