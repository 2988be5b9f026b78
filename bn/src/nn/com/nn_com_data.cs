/*
 * Serializable records: one for an address with its writer, apartment flag and fare, and one for a
 * fare tied to a distance.
 */
using System;

namespace nn.com
{

	/////////////////
	//주소 정보. mWriter 는 콜 입력자
	[System.Serializable]
	public class addrInf
	{
		public int mSeq;
		public string mAddr;
		public string mWriter;
		public string mReg;
		public bool mApart;
		public int mPay;
		public addrInf(){}
		/// <summary>
		/// Neither constructor sets mApart or mPay. They stay false and 0 unless they are assigned
		/// directly.
		/// </summary>
		public addrInf(int seq, string addr)
		{
			mSeq = seq;
			mAddr = addr;
		}
		public addrInf(int seq, string addr, string writer, string reg)
		{
			mSeq = seq;
			mAddr = addr;
			mWriter = writer;
			mReg = reg;
		}
	}

	//거리별 요금
	[System.Serializable]
	public class distPay
	{
		public int mDist;
		/// <summary>
		/// Declared as long, while addrInf.mPay is an int.
		/// </summary>
		public long mPay;
		public distPay(){}
		public distPay(int dist, long pay)
		{
			mDist = dist;
			mPay = pay;
		}
	}
}
