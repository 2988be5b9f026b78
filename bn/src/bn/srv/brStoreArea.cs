/*
 * Serializable STOREAREA reply that pairs a store identifier with a list of gpsAddr entries. Both
 * constructors stamp the inherited dataType, and entries are appended one at a time through add.
 */
using System;
using System.Collections.Generic;
using nn.com;

using nn.office;
using nn.cli;
namespace bn.srv
{
    //매장 상태 보기 응답
	[Serializable] 
	public class brStoreArea : brData{
		public string mStore;
		public List<gpsAddr> mItems = new List<gpsAddr>();
		public brStoreArea(){dataType = bnType.STOREAREA;}
		public brStoreArea(string store){
			dataType = bnType.STOREAREA;
			mStore = store;
		}
		public void add(gpsAddr addr){mItems.Add(addr);}
	}
}
