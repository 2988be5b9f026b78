/*
 * XML attribute record for a store: sequence and name as text and an int Count.
 */
using System;
using System.Xml.Serialization;

namespace nn.com
{
     [Serializable]
     public class ieStore
     {
             [XmlAttribute]
             public String Seq;

             [XmlAttribute]
             public String Name;

             [XmlAttribute]
             public int Count;

             public ieStore()
             {
             }

             /// <summary>
             /// store goes to Seq and storeName goes to Name.
             /// </summary>
             public ieStore(String store, String storeName, int count)
             {
                this.Seq = store;
                this.Name = storeName;
                this.Count = count;
             }
     }
}
