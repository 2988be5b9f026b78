/*
 * A TCP client that connects asynchronously and then reads on its own thread. connect resolves the
 * host and starts a connect to its first IPv4 address. connCallback completes that connect, starts
 * run on a new thread on success, and reports the outcome through onConnected either way. run
 * polls the socket with Socket.Select and calls recv, which feeds bytes into mBuff and passes each
 * string it yields to onRecved. The loop ends when the server closes, an error occurs, or close
 * sets mStop. Outgoing text goes through send synchronously, or through writeUTF8 length-prefixed
 * and asynchronously, with its completion reported to onSended.
 */
using System;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Diagnostics;
using System.Security;
using System.Threading;
using System.IO;
using System.Collections;

namespace nn.cli
{
	public class clientImplSI
	{
		public static int BUFSIZE = 1024;

		private Socket mSocket = null;
		/// <summary>
		/// run passes mWait * 1000 to Socket.Select, which counts microseconds, so the value 2
		/// gives a 2000 µs wait per poll.
		/// </summary>
		private int mWait = 2;

		private UTF8Encoding mUtf8 = new UTF8Encoding();

		/// <summary>
		/// Carries received bytes between reads. init replaces it on each connect.
		/// </summary>
		private cliBuff mBuff = new cliBuff();

		private Thread mThread = null;

		/// 다른 쓰레드에서 사용하기 때문에 마지막 stop 값은 한 곳에서만 변경되어야 한다.
		protected bool mStop = false;
		private Object mStopLock = new Object();

		/// <summary>
		/// Starts signalled. endSended sets it after every asynchronous send completes, whether the
		/// send succeeded or failed.
		/// </summary>
		private ManualResetEvent mSendEvt = new ManualResetEvent(true);

		public clientImplSI()
		{
		}

		/// <summary>
		/// Prepares a fresh non-blocking IPv4 TCP socket and clears mStop. If creation throws,
		/// mSocket is left null and false is returned.
		/// </summary>
		private bool init()
		{
			try
			{
				// A reconnect after close polls again, from a buffer without the last connection's
				// half frame.
				mBuff = new cliBuff();
				lock (mStopLock)
				{
					mStop = false;
				}
				mSocket = new Socket(AddressFamily.InterNetwork,
					  SocketType.Stream, ProtocolType.Tcp);
				mSocket.Blocking = false;
				return true;
			}
			catch (Exception e)
			{
				mSocket = null;
			}
			return false;
		}

		/// <summary>
		/// 성공한 경우 true. 이후 recved. 실패한 경우 false. 이후 exception
		/// </summary>
		/// <param name="host"></param>
		/// <param name="port"></param>
		/// <returns></returns>
		public bool connect(string host, int port)
		{
			init();

			try
			{
				IPHostEntry entry = Dns.GetHostEntry(host);
				// Only the first InterNetwork address is tried, and IPv6 entries are skipped. A
				// true result means the connect was started, not that it succeeded; the outcome
				// arrives in connCallback.
				for (int i = 0; i < entry.AddressList.Length; i++)
				{
					if (entry.AddressList[i].AddressFamily == AddressFamily.InterNetwork)
					{
						IPEndPoint endPoint = new IPEndPoint(entry.AddressList[i], port);
						mSocket.BeginConnect(endPoint, new AsyncCallback(connCallback), mSocket);
						return true;
					}
				}
			}
			catch (Exception e)
			{
				Debug.WriteLine(e.ToString());
				selfClose();
				onException(cliFailType.dnsFail);
			}
			// Reached when the host has no IPv4 address or when DNS lookup threw. The socket is
			// closed and false returned, and only the DNS failure also raises onException.
			selfClose();
			return false;
		}

		/// <summary>
		/// The null check makes a second call do nothing, so close and error paths can each call
		/// it.
		/// </summary>
		private void selfClose()
		{
			if (mSocket != null)
			{
				mSocket.Close();
				mSocket = null;
			}
		}

