/*
 * TCP client that exchanges text with a server and turns each received string into an srData
 * through srData.desr. The callback overload of connect resolves the host and starts an
 * asynchronous connect; when it completes, a thread is started running run. That thread polls the
 * socket with Select and calls recv, which feeds bytes into a cliBuff and passes each string it
 * yields to the onRecv handler. Outgoing text goes raw through send, or length-prefixed through
 * writeUTF8, whose completion reaches the onSend handler. A single lock, mLock, guards the stop
 * flag shared by init, close and run as well as both replaceable handlers.
 */
using sn.srv;
using System;
using System.Net.Sockets;
using System.Threading;
using System.Diagnostics;
using System.Net;
using System.Collections;
using System.Text;
namespace nn.cli
{  
    public class snClientxx
    {
        
        /// <summary>
        /// Carries a receive buffer and its socket through BeginReceive to endRecv.
        /// </summary>
        private class recvState
        {
            public byte[] buf;
            public Socket socket;
            public recvState(byte[] buffer, Socket s)
            {
                buf = buffer;
                socket = s;
            }
        }

        /// <summary>
        /// The handlers run on socket-layer or polling threads, never on the caller's thread.
        /// </summary>
        public delegate void onRecv(srData data);

        public delegate void onConn(bool suc);

        public delegate void onSend(bool suc);

        public static int BUFSIZE = 1024;
        
        private Socket mSocket = null;
        private int mWait = 2;  // recv timeout condition.
        private UTF8Encoding mUtf8 = new UTF8Encoding();
        private onRecv mRecv = null;
        private onConn mConn = null;
        private onSend mSend = null;        
        /// <summary>
        /// One lock covers mStop, mRecv and mSend. A long-running receive handler therefore also
        /// delays close setting the stop flag, and delays either setter.
        /// </summary>
        private object mLock = new object();
        private cliBuff mBuff = new cliBuff();
        /// <summary>
        /// Set only in connCallback; close joins it unless close is running on that thread.
        /// </summary>
        private Thread mThread = null;
        private bool mStop = false;
        public snClientxx(onRecv recv)
        {
            mRecv = recv;
        }

        //  Socket을 초기화한다
        private bool init()
        {
            // The connect overloads ignore this result. On failure mSocket is null, so their next
            // socket call throws and they return false.
            try
            {
                // A reconnect after close polls again, from a buffer without the last connection's
                // half frame.
                mBuff = new cliBuff();
                lock (mLock)
                {
                    mStop = false;
                }
                mSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                // The socket is non-blocking, so the polling reads do not wait; the synchronous
                // Connect makes it blocking while it waits.
                mSocket.Blocking = false;
                return true;
            }
            catch (Exception)
            {
                mSocket = null;
            }
            return false;
        }

        //  수신 처리 루틴 등록
        public void setOnRecv(onRecv recv)
        {
            lock (mLock)
            {
                mRecv = recv;
            }
        }

        //  전송 처리 루틴 등록
        public void setOnSend(onSend sended)
        {
            lock (mLock)
            {
                mSend = sended;
            }
        }

        //  접속
        public bool connect(String host, int port)
        {
            // No polling thread is started here, so incoming data is read only if run is called.
            // Blocking is on only for Connect itself.
            init();
            try
            {
                mSocket.Blocking = true;
                mSocket.Connect(host, port);
                mSocket.Blocking = false;
                return true;
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.ToString());
                mSocket = null;
            }
            return false;
        }

