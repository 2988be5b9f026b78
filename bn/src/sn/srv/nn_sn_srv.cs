/*
 * Message codes and two serializable requests for the sn.srv protocol. snType gives each message
 * kind an int code, and some kinds also get a string code. snNotice and snAddr set the inherited
 * dataType to their int code in both constructors.
 */
using nn.com;

namespace sn.srv
{
	public class snType
	{
		/// <summary>
		/// Declared first but holds 35, the highest value. The int codes run from 1 to 35 without
		/// gaps, so the next unused value is 36.
		/// </summary>
		public const int EDITCALL = 35;
		public const int LOGIN = 1;
		/// <summary>
		/// String forms exist only for codes 1 through 9. The codes from SELADDR onward have an int
		/// value alone.
		/// </summary>
		public const string sLOGIN = "SLG";
		public const int NEW = 2;
		public const string sNEW = "SNW";
		public const int ASSIGN = 3;
		public const string sASSIGN = "SAS";
		public const int DONE = 4;
		public const string sDONE = "SDN";
		public const int CANCEL = 5;
		public const string sCANCEL = "SCC";
		public const int ADDR = 6;
		public const string sADDR = "SAD";
		public const int ORDLIST = 7;
		public const string sORDLIST = "SOL";
		public const int NOTICE = 8;
		public const string sNOTICE = "NOT";
		public const int ORDSTATE = 9;
		public const string sORDSTATE = "SOS";
		public const int SELADDR = 10;
		public const int ADDRREQ = 11;
		public const int CANCELORDER = 12;
		public const int OFFICESTATE = 13;
		public const int STOREINF = 14;
		public const int POLICY = 15;
		public const int ESTMORD = 16;
		public const int ESTMPAY = 17;
		public const int IEREG = 18;
		public const int PW = 19;
		public const int GSTPAY = 20;
		public const int PPAYREQ = 21;
		public const int ALIVE = 22;
		public const int REMAIN = 23;
		public const int STOREAREA = 24;
		public const int CFG = 25;
		public const int AD = 26;
		public const int ORDDELAY = 27;
		public const int BUSYINFO = 28;
		public const int CRMSG = 29;
		public const int CALLSTAT = 30;
		public const int STATEINFO = 31;
		public const int NEWADDRLOOK = 32;
		public const int PICKUP = 33;
		public const int ESTMBENEFIT = 34;

	}

	/// <summary>
	/// none is 0, so it is the default value of an unassigned addrType.
	/// </summary>
	public enum addrType { none, apart }

	[System.Serializable]
	public class snNotice : snData
	{
		public int mPage;
		public int mCpp;
		public snNotice()
		{
			dataType = snType.NOTICE;
		}
		/// <summary>
		/// Page and count are stored exactly as given. Zero or negative values are not rejected
		/// here.
		/// </summary>
		public snNotice(int page, int cpp)
		{
			dataType = snType.NOTICE;
			mPage = page;
			mCpp = cpp;
		}
	}
	[System.Serializable]
	public class snAddr : snData
	{
		public string mSearch;
		public snAddr()
		{
			dataType = snType.ADDR;
		}
		/// <summary>
		/// The search text is stored unchanged, and a null value is accepted.
		/// </summary>
		public snAddr(string search)
		{
			dataType = snType.ADDR;
			mSearch = search;
		}
	}
}
