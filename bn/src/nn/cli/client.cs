/*
 * Asynchronous TCP client. clientImpl connects to the first IPv4 address DNS returns for a host.
 * It passes received bytes to cliBuff and hands each string it yields to virtual hooks. It sends
 * strings as UTF-8 with a four-byte big-endian length in front. brClient overrides those hooks,
 * turns each received string into a brData via brData.desr, and hands it to delegates the caller
 * registers. Completion callbacks run on other threads, so mIsConnect is volatile and mSocket is
 * taken out with Interlocked on close. close sets mStop so that failures following a deliberate
 * close are only logged.
 */
using System;
using System.Linq;
using System.Text;
using System.Net.Sockets;
using System.Net;
using System.Diagnostics;
using bn.srv;
using System.Threading;

namespace nn.cli
{
	public class clientImpl
	{
		public static int BUFSIZE = 1024;

		private Socket mSocket = null;
		UTF8Encoding mUtf8 = new UTF8Encoding();
		/// <summary>
		/// Accumulates received bytes between reads; recvBack is the only code that reads from it.
		/// </summary>
		cliBuff mBuff = new cliBuff();
		
		/// <summary>
		/// Signalled by close and reset by init. recvBack and writeUTF8 test it so that exceptions
		/// from a socket closed on purpose are not reported through onException.
		/// </summary>
		protected ManualResetEvent mStop = new ManualResetEvent(false);
		/// <summary>
		/// Set only after EndConnect succeeds and cleared by selfClose; writeUTF8 sends nothing
		/// while it is false.
		/// </summary>
		private volatile bool mIsConnect = false;

		public clientImpl() {
		}

		///<summary>소켓 초기화</summary>
		private bool init() {
			try {
				mStop.Reset();
				// A frame left half read by the last connection must not lead the new one.
				mBuff = new cliBuff();
				mSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
				mSocket.Blocking = false; // 이건 꼭!!

				return true;
			}
			catch (Exception) {
				mSocket = null;
			}
			return false;
		}

		///<summary>서버에 연결</summary>
		public bool connect(string host, int port) {
			// If init fails, mSocket is null, so BeginConnect throws and the failure is reported
			// as dnsFail.
			init();
			try {
				IPHostEntry entry = Dns.GetHostEntry(host);

				// Only the first IPv4 address is tried; other address families are skipped because
				// the socket was created for InterNetwork.
				for (int i = 0; i < entry.AddressList.Length; i++) {
					if (entry.AddressList[i].AddressFamily == AddressFamily.InterNetwork) {

                        IPEndPoint endPoint = new IPEndPoint(entry.AddressList[i], port);
                        // Returns as soon as the connect starts; the outcome arrives later, on
                        // another thread, through connCallback and onConnected.
                        mSocket.BeginConnect(endPoint, new AsyncCallback(connCallback), mSocket);
						return true;
					}
				}
			}
			catch (Exception e) {
				Debug.WriteLine(e.ToString());
				selfClose();
				onException(cliFailType.dnsFail, e);
			}
			// Also false when DNS returns no IPv4 address; the socket is closed and no callback is
			// raised.
			selfClose();
			return false;
		}

		///<summary>내부 소켓만 닫음</summary>
		private void selfClose() {
			// Taken and cleared at once, so a close on another thread cannot close it twice.
			Socket s = Interlocked.Exchange(ref mSocket, null);
			if (s != null) {
				s.Close();
			}
			mIsConnect = false;

		}

		///<summary>내부 소켓 닫고 스레드 종료 신호</summary>
		public void close() {
			mStop.Set();
			selfClose();
		}

