namespace ixviro
{
    /// <summary>The program's windows, as BrMain opens, highlights and closes them.</summary>
    public enum formType
    {
        ordList, storeList, agentList, gsList, storeAddr, addrList, estm, notice, infoEdit, storeGps, shareEstm,
        storeReg, agentReg, addrReg, regOrder, option, orderShare, gpsOv, addrPos, allList
    }

    /// <summary>Columns of the destination list.</summary>
    public enum addr_col { Addr, Pay, Apart, Writer, Reg }
}
