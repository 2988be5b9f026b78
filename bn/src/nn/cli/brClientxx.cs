/*
 * TCP client that exchanges text with a server and turns each received string into a brData
 * through brData.desr. The callback overload of connect starts an asynchronous connect; when it
 * completes, a thread is started running run. That thread polls the socket with Select and calls
 * recv, which feeds bytes into a cliBuff and hands each string it yields to the onRecv handler.
 * Outgoing text goes either raw through send, or length-prefixed through writeUTF8, whose
 * completion is reported to the onSend handler. The polling loop ends only when mStop is set by
 * close, and separate locks guard that flag and each replaceable handler.
 */
using bn.srv;
using System;
using System.Net.Sockets;
using System.Threading;
using System.Diagnostics;
using System.Net;
using System.Collections;
using System.Text;
namespace nn.cli
{ 
    public class brClientxx
    {
        
        /// <summary>
        /// Pairs a receive buffer with its socket so endRecv can recover both from the IAsyncResult
        /// state.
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
        /// onRecv gets each parsed message, onConn the outcome of an asynchronous connect, and
        /// onSend the outcome of a writeUTF8 send. All of them run on socket-layer or polling
        /// threads, not on the caller's thread.
        /// </summary>
        public delegate void onRecv(brData data);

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
        /// mStopLock guards mStop between run, close and init. mRecvLock and mSendLock guard the
        /// two handlers, so a setter waits until a callback that is running returns.
        /// </summary>
        private object mStopLock = new object();
        private object mRecvLock = new object();
        private object mSendLock = new object();
        private cliBuff mBuff = new cliBuff();
        /// <summary>
        /// Set only in connCallback; close joins it to wait for the loop to finish.
        /// </summary>
        private Thread mThread = null;
        private bool mStop = false;
        public brClientxx(onRecv recv)
        {
            mRecv = recv;
        }
        /// <summary>
        /// Both connect overloads ignore the result. On failure mSocket stays null and their next
        /// socket call throws into their own catch, so they return false.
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
        public void setOnRecv(onRecv recv)
        {
            lock (mRecvLock)
            {
                mRecv = recv;
            }
        }
        public void setOnSend(onSend sended)
        {
            lock (mSendLock)
            {
                mSend = sended;
            }
        }

