namespace nn.com
{
/// <summary>
/// DB.Config util class
/// </summary>
public class cfgDefine
{
  /// <summary>
  /// Key names and values for the Card config type. Values are compared as exact strings, so
  /// renaming one breaks stored rows.
  /// </summary>
  public static class Card
  {
     public const string KEY_CARDTYPE    = "card_reader_type"; // cfgType : card
     public const string VAL_CARD_PAYJET = "payjet";  // cfgKey :  binding payjet 
     public const string VAL_CARD_SWIPE  = "swipe";   // cfgKey : binding swipe
     public const string VAL_CARD_PAYAPP = "payapp"; // cfgKey : binding payapp
     public const string VAL_CARD_HPAY   = "hpay"; // cfgKey : binding hpay
     public const string VAL_CARD_MIX    = "mix"; // cfgKey : binding mix
  }

  public static class Command
  {
     public const string CMD_GSFORCE           = "cmd_gs_force";                 // cfgType : Command
     public const string CMD_GSFORCE_REPLY     = "cmd_gs_force_ans";             // instruction reply
     /// <summary>
     /// The reply key is formed by appending "_ans" to the command key.
     /// </summary>
     public const string CMD_FORCEMODE         = "cmd_ofc_force";                // cfgKey :  [20150721_cfgtype ?????]
     public const string CMD_FORCEMODE_REPLY   = "cmd_ofc_force_ans";            // instruction reply
     public const string STT_FORCEMODE         = "cmd_ofc_forcestate";           // cfgKey :  forcemode state
     public const string CMD_GSASLMIT          = "cmd_aslmit";                   // cfgKey :  aslmit
     public const string CMD_CALLSHOW          = "cmd_callshow";                 // [20150521] callshow
  }

  public static class CrPenalty
  {
     public const string CRP_CALLDELAY         = "crp_calldelay";                // cfgType : CrPenalty, 
                                                                                 //지사 설정에서 공통 배차감점 - 콜지연  - crp_calldelay
     public const string CRP_CALLSHOW          = "crp_callshow";                 // 지사 설정에서 공통 배차감점 - 콜적게 보여주기 - crp_callshow
     public const string CRP_DAYCALL           = "crp_daycall";                  // 지사 설정에서 공통 배차감점 - 일보호  - crp_daycall
  }

  public static class Etc
  {
     public const string KEY_DUNCHON           = "dunchon";                      // Configs.cfgType : Etc  
     public const string VAL_DUNCHON_YES       = "Y";                            //  Configs.cfgKey=dunchon : 두촌 지사 체크

     /// <summary>
     /// Flag values in this section are "Y". Any other value should be read as off.
     /// </summary>
     public const string KEY_FORCE             = "force";                        // Configs.cfgType : Etc 
     public const string VAL_FORCE_YES         = "Y";                            // Configs.cfgKey=force

     /// <summary>
     /// Its value has no paired constant here.
     /// </summary>
     public const string KEY_CMDRPREFIX        = "cmdrpf";
  }

  public static class Gs
  {
    public const string PACKWAIT       = "pack_wait";                // cfgType : Gs
    public const string SHOWOFCSTATE   = "show_ofcstate";            // 갑지사 상태 보여주기 'Y/N'
     public const string NOFLING        = "nofling";                  // 주문완료시점 않던지기방지기능
    public const string HIDEPENALTY    = "hide_penalty";             // 운행 - 페널티 - Y - N
    public const string HIDEBUTTONS    = "hide_button";              // 운행 - 정보보기 - 매장, 통화 - Y - N
    public const string HIDESTORE      = "hide_store";               // 운행 - 정보보기 - 매장 - Y - N
    public const string GPS_FORCE      = "gps_force";                // Configs.cfgKey=gps_force  
  }

  public static class Office
  {
    /// <summary>
    /// These keys belong to config type 'Office'.
    /// </summary>
    public const string LOGOUT_PREVGS         = "logout_prevgs";       // Cfgs.CfgType = 'Office'
    public const string SHOW_WAITDONE         = "waitdone";            // nullable, 폐이지 강제운영 투입방식 : 좌표 우선 매칭 or 대기자 우선 매칭
  }

  public static class Order
  {
    public const string KEY_LIMITORDER        = "limit_order";         // cfgType : Order
  }

  public static class Pay
  {
     public const string KEY_DISTPAY           = "dist_pay";            // Configs:cfgKey=dist_pay 유상보험 가입 여부, 2 배분 지사
     public const string VAL_USE_DISTPAY       = "Y";                   // Configs:cfgVal=Y 유상보험 가입 여부, 2 배분 지사
  }

  public static class Store
  {
     public const string KEY_GS_DENY            = "store_deny";                   // Cfgs.cfgKey = store_deny
     public const string KEY_BANKACCOUNT        = "bank_account";                 // Cfgs.cfgType = store, Cfgs.cfgKey = bank_account
     public const string KEY_OVERPAY            = "overpay";                      // Cfgs.cfgType = store, Cfgs.cfgKey = overpay
     public const string KEY_NIGHTPAY           = "nightpay";                     // Cfgs.cfgType = store, Cfgs.cfgKey = nightpay
     public const string KEY_COOKTIME_LIMIT     = "cooktime_limit";               // Cfgs.cfgType = store, Cfgs.cfgKey = cooktime_limit
     public const string KEY_PREASSIGN          = "preassign";                    // 주문선점기능     
     public const string VAL_PREASSIGN_YES      = "Y";
     public const string KEY_HIDEPRICE          = "hide_price";                   // 매장 페이지 수수료 숨기기, cfgType : Store      
     public const string VAL_HIDEPRICE_YES      = "Y";                            // 매장 페이지 수수료 숨기기, cfgType : Store      
     public const string KEY_HIDEPACK           = "hide_pack";                    // 패킹옵션, cfgType : Store      
     public const string VAL_HIDEPACK_YES       = "Y";                            // 패킹옵션, cfgType : Store      
     /// <summary>
     /// "NOCL" is read and then removed. "EMCL" removes the feature.
     /// </summary>
     public const string KEY_CALLSTAT           = "callstat";                     // 매장 콜상태관리 : NOCL, 기능 on off 속성 //  NOCL =  읽고 제거 키워드
                                                                                  //  EMCL =  기능 제거
     public const string STORE_CANCELASSIGN     =  "store_cancelassign";          // 지사 매장설정 - 202 즉시배차 취소 선택기능 - Y/N
  }

}

}
