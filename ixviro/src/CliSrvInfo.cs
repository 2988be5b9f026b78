using System;
using nn.web;

namespace ixviro
{
    /// <summary>The dispatch server's address and the newest program version, as the gateway reports them.</summary>
    public class CliSrvInfo
    {
        public string mAddr;
        public int Port;
        public string mNewPkgUrl;
        public string mVer;

        public CliSrvInfo(srvInf inf)
        {
            mAddr = inf.mAddr;
            Port = inf.mPort;
            mNewPkgUrl = inf.mNewPkg;
            mVer = inf.mVer;
        }

        /// <summary>True when the gateway's version is newer than this program's.</summary>
        public bool newVer()
        {
            Version v;
            return Version.TryParse(mVer, out v) && v > typeof(CliSrvInfo).Assembly.GetName().Version;
        }
    }
}
