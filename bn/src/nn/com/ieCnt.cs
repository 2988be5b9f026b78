/*
 * Four-string record whose fields XmlSerializer writes as attributes of one element; Cnt is kept
 * as text, not as a number.
 */
using System;
using System.Xml.Serialization;

namespace nn.com
{
     [Serializable]
     public class ieCnt
     {
             [XmlAttribute]
             public String Store;

             [XmlAttribute]
             public String Gs;

             [XmlAttribute]
             public String Reg;

             [XmlAttribute]
             public String Cnt;

             public ieCnt()
             {
             }

             /// <summary>
             /// Arguments map by name: store, gs, reg, cnt.
             /// </summary>
             public ieCnt(String store, String gs, String reg, String cnt)
             {
                this.Store = store;
                this.Gs = gs;
                this.Reg = reg;
                this.Cnt = cnt;
             }
     }
}
