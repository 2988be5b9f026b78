using System;

namespace nn.com
{
	/// <summary>
	/// Entity kinds; values serialize by ordinal, so insert new members only at the end.
	/// </summary>
	public enum entType { none
			,gs		//기사
			,agentx	//농협
			,local	//로컬
			,branch	//지사
			,store	//가맹점
            ,main	//본사림
            ,commander	//커맨더
            ,callMan	//콜맨
            ,GENERAL	//지사 (general office)
            ,Monitor	//모니터
    };	
    
    public enum ifmMsgType {
        none,
        unEarn	//미수수료
    }


	//주문 상태. 해당 상태 변경 시마다 생성되는 정보.
	//반드시 마지막 줄에서부터 추가 해 주어야 한다.
    public enum ordState
    {
        /// <summary>
        /// The first member is the default for an unset field, so a new packet reads as none until
        /// a state is assigned.
        /// </summary>
        none			//none
		, register		//오더접수. 변경불가.가맹점 등록
		, delivery		//배달중
		, complete		//배달완료
		, card			//카드결제
		, cancel		//가맹주취소
		, cancelLocal	//지부취소
		, cancelStore	//가맹주픽업취소
        , assignCancel  //가맹주콜배차취소 20190625
        , all           //전체 (no state filter)
	}
	//기사배차 타입
	public enum askType {	none
							,assign		//콜전송
							,gschg		//기사변경
						}
	//기사 배달건수 변경
	public enum changeState {	none
		,cancelAssign	//배차취소(점주)
		,normalDone		//배달(현금완료)
		,cardDone		//배달(카드완료)
		,cancel			//취소
		,cancelLocal	//(미배차) 지부 시스템오류로 인한 취소
		,cancelStore	//(배차) 점주픽업취소
		,gsChange		//기사변경
		,cancelOrder	//(미배차) 점주 주문취소
		,gsDelay1		//배달지연(1차) 
		,gsDelay2		//배달지연(2차)
		,gsPickupDelayClear	//픽업지연(해제)
		,gsPickupDelay0		//픽업지연(0분) 
		,gsPickupDelay5		//픽업지연(5분) 
		,gsPickupDelay10	//픽업지연(10분) 
		,gsPickupDelay15	//픽업지연(15분) 
		,gsPickupDelay20	//픽업지연(20분) 
		,storeDelay1	//점주지연(1차) 
		,storeDelay2	//점주지연(2차)
		,dlDelay1		//완배지연(1차) 
		,dlDelay2		//완배지연(2차) 
		,cancelCard		//카드결제 취소시
		,setCard		//카드결제등록(카드최초등록)
		,pickup			//픽업
		,pickupOff		//픽업 해제
		,delivery		//배달중
		,deliveryOff	//배달중 해제
		,ready			//준비완료
		,readyOff		//준비완료 해제
		,DONE5			//완료5분전
		,DONE10			//완료10분전
		,FAST			//빠름
		,LATE			//지연
		,GODONE5		//상점5분
		,GODONE10		//상점10분
		,승인			//카드승인
		,승인취소		//카드승인취소
		,진행			//진행
		,배차			//배차
	}
	/// <summary>
	/// Stored and sent by ordinal position; reordering members changes the meaning of saved payment
	/// rows.
	/// </summary>
	public enum payState {	none
							,req
							,reqFail
							,phone
							,card
							,cash
							,cashcancel
							,reqCancel
							,authCancel
						};
	//영수증 자료 리더기 타입
	public enum cdReaderType { none,payjet,swipe,payapp,hpay,mix,ACR120 };

    //지사설정 타입. 콜전송 타입에 따라 달라진다.
    public enum officeType
    {
        /// <summary>
        /// Member order differs from entType, so casting between the two enums by number mixes up
        /// the kinds.
        /// </summary>
        none, agent,local, branch,commander, main
    }

    public enum officeState { none, smooth, delay, overflow };

    //현재 상황에 따른 지부처리
    //cr_cfg
    public enum crCfgType { none,	//없다
                            penalty,	//벌점
                            allNoFling,	//전콜처리(콜밴)
                            allFling	//전체방치(방치)
                    }

	/// <summary>
	/// Maps an office state to its display label; none and unknown values give an empty string
	/// rather than null.
	/// </summary>
	public class officeStateHelper {
		public static string desc(officeState s){
			switch ( s ){
				case officeState.smooth :return ("원활");
				case officeState.delay : return("지연");
				case officeState.overflow : return("폭주");
				default: return("");
			}
		}
	}

    //기사상태
    public enum stConStateType { none, login,logout, AutoDispatch }

    //기사상태
    public enum gsStateType { none, login, logout }
    /// <summary>
    /// Marked serializable because it travels inside packets; the parameterless constructor must
    /// stay for deserialization.
    /// </summary>
    [System.Serializable]
    public class gsState {
		public int mGs;
		public gsStateType mState;
		public gsState(){}
		public gsState(int gsSeq, gsStateType state){
			mGs = gsSeq;
			mState = state;
		}
    }

    public enum crMsgType { none, cr2st, st2cr, cr2cr, cr2mngr, mngr2cr }


    public enum shareType { none, support, share }
    public enum saleType { none, total, cash, card }

}
