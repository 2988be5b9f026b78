/*
 * Pairs a socket with a receive buffer whose length is BUFSIZE at construction.
 */
using System.Net.Sockets;
using nn;
using nn.util;
using nn.com;

namespace nn.cli {
	//--------------------------------------------------
	internal class stateObject {
		public Socket mSocket;
		public byte[] mBuff;
		public int BUFSIZE = 1024;

		public stateObject(Socket s) {
			mSocket = s;
			mBuff = new byte[BUFSIZE];
		}
	}
}