		///<summary>연결 시도 결과 반환</summary>
		public void connCallback(IAsyncResult ar) {
			bool isConnected = false;
			// The socket handed to BeginConnect comes back as the state, so EndConnect runs on
			// that socket even if mSocket has been replaced since.
			Socket s = (Socket)ar.AsyncState;
			try{
				if (s != null) {
                     s.EndConnect(ar);
					isConnected = true;
				}
			}catch(Exception e){
				// On a refused or failed connect the socket is closed, and onConnected(false) is
				// still raised below.
				selfClose();
				isConnected = false;
				Debug.WriteLine("connect fail. " + e.ToString());
			}

			try {
                if (isConnected) {
                    // The flag is set before the receive starts, so a server that hangs up at once
                    // leaves it cleared, and before onConnected runs, so a handler can send right away.
                    mIsConnect = true;
                    // Every read on this connection reuses this one stateObject and its buffer,
                    // because recvBack passes it to each new BeginReceive.
                    stateObject so = new stateObject(mSocket);
                    {
                        mSocket.BeginReceive(so.mBuff, 0, so.BUFSIZE, SocketFlags.None,
                            new AsyncCallback(recvBack), so);
                    }
                }
			}
			catch (Exception e) {
				Debug.WriteLine(e.ToString());
				selfClose();
				isConnected = false;
			}

			// Reached once per callback, with false for a failure in EndConnect or in starting the
			// first receive.
			onConnected(isConnected);
		}

		///<summary>서버에서 받은 데이터 문자열로 반환</summary>
		void recvBack(IAsyncResult ar) {
			stateObject so = (stateObject)ar.AsyncState;

			try {
				// A size of zero means the peer closed the connection in an orderly way.
				int size = so.mSocket.EndReceive(ar);

				if (size > 0) {
                    // When recv returns true, getStr is read, then parse is called, and the loop
                    // repeats while parse returns true, so one read can yield several strings.
                    if (mBuff.recv(so.mBuff, size))
                    {
                        do
                        {
                            string str = mBuff.getStr();
                            if (str != null)
                            {
                                Debug.WriteLine(str);
                                onRecved(str);
                            }
                            else
                            {
                                Debug.WriteLine("clientImpl.recvBack. data is null.");
                            }
                        }
                        while (mBuff.parse());
                    }

                    // The next receive starts only after this chunk is handled, so reads on a
                    // connection never overlap and strings reach onRecved in arrival order.
                    so.mSocket.BeginReceive(so.mBuff, 0, so.BUFSIZE, SocketFlags.None,
                        new AsyncCallback(recvBack), so);
                }
                else
                {
                    // selfClose runs before onClosed, so a handler already sees mIsConnect as
                    // false.
                    selfClose();
                    onClosed(cliCloseType.serverClosed);
                }
			}
			catch (Exception e) {
                // WaitOne(0) tests mStop without blocking; after close() the failing EndReceive is
                // expected and is only logged.
                if (!mStop.WaitOne(0, false))
                {
                    selfClose();
                    onException(cliFailType.socketException, e);
                }
				Debug.WriteLine(e.ToString() + "\n" + e.StackTrace); 
			}			
		}

		///<summary>UTF8로 문자열 서버에 전송(전송요청)</summary>
		public bool writeUTF8(string data) {
			// Returns false without sending when not connected, and no callback is raised in that
			// case.
			if (mIsConnect) {
				try {
					// The encoder is made without a byte-order mark, so the payload holds only the
					// string's bytes.
					UTF8Encoding utf8 = new UTF8Encoding(false);
					byte[] outputByteBuffer = utf8.GetBytes(data);


                    if (mSocket != null)
                    {
                        // Example: "hi" encodes to 2 bytes. GetBytes gives 02 00 00 00 on a
                        // little-endian machine, which is reversed to 00 00 00 02, so six bytes go
                        // out: the length in big-endian order, then the data.
                        int dataLen = outputByteBuffer.Length;
                        byte[] b = BitConverter.GetBytes(dataLen);
                        if (BitConverter.IsLittleEndian)
                        {
                            Array.Reverse(b);
                        }

                        //앞 4 byte 는 데이터 바이트 수, 이후에 데이터
                        byte[] sendData = new byte[outputByteBuffer.Length + b.Length];

                        Array.Copy(b, 0, sendData, 0, b.Length);
                        Array.Copy(outputByteBuffer, 0, sendData, b.Length, outputByteBuffer.Length);

                        // True only means the send was started; completion or failure is reported
                        // later through endSended.
                        mSocket.BeginSend(sendData, 0, sendData.Length, SocketFlags.None,
                            new AsyncCallback(endSended), mSocket);

                        return true;
                    }
                    else
                    {
                        // The socket was cleared by a close on another thread after the flag was
                        // checked; this is reported as socketNotInited and false is returned.
                        onException(cliFailType.socketNotInited, null);
                    }
				}
				catch (Exception e) {
					Debug.WriteLine(e.ToString());
                    if (!mStop.WaitOne(0, false))
                    {
                        selfClose();
                        onException(cliFailType.sendingException, e);
                    }
				}
			}

			return false;
		}

