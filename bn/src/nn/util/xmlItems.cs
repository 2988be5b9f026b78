/*
 * Wraps an XmlNodeList with a forward cursor. Callers call next() to advance, then read the
 * current node's child text with getText or getInt. findItems drills into descendants and returns
 * a new cursor that does not share this one's position. The cursor starts before the first node,
 * so next() has to be called before any read.
 */
using System;
using System.Xml;

namespace nn.util
{

public class xmlItems
{
  /// <summary>
  /// -1 means before the first node; the first next() moves it to 0.
  /// </summary>
  private int                 mIdx = -1;
  private XmlNodeList    mItems = null;
  public xmlItems(XmlNodeList items)
  {
    this.mItems = items;    
  }

  /// <summary>
  /// Advances first and then checks the bounds, so it returns false once the cursor passes the last
  /// node and keeps returning false after that.
  /// </summary>
  public bool next()
  {
    if (mItems != null)
    {
      mIdx++;
      return mIdx < mItems.Count;
    }
    else
      return false;
  }

  /// <summary>
  /// True when the list is null or empty, or once next() has moved past the last node.
  /// </summary>
  public bool end()
  {
    if ((mItems != null) && (mItems.Count > 0))
      return mIdx >= mItems.Count;
    else
      return true;
  }

  // 정확하게는 하위의 tag를 찾아가서 text를 리턴함
  public string  getText(string tagName)
  {
    // Non-element nodes such as text or comments are skipped by advancing the shared cursor, so
    // this read can move the position seen by later calls.
    if (end() == false)
    {
      while (mItems.Item(mIdx).NodeType != XmlNodeType.Element)
      {
        if (next() == false)
          return null;
      }

      if (mItems.Item(mIdx).NodeType == XmlNodeType.Element)
      {
        if (mItems.Item(mIdx).ChildNodes.Count > 0)
        {
          // Only direct children are checked, and the first child whose name matches wins.
          for (int i = 0; i < mItems.Item(mIdx).ChildNodes.Count; i++)
          {
            if (mItems.Item(mIdx).ChildNodes[i].Name == tagName)
              return mItems.Item(mIdx).ChildNodes[i].InnerText;
          }
        }
      }
    }

    return null;
  }

  /// <summary>
  /// A missing tag and text that int.Parse rejects both give 0, so a result of 0 cannot be told
  /// apart from a real zero.
  /// </summary>
  public int     getInt(string tagName)
  {
    string ret = getText(tagName);
    if (ret != null)
    {
      try
      {
        return int.Parse(ret);
      }
      catch(Exception e)
      { }
    }    
    return 0;
  }

  /// <summary>
  /// Returns the InnerText of the whole current element instead of one child's text, after skipping
  /// non-element nodes the same way.
  /// </summary>
  public string getText()
  {
    if (end() == false)
    {
      while (mItems.Item(mIdx).NodeType != XmlNodeType.Element)
      {
        if (next() == false)
          return null;
      }

      if (mItems.Item(mIdx).NodeType == XmlNodeType.Element)
      {
        return mItems.Item(mIdx).InnerText;               
      }
    }

    return null;
  }

  public int getInt()
  {
    string ret = getText();
    if (ret != null)
    {
      try
      {
        return int.Parse(ret);
      }
      catch(Exception e)
      { }
    }    
    return 0;
  }

  /// <summary>
  /// Uses the given index rather than the cursor, and returns null if idx is past the end or that
  /// node is not an element.
  /// </summary>
  public xmlItems findItems(int idx, string tag)
  {
    if (idx < mItems.Count)
    {
      if (mItems.Item(idx).NodeType == XmlNodeType.Element)
      {
        XmlElement el = (XmlElement)mItems.Item(idx);
        return new xmlItems(el.GetElementsByTagName(tag)); 
      }
    }
    return null;
  }

  /// <summary>
  /// Ignores the cursor and searches each element's descendants in list order, wrapping the first
  /// match list that is not empty; null if no element has the tag.
  /// </summary>
  public xmlItems findItems(string tag)
  {
    for (int m = 0; m < mItems.Count; m++)
    {
      if (mItems.Item(m).NodeType == XmlNodeType.Element)
      {
        XmlElement el = (XmlElement)mItems.Item(m);
        XmlNodeList items = el.GetElementsByTagName(tag);           
        if (items.Count > 0)
        {
          return new xmlItems(items);        
        }
      }
    }
    return null;
  }

  public int Count { get { return mItems != null ? mItems.Count : 0; } }

  /// <summary>
  /// Puts the cursor back before the first node, so the next next() reads item 0 again.
  /// </summary>
  public void rewind()
  {
    mIdx = -1;
  }
}

}
