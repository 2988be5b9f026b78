/*
 * Client enumerations for connection errors, for how a send or connect attempt ended, and for how
 * a connection was closed.
 */
namespace nn.cli
{
	//클라이언트 에러 코드
    public enum cliErr
	{
		socketErr,
		serverClose
	}
	public enum cliFailType
	{
		/// <summary>
		/// none comes before success, so a default cliFailType is none, not success.
		/// </summary>
		none ,
		success,
		sendingException,	//send
		sendedException,
		socketNotInited,		//s.connected
		socketException,
		recvFail,
		connectFail,
		dnsFail,
		PROTOCOL_ERROR,
		SEQNO_ERROR,
		TIMEOUT,
		GRACEFUL_DISCONNECT,
		UNKNOWN
	}
    public enum cliCloseType { none, serverClosed, INETIONAL_CLOSE }
}
