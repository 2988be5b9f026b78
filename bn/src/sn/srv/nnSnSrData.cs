/*
 * Defines the request (snData) and reply (srData) message classes under the sn.srv namespace, and
 * every constructor, parameterless or not, sets dataType to the class's snType code. Replies that
 * carry several rows hold them in lists, and srOrdList and srAddr read them back through a private
 * cursor that next advances and reset rewinds.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using nn.com;

namespace sn.srv {
	/// <summary>
	/// The full constructor sets all three integers, while the parameterless one leaves each at
	/// zero.
	/// </summary>
	[Serializable]
	public class srPolicy : srData {
		public int mStart;
		public int mEnd;
		public int mNight;

		public srPolicy(int start, int end, int night) { dataType = snType.POLICY; mStart = start; mEnd = end; mNight = night; }
		public srPolicy() { dataType = snType.POLICY; }
	}

	[Serializable]
	public class srStoreArea : srData {
		public string mStoreAddr1;
		public string mStoreAddr2;

		/// <summary>
		/// mItems and mPays start empty and fill independently through add and addPay, so neither
		/// needs setup first.
		/// </summary>
		public List<gpsAddr> mItems = new List<gpsAddr>();

		public List<distPay> mPays = new List<distPay>();
		public srStoreArea() { dataType = snType.STOREAREA; }
		public srStoreArea(string storeAddr, string storeaddr2) {
			dataType = snType.STOREAREA;
			mStoreAddr1 = storeAddr;
			mStoreAddr2 = storeaddr2;
		}

		public void add(gpsAddr addr) { mItems.Add(addr); }
		public void addPay(distPay pay) { mPays.Add(pay); }
	}

	[Serializable]
	public class srEstmPay : srData {
		/// <summary>
		/// Under XmlSerializer, mPage and mCpp are written as attributes, while mTotal, mOut and
		/// mIn are written as child elements.
		/// </summary>
		[XmlAttribute]
		public int mPage;
		[XmlAttribute]
		public int mCpp;

		public int mTotal;
		public int mOut = 0;
		public int mIn = 0;

		public List<estmPay> mItem = new List<estmPay>();

		public srEstmPay() { dataType = snType.ESTMPAY; }
	}

	[Serializable]
	public class srOrdList : srData {
		/// <summary>
		/// The read cursor is not serialized, so a received list starts reading from the first
		/// item.
		/// </summary>
		[NonSerialized]
		private int mAddrIdx = 0;

		/// <summary>
		/// No add method exists here, so callers assign the whole list; next copes with it staying
		/// null.
		/// </summary>
		public List<ordInf> mOrd = null;

		public srOrdList() { dataType = snType.ORDLIST; }

		/// <summary>
		/// Returns null when the list is null or used up.
		/// </summary>
		public ordInf next() { return (mOrd != null && mOrd.Count > mAddrIdx) ? mOrd[mAddrIdx++] : null; }
		/// <summary>
		/// Lets a caller walk the same list again from the first item after next has returned null.
		/// </summary>
		public void reset() { mAddrIdx = 0; }
	}

	[Serializable]
	public class srIe : srData {
		public string Start;
		public string End;

		public List<ieCnt> mCnt = new List<ieCnt>();
		public srIe() { dataType = snType.IEREG; }
	}

	[Serializable]
	public class srOfficeState : srData {
		public officeState mState;
		public int mOfcDelay = 0;

		public srOfficeState() { dataType = snType.OFFICESTATE; }
		public srOfficeState(officeState state, int ofcDelay) {
			dataType = snType.OFFICESTATE;
			mState = state;
			mOfcDelay = ofcDelay;
		}
	}

	[Serializable]
	public class srGstPay : srData {
		public payState Stat;
		public int Ord;
		public string mTel;
		public int Price;

		public srGstPay() { dataType = snType.GSTPAY; }
		public srGstPay(payState stat, int order, string tel, int price) {
			dataType = snType.GSTPAY;
			Stat = stat;
			Ord = order;
			mTel = tel;
			Price = price;
		}

	}

	[Serializable]
	public class srAddr : srData {
		/// <summary>
		/// Starts empty, so add and next work on a reply built here.
		/// </summary>
		public List<addrInf> mAddr = new List<addrInf>();
		public string mSearch = null;
		/// <summary>
		/// Shared by next and reset, and moved forward by one for each item next hands out.
		/// </summary>
		private int mAddrIdx = 0;

		public srAddr(string search) { dataType = snType.ADDR; mSearch = search; }
		public void add(addrInf addr) { mAddr.Add(addr); }

		/// <summary>
		/// Returns items in list order, then null once the cursor reaches Count; with two items,
		/// the third call returns null until reset is called.
		/// </summary>
		public addrInf next() {
			return (mAddr.Count > mAddrIdx) ? mAddr[mAddrIdx++] : null;
		}

		public void reset() { mAddrIdx = 0; }

		public srAddr() { dataType = snType.ADDR; }
	}

	[Serializable]
	public class srEditCall : srData {
		public List<editItem> mItems;

		public srEditCall() { dataType = snType.EDITCALL; }

		/// <summary>
		/// The list is created on the first add, so an edit with no items leaves mItems null.
		/// </summary>
		public void add(editItem itm) {
			if (mItems == null) {
				mItems = new List<editItem>();
			}
			mItems.Add(itm);
		}
	}

	[Serializable]
	public class snOrdState : snData {
		public int mOrder;
		public changeState mState;
		public snOrdState() { dataType = snType.ORDSTATE; }
		/// <summary>
		/// Sets the order number and its new state in one step, and the parameterless constructor
		/// leaves mOrder at zero.
		/// </summary>
		public snOrdState(int orderSeq, changeState state) { dataType = snType.ORDSTATE; mOrder = orderSeq; mState = state; }
	}

	[Serializable]
	public class snCancelOrder : snData {
		public int mOrder;
		public snCancelOrder() { dataType = snType.CANCELORDER; }
		public snCancelOrder(int order) { dataType = snType.CANCELORDER; mOrder = order; }
	}

	[Serializable]
	public class snNddrLook : snData {
		public string mSearch;
		public snNddrLook() { dataType = snType.NEWADDRLOOK; }
		public snNddrLook(string search) { dataType = snType.NEWADDRLOOK; mSearch = search; }
	}
}