		public void close()
		{
			// The stop flag is set under the lock. The receive thread reads it once per pass, so
			// Join waits at most one Select timeout plus one recv before the socket is closed. The
			// receive thread itself (a close from onRecved or onClosed) does not wait for itself.
			lock (mStopLock)
			{
				mStop = true;
			}
			Thread thread = mThread;
			if (thread != null && thread != Thread.CurrentThread)
				thread.Join();
			selfClose();
		}

		/// <summary>
		/// AsyncState is the socket given to BeginConnect. EndConnect throws when the connection
		/// failed, which leaves suc false. onConnected then receives the final result, which is
		/// also false when the read thread could not be started.
		/// </summary>
		public void connCallback(IAsyncResult ar)
		{
			bool suc = false;
			Socket client = (Socket)ar.AsyncState;
			try
			{
				if (client != null)
				{
					client.EndConnect(ar);
					suc = true;
				}
			}
			catch (Exception e)
			{
				selfClose();
				suc = false;
				Debug.WriteLine("connect fail. " + e.ToString());
			}
			try
			{
				if(suc)
				{
					mThread = new Thread(new ThreadStart(this.run));
					mThread.Start();
				}
			}
			catch (Exception e)
			{
				selfClose();
				suc = false;
			}

			onConnected(suc);
		}

		public void run()
		{
			ArrayList arr = new ArrayList();
			arr.Add(mSocket);

			while (true)
			{
				// 이곳에서 블로킹.. 이후 타임아웃.
				ArrayList list = (ArrayList)arr.Clone(); //.. 다르게 검사해야함. Select 이후.. 삭제될수 잇으므.
				try
				{
					// Select keeps only readable sockets in list and removes the rest, which is
					// why each pass uses a fresh clone of arr. An empty list after the timeout
					// means nothing arrived, and the loop moves on to the stop check.
					Socket.Select(list, null, null, mWait * 1000);
				}
				catch (Exception e)
				{
					Debug.WriteLine(e.ToString());
					selfClose();
					onException(cliFailType.socketException);
					break;
				}

				if (list.Count > 0) // 데이터를 수신할 수 있는 소켓이 있는 경우
				{
					if (!recv())
						break;
				}

				lock (mStopLock)
				{
					if (mStop)
						break;
				}
			}

			// close only joins a non-null mThread, so clearing it marks the loop as finished.
			mThread = null;
		}

		private void beginRecv()
		{
			// Starts one asynchronous read into a new buffer. The buffer and socket travel to
			// endRecv in a recvState.
			byte[] buffer = new byte[clientImpl.BUFSIZE];
			try
			{
				mSocket.BeginReceive(buffer, 0, buffer.Length, 0,
						new AsyncCallback(this.endRecv), new recvState(buffer, mSocket));
				return;
			}
			catch (Exception e)
			{
				selfClose();
				onException(cliFailType.recvFail);
			}
		}


		/// <summary>
		/// 별도의 쓰레드에서.
		/// </summary>
		/// <param name="ar"></param>
		private void endRecv(IAsyncResult ar)
		{
			int nRecv = 0;
			recvState state = (recvState)ar.AsyncState;
			try
			{
				nRecv = state.socket.EndReceive(ar);
			}
			catch (Exception e)
			{
				selfClose();
				onException(cliFailType.socketException);
			}

			// If EndReceive threw, nRecv is still 0, so onClosed(serverClosed) follows onException
			// for the same read.
			if (nRecv == 0)
			{
				selfClose();
				onClosed(cliCloseType.serverClosed);
			}
			else
			{
				string data = null;
				if (mBuff.recv(state.buf, nRecv))
				{
					do
					{
						data = mBuff.getStr();
						if (data != null)
						{
							onRecved(data);
						}
						else
						{
							Debug.WriteLine("clientImpl.endRecv. data is null.");
						}
					} while (mBuff.parse());
				}
			}
		}