        //  connect
        public bool connect(String host, int port)
        {
            // Unlike the callback overload, this one starts no polling thread, so nothing is
            // received unless run is called. A failure returns false and leaves mSocket null.
            init();
            try
            {
                // Blocking is switched on only around Connect so it waits for the handshake, then
                // off again for the later reads and sends.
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
        /// <summary>
        /// A true return only means the connect was started; the real outcome reaches connected
        /// later, from connCallback.
        /// </summary>
        public bool connect(string host, int port, onConn connected)
        {
            init();
            
            try
            {               
                mConn = connected;
                // GetHostEntry blocks the caller. Only the first IPv4 address is tried, to match
                // the InterNetwork socket, and later addresses are never attempted.
                IPHostEntry entry = Dns.GetHostEntry(host);
                for (int i = 0; i < entry.AddressList.Length; i++)
                {
                    if (entry.AddressList[i].AddressFamily == AddressFamily.InterNetwork)
                    {
                        IPEndPoint iep = new IPEndPoint(entry.AddressList[i], port);
                        // The socket is passed as the async state, so connCallback works on this
                        // socket rather than reading mSocket.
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
        /// <summary>
        /// Sets the stop flag, waits for the polling thread to exit after its current Select wait
        /// (unless it is that thread), then closes the socket.
        /// </summary>
        public void close()
        {
            lock (mStopLock)
            {
                mStop = true;
            }
            // Copying to a local makes the null check and the Join see the same thread. recv calls
            // close on the polling thread when the peer closes, and joining itself would block
            // forever; the current-thread check prevents that.
            Thread thread = mThread;
            if (thread != null && thread != Thread.CurrentThread)
                thread.Join();
            // The socket is closed but the field is not cleared; the next connect replaces it
            // through init.
            if (mSocket != null)
                mSocket.Close();
        }

        /// <summary>
        /// Runs on a socket-layer thread when the connect completes. A failed EndConnect closes the
        /// socket and reports false. A success starts the polling thread and reports true, unless
        /// starting that thread throws.
        /// </summary>
        public void connCallback(IAsyncResult ar)
        {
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
                    // run reads mSocket as it starts, so the thread must be started only after the
                    // connect has succeeded.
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
            // mConn is read without a lock and called last. The polling thread is already running
            // by then, so messages can reach onRecv before onConn(true) returns.
            if (mConn != null)
            {
                mConn(suc);
            }
        }
        
        /// <summary>
        /// Polling loop. Errors from Select or recv are logged and the loop continues, so it ends
        /// only when mStop is set: by close(), or by recv() when the server closes.
        /// </summary>
        public void run()
        {
            
            //background process
            ArrayList checkRead = new ArrayList();

            // checkRead holds the one socket for the whole loop. Select strips the list it is
            // given down to the ready sockets, so each pass hands it a fresh clone.
            checkRead.Add(mSocket);
            while (true)
            {
                //recv
                ArrayList cr = (ArrayList)checkRead.Clone();
                try
                {
                    // Select's timeout is in microseconds: mWait 2 gives 2 * 1000 = 2000, so each
                    // pass waits at most 2 ms. This is also roughly how long close waits for the
                    // stop check.
                    Socket.Select(cr, null, null, mWait * 1000);
                }
                catch (Exception e)
                {
                    Debug.WriteLine(e.ToString());
                }
                // A non-empty list means the socket is readable: data has arrived, or the peer has
                // closed. recv tells the two apart by a 0-byte read.
                if (cr.Count > 0)
                {
                    try
                    {
                        recv();
                    }
                    catch (Exception e)
                    {
                        Debug.WriteLine(e.ToString());
                    }
                }
                //stop condition
                lock (mStopLock)
                {
                    // The flag is checked after every pass, so a close made inside recv ends the
                    // loop on that same pass.
                    if (mStop) return;
                }
            }
        }
                
        /// <summary>
        /// Asynchronous receive into a new clientImpl.BUFSIZE buffer; it completes in endRecv on a
        /// socket-layer thread.
        /// </summary>
        private void beginRecv()
        {
            byte[] buf = new byte[clientImpl.BUFSIZE];
            mSocket.BeginReceive(buf, 0, buf.Length, SocketFlags.None, new AsyncCallback(endRecv), new recvState(buf, mSocket));
        }
        private void endRecv(IAsyncResult ar)
        {
            int read = 0;
            recvState state = (recvState)ar.AsyncState;
            // endRecv parses exactly as recv does, but a read of 0 bytes does nothing here,
            // whereas recv closes the client.
            if ((read = state.socket.EndReceive(ar)) > 0)
            {
                // 버퍼의 내용을 스트링으로 변환한다
                if (mBuff.recv(state.buf, read))
                {
                    // The first string is taken once mBuff.recv returns true, and one more for
                    // each true from mBuff.parse. A single read can therefore dispatch several
                    // messages, or none.
                    do
                    {
                        String sData = mBuff.getStr();

                        brData abrReq = brData.desr(sData);
                        // A string that brData.desr cannot turn into a message is logged and
                        // skipped, and the loop goes on.
                        if (abrReq != null)
                        {
                            lock (mRecvLock)
                            {
                                if (mRecv != null)
                                {
                                    mRecv(abrReq);
                                }
                            }
                        }
                        else
                        {
                            Debug.WriteLine("Fail to parse res. " + sData);
                        }
                    }
                    while (mBuff.parse());
                }
            }
        }
        /// <summary>
        /// Synchronous read used by the polling thread. A read of 0 bytes (peer closed) closes the
        /// client.
        /// </summary>
        private void recv()
        { 
            String s = null;
            Byte[] bytes = new Byte[clientImpl.BUFSIZE];
            // Called only after Select reports the socket readable, so the non-blocking Receive
            // returns data or 0 rather than failing for lack of data.
            int read = mSocket.Receive(bytes);
            if (read > 0)
            {
                // 버퍼의 내용을 스트링으로 변환한다
                if (mBuff.recv(bytes, read))
                {
                    do
                    {
                        s = mBuff.getStr();

                        brData abrReq = brData.desr(s);
                        if (abrReq != null)
                        {
                            lock (mRecvLock)
                            {
                                if (mRecv != null)
                                {
                                    mRecv(abrReq);
                                }
                            }
                        }
                        else
                        {
                            Debug.WriteLine("brClient.recv. parsing brdata is null. " + s);
                        }
                    }
                    while (mBuff.parse());
                }
            }
            else
            {
                // A 0-byte read means the peer closed. close runs here on the polling thread,
                // skips the Join, and run's stop check then ends the loop.
                close();
            }
        }

        //  對Server 送信
        public bool send(string data)
        {
            byte[] bytes;
            try
            {
                // Sends the UTF-8 bytes in one synchronous call, with no length header. It returns
                // true only if the non-blocking socket accepts every byte at once, and false on
                // any exception, including a null socket.
                bytes = mUtf8.GetBytes(data);
                return mSocket.Send(bytes) == bytes.Length;
            }
            catch (Exception)
            {
            }
            return false;
        }

        //  Server 送信
        public bool writeUTF8(string data)
        {
            try
            {
                // Frame layout is a 4-byte big-endian length followed by the payload. For example,
                // "hi" encodes to 2 bytes, giving the frame 00 00 00 02 68 69, 6 bytes in all.
                UTF8Encoding noBOM = new UTF8Encoding(false);
                Byte[] byteMsg = noBOM.GetBytes(data);
                if (mSocket != null)
                {
                    //길이헤더를 포함한 데이타를 만든다.
                    int dataLength = byteMsg.Length;
                    byte[] length = BitConverter.GetBytes(dataLength);
                    // BitConverter yields host byte order; reversing it on little-endian machines
                    // puts the most significant byte first.
                    if (BitConverter.IsLittleEndian)
                    {
                        Array.Reverse(length);
                    }
                    byte[] sendData = new byte[byteMsg.Length + length.Length];
                    Array.Copy(length, 0, sendData, 0, length.Length);
                    Array.Copy(byteMsg, 0, sendData, length.Length, byteMsg.Length);

                    //전송한다.
                    mSocket.BeginSend(sendData, 0, sendData.Length, SocketFlags.None, new AsyncCallback(onSended), mSocket);
                    // A true return means only that the send was started; onSended later reports
                    // whether it finished.
                    return true;
                }
            }
            catch (Exception)
            {
            }
            return false;
        }

        //  전송 완료
        public void onSended(IAsyncResult ar)
        {
            // The onSend handler gets true after EndSend succeeds, or false when EndSend throws.
            // With no handler set, a failure is only logged.
            Socket socket = (Socket)ar.AsyncState;
            try
            {
                socket.EndSend(ar);
                lock (mSendLock)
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
                lock (mSendLock)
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
