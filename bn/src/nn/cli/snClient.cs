/*
 * Adapts the base client's overridable events into optional delegates. The constructor sets only
 * the receive handler, setEvent replaces all five, and setRecv swaps the receive handler alone.
 * Received text is parsed into srData before dispatch, and a send result reaches its handler only
 * on success.
 */
using sn.srv;
using System;
using System.Diagnostics;

namespace nn.cli
{
    public class snClient : clientImpl
    {
        public delegate void onRecv(srData data);

        public delegate void onConn(bool suc);

        public delegate void onSend(bool suc);

        public delegate void onClose(cliCloseType close);

        public delegate void onError(cliFailType reason, Exception e);

        onRecv mRecv = null;

        onConn mConn = null;

        onSend mSend = null;

        onClose mClosed = null;

        onError mError = null;

        private Object mRecvLock = new Object();

        private Object mSendLock = new Object();

        public snClient(onRecv recv)
        {
            this.mRecv = recv;
        }

        /// <summary>
        /// Passing null for any handler turns that event off, including the receive handler given
        /// to the constructor.
        /// </summary>
        public void setEvent(onConn conn, onRecv recv, onSend send, onClose close, onError error)
        {
            this.mConn = conn;
            this.mRecv = recv;
            this.mSend = send;
            this.mClosed = close;
            this.mError = error;
        }

        public void setRecv(onRecv recv)
        {
            this.mRecv = recv;
        }

        protected override void onConnected(bool suc)
        {
            if (mConn != null)
            {
                this.mConn(suc);
            }
        }

        /// <summary>
        /// srData.desr turns the text into a message; when it returns null, the raw text goes to
        /// the debug log and no handler runs.
        /// </summary>
        protected override void onRecved(String data)
        {
            srData dat = srData.desr(data);
            if (dat != null)
            {
                // Holding mRecvLock makes concurrent receive callbacks run the handler one at a
                // time.
                lock (mRecvLock)
                {
                    if (mRecv != null)
                        mRecv(dat);
                }
            }
            else
            {
                Debug.WriteLine("Fail to parse res. " + data);
            }
        }

        /// <summary>
        /// Failed sends are not forwarded, so the send handler only ever receives true.
        /// </summary>
        protected override void onSended(cliFailType result)
        {
            if (result == cliFailType.success)
            {
                lock (mSendLock)
                {
                    if (mSend != null)
                        this.mSend(true);
                }
            }
        }

        protected override void onClosed(cliCloseType close)
        {
            if (this.mClosed != null)
            {
                this.mClosed(close);
            }
        }

        protected override void onException(cliFailType reason, Exception e)
        {
            if (this.mError != null)
            {
                this.mError(reason, e);
            }
        }

    }
}