		/// <summary>
		/// run calls this only after Select reports the socket readable. A Receive result of 0
		/// means the peer closed the connection. A false return from here ends run's loop.
		/// </summary>
		private bool recv()
		{
			string data = null;

			int nRecv = 0;
			byte[] buffer = new byte[clientImpl.BUFSIZE];
			try
			{
				nRecv = mSocket.Receive(buffer);
			}
			catch (Exception e)
			{
				selfClose();
				onException(cliFailType.socketException);
				return false;
			}

			if (nRecv == 0)
			{
				selfClose();
				onClosed(cliCloseType.serverClosed);
				return false;
			}
			else
			{
				// When mBuff.recv returns true, getStr hands out one string and parse is called
				// again. Each further true yields another string, so one read can raise onRecved
				// several times.
				if (mBuff.recv(buffer, nRecv))
				{
					do
					{
						data = mBuff.getStr();
						if (data != null)
						{
							onRecved(data);
						}
						else
						{
							Debug.WriteLine("clientImpl.recv. data is null.");
						}
					} while (mBuff.parse());
				}
				return true;
			}
		}

		/// <summary>
		/// 성고 :true , 실패 : false
		/// </summary>
		public bool send(string data)
		{
			// Reports true only when Send accepted the whole buffer in one call. Any exception,
			// including one from a null mSocket, returns false and raises no callback.
			try
			{
				byte[] buffer = mUtf8.GetBytes(data);
				if (mSocket.Send(buffer) == buffer.Length )
					return true;
			}
			catch (Exception e)
			{
			}
			return false;
		}

		public bool writeUTF8(string data)
		{
			try
			{
				byte[] binChars = new UTF8Encoding(false).GetBytes(data);
				if (mSocket != null)
				{
					int datalen = binChars.Length;
					// The 4-byte length prefix is put in big-endian order: BitConverter gives host
					// order, which is reversed on little-endian machines. A 5-byte payload becomes
					// 00 00 00 05 followed by those 5 bytes, 9 bytes in all.
					byte[] length = BitConverter.GetBytes(datalen);

					// it is iPhone demand.
					if (BitConverter.IsLittleEndian)
						Array.Reverse(length);

					byte[] buffer = new byte[binChars.Length + length.Length];
					Array.Copy(length, 0, buffer, 0, length.Length);
					Array.Copy(binChars, 0, buffer, length.Length, binChars.Length);

					mSocket.BeginSend(buffer, 0, buffer.Length, 0, new AsyncCallback(endSended), mSocket);
					return true;
				}
				// Reached only when mSocket is null. No send is started and false is returned.
				onException(cliFailType.socketNotInited);
			}
			catch (Exception e)
			{
				// While mStop is true, during a close, a send failure is only logged and not
				// reported.
				if (!mStop)
				{
					selfClose();
					onException(cliFailType.sendingException);
				}
				Debug.WriteLine(e.ToString() + "\n" + e.StackTrace);
			}
			return false;
		}

		/// <summary>
		/// Completes a writeUTF8 send. Success goes to onSended, and failure goes to onException.
		/// </summary>
		private void endSended(IAsyncResult ar)
		{
			Socket socket = (Socket)ar.AsyncState;
			try
			{
				socket.EndSend(ar);
				onSended(cliFailType.success);
			}
			catch (Exception e)
			{
				Debug.WriteLine(e.ToString());
				onException(cliFailType.sendedException);
			}
			mSendEvt.Set();
		}

		#region 콜백 부분
		/// <summary>
		/// Empty hooks for subclasses. They run on whichever thread raised the event: the receive
		/// thread, or the thread that completes an asynchronous call.
		/// </summary>
		protected virtual void onConnected(bool suc)
		{
		}

		protected virtual void onRecved(string data)
		{
		}

		protected virtual void onSended(cliFailType result)
		{
		}

		protected virtual void onClosed(cliCloseType close)
		{
		}

		protected virtual void onException(cliFailType reason)
		{
		}
		#endregion
	}
}