        //  비동기 접속
        public bool connect(string host, int port, onConn connected)
        {
            init();

            try
            {
                mConn = connected;
                // This lookup blocks the caller. Only the first IPv4 address is tried; if it
                // fails, the result comes back through connected as false.
                IPHostEntry entry = Dns.GetHostEntry(host);
                for (int i = 0; i < entry.AddressList.Length; i++)
                {
                    if (entry.AddressList[i].AddressFamily == AddressFamily.InterNetwork)
                    {
                        IPEndPoint iep = new IPEndPoint(entry.AddressList[i], port);
                        // A true return only means the connect started; connCallback reports the
                        // outcome to connected.
                        mSocket.BeginConnect(iep, new AsyncCallback(connCallback), mSocket);
                        return true;
                    }
                }
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.ToString());
            }
            // A failed lookup, or a host without IPv4, leaves no socket open.
            if (mSocket != null)
                mSocket.Close();
            mSocket = null;
            return false;
        }

        //  끝낸다. The polling thread is waited for (unless it calls this), then the socket closed.
        public void close()
        {
            lock (mLock)
            {
                mStop = true;
            }
            // The local copy keeps the check and the Join on the same thread. Skipping the Join
            // for the current thread lets recv's close on the polling thread return instead of
            // waiting on itself.
            Thread thread = mThread;
            if (thread != null && thread != Thread.CurrentThread)
                thread.Join();
            if (mSocket != null)
                mSocket.Close();
        }

        //  응답 처리
        public void connCallback(IAsyncResult ar)
        {            
            // On success this starts the polling thread before calling mConn, so onRecv may fire
            // before onConn(true) returns. A failed EndConnect or thread start closes the socket
            // and reports false.
            bool suc = false;
            Socket socket = (Socket)ar.AsyncState;
            try
            {
                if (socket != null)
                {
                    socket.EndConnect(ar);
                    suc = true;
                }
            }
            catch (Exception e)
            {
                socket.Close();
                mSocket = null;
                suc = false;
                Debug.WriteLine("connect fail. " + e.ToString());
            }
            
            
            try
            {
                if (suc)
                {
                    mThread = new Thread(new ThreadStart(run));
                    mThread.Start();
                }
            }
            catch (Exception)
            {
                mSocket.Close();
                mSocket = null;
                mThread = null;
                suc = false;
            }
            if (mConn != null)
            {
                mConn(suc);
            }
        }

        public void run()
        {
            //background process
            ArrayList checkRead = new ArrayList();
            
            // The single-socket list is cloned on each pass because Select removes the sockets
            // that are not ready from the list it is given.
            checkRead.Add(mSocket);
            // The try wraps the whole loop, so any exception from Select or recv ends the polling
            // thread without setting mStop.
            try
            {
                while (true)
                {
                    //recv
                    ArrayList cr = (ArrayList)checkRead.Clone();
                    // The timeout is in microseconds: 2 * 1000 = 2000, a wait of at most 2 ms per
                    // pass before the stop flag is checked.
                    Socket.Select(cr, null, null, mWait * 1000);
                    if (cr.Count > 0)
                    {
                        recv();
                    }
                    //stop condition
                    lock (mLock)
                    {
                        if (mStop) break;
                    }
                }
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.ToString());
            }
        }
        private void beginRecv()
        {
            byte[] buf = new byte[clientImpl.BUFSIZE];
            mSocket.BeginReceive(buf, 0, buf.Length, SocketFlags.None, new AsyncCallback(endRecv), new recvState(buf, mSocket));
        }
        private void endRecv(IAsyncResult ar)
        {
            int read = 0;
            recvState state = (recvState)ar.AsyncState;
            // A 0-byte completion is ignored here, while recv treats it as the peer closing.
            if ((read = state.socket.EndReceive(ar)) > 0)
            {
                // 버퍼의 내용을 스트링으로 변환한다
                if (mBuff.recv(state.buf, read))
                {
                    do
                    {
                        String sData = mBuff.getStr();
                        
                        // Whatever desr returns, null included, goes to the handler unchecked, so
                        // the handler must accept null for an unparsable string.
                        srData abrReq = srData.desr(sData);
                        lock (mLock)
                        {
                            if (mRecv != null)
                            {
                                mRecv(abrReq);    //  分岐
                            }
                        }
                    }
                    while (mBuff.parse());
                }
            }
        }
        private void recv()
        {
            String s = null;
            Byte[] bytes = new Byte[clientImpl.BUFSIZE];
            // Select has already reported the socket readable, so the non-blocking Receive returns
            // data, or 0 when the peer has closed.
            int read = mSocket.Receive(bytes);
            if (read > 0)
            {
                // 버퍼의 내용을 스트링으로 변환한다
                if (mBuff.recv(bytes, read))
                {
                    do
                    {
                        s = mBuff.getStr();

                        // Every reply string is written to debug output before it is parsed.
                        Debug.WriteLine("server reply.");
                        Debug.WriteLine(s);

                        srData abrReq = srData.desr(s);
                        lock (mLock)
                        {
                            if (mRecv != null)
                            {
                                mRecv(abrReq);    //  分岐
                            }
                        }
                    }
                    while (mBuff.parse());
                }
            }
            else
            {
                // Peer closed: close sets the stop flag and skips the Join because this is the
                // polling thread, and run then leaves its loop.
                close();
            }
        }

        public bool send(string data)
        {
            byte[] bytes;
            try
            {
                bytes = mUtf8.GetBytes(data);
                // Sends raw UTF-8 with no length header. It returns true only if the non-blocking
                // socket accepts all bytes in one call, and false on any exception.
                return mSocket.Send(bytes) == bytes.Length;
            }
            catch (Exception)
            {
            }
            return false;
        }
        public bool writeUTF8(string data)
        {
            try
            {
                UTF8Encoding noBOM = new UTF8Encoding(false);
                Byte[] byteMsg = noBOM.GetBytes(data);
                if (mSocket != null)
                {
                    //길이헤더를 포함한 데이타를 만든다.
                    int dataLength = byteMsg.Length;
                    // The 4-byte length is reversed on little-endian hosts so it is sent
                    // big-endian. For example, 300 bytes of payload gives the header 00 00 01 2C
                    // and a 304-byte frame.
                    byte[] length = BitConverter.GetBytes(dataLength);
                    if (BitConverter.IsLittleEndian)
                    {
                        Array.Reverse(length);
                    }
                    byte[] sendData = new byte[byteMsg.Length + length.Length];
                    Array.Copy(length, 0, sendData, 0, length.Length);
                    Array.Copy(byteMsg, 0, sendData, length.Length, byteMsg.Length);

                    //전송한다.
                    mSocket.BeginSend(sendData, 0, sendData.Length, SocketFlags.None, new AsyncCallback(onSended), mSocket);                               
                    // A true return means only that the send started; onSended reports completion.
                    return true;
                }
            }
            catch (Exception)
            {
            }
            return false;
        }
        public void onSended(IAsyncResult ar)
        {
            Socket socket = (Socket)ar.AsyncState;
            try
            {
                // The onSend handler gets true after EndSend, or false when EndSend throws; either
                // call is made under mLock.
                socket.EndSend(ar);                
                lock (mLock)
                {
                    if (mSend != null)
                    {
                        mSend(true);    //  分岐
                    }
                }
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.ToString());
                lock (mLock)
                {
                    if (mSend != null)
                    {
                        mSend(false);    //  分岐
                    }
                }
            }
        }
    }
}