		///<summary>전송 시도 결과에 따른 예외 처리</summary>
		void endSended(IAsyncResult ar) {
			// Reports success through onSended. A failed send goes to onException without closing
			// the socket or checking mStop, unlike a receive failure.
			Socket s = (Socket)ar.AsyncState;
			try{
				s.EndSend(ar);
				onSended(cliFailType.success);
			}catch(Exception e){
				Debug.WriteLine(e.ToString());
				onException(cliFailType.sendedException, e);
			}
		}

		#region Methods

        /// <summary>
        /// Hooks for subclasses. Most are raised from socket completion threads rather than the
        /// caller's thread.
        /// </summary>
        protected virtual void onConnected(bool suc) { }
        protected virtual void onRecved(string data) { }
        protected virtual void onSended(cliFailType result) { }
        protected virtual void onClosed(cliCloseType close) { }
        protected virtual void onException(cliFailType reason, Exception e) { }

		#endregion
	}

    //정해진 포맷 프로토콜
    public class brClient : clientImpl
    {
        /// <summary>
        /// Delegate types for the events brClient forwards; onSend is only ever raised with true.
        /// </summary>
        public delegate void onConn(bool suc);
        public delegate void onRecv(brData data);
        public delegate void onSend(bool suc);
        public delegate void onClose(cliCloseType close);
        public delegate void onError(cliFailType reason, Exception e);

        /// <summary>
        /// Delegates start null and each hook checks for null, so any of them may be left unset.
        /// </summary>
        private onRecv mRecv = null;
        private onConn mConn = null;
        private onSend mSend = null;

        private onClose mClosed = null;
        private onError mError = null;

        /// <summary>
        /// Each lock makes its delegate run one call at a time, since completion callbacks can
        /// arrive on different threads. The connect, close and error delegates are called without a
        /// lock.
        /// </summary>
        private object mRecvLock = new object();
        private object mSendLock = new object();

        /// <summary>
        /// Only the receive delegate is set here; call setEvent to register the others before
        /// connect.
        /// </summary>
        public brClient( onRecv recv ) {
            mRecv = recv;
        }

        /// <summary>
        /// Replaces all five delegates, including the receive one given to the constructor; passing
        /// null turns that event off.
        /// </summary>
        public void setEvent( onConn conn, onRecv recv, onSend send, onClose close, onError error ) {
            mConn = conn;
            mRecv = recv;
            mSend = send;
            mClosed = close;
            mError = error;
        }

        public void setRecv( onRecv recv ) {
            mRecv = recv;
        }

        #region Methods

        protected override void onConnected(bool suc) {
            if (mConn != null) mConn(suc);
        }

        protected override void onRecved(string data) {
            // Strings for which brData.desr returns null are logged and dropped, so the receive
            // delegate only sees objects.
            brData s = brData.desr(data);

            if (s != null) {
                lock (mRecvLock) {
                    if (mRecv != null) mRecv(s);
                }
            }
            else {
                Debug.WriteLine("Fail to parse res. " + data);
            }
        }

        protected override void onSended(cliFailType result) {
            // Only success reaches the send delegate; endSended reports send failures through
            // onException instead.
            if (result == cliFailType.success) {
                lock (mSendLock) {
                    if (mSend != null) mSend(true);
                }
            }
        }

        protected override void onClosed(cliCloseType close) {
            if (mClosed != null) mClosed(close);
        }

        protected override void onException(cliFailType reason, Exception e) {
            if (mError != null) mError(reason, e);
        }

        #endregion
    }
}
