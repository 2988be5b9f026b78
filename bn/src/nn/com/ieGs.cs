/*
 * A serializable record whose three fields XmlSerializer writes as XML attributes rather than as
 * child elements.
 */
using System;
using System.Xml.Serialization;

namespace nn.com
{

[Serializable]
public class ieGs
{    
  [XmlAttribute] public int    Seq;
  [XmlAttribute] public string Name;
  [XmlAttribute] public int    Count; // 횟수

  public ieGs()
  {
  }

  public ieGs( int seq, string name, int count )
  {
    Seq = seq;
    Name = name;
    Count = count;
  }
}

}
