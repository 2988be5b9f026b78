/*
 * Maps ifmCmd values to short database codes and back. none and any other value go out as "NA",
 * and null or unknown text comes back as none.
 */
using System;

namespace nn.com
{
	public enum ifmCmd
	{
		none,
		callDisable,
		callEnable
	};

	public class ifmCmdHelper
	{
		public static string toDb( ifmCmd type )
		{
			switch (type)
			{
				case ifmCmd.callDisable:
					return "CLDS";
				case ifmCmd.callEnable:
					return "CLEN";
			}
			return "NA";
		}

		public static ifmCmd fromDb(string v)
		{
			if (v == null)
				return ifmCmd.none;
			if ("CLDS".Equals(v))
				return ifmCmd.callDisable;
			else if ("CLEN".Equals(v))
				return ifmCmd.callEnable;

			return ifmCmd.none;
		}
	}

}
