/*
 * Collects bytes read from a socket in a MemoryStream and splits them into packets that start with
 * a 4-byte length. recv appends data at mSize and reports whether a whole packet is buffered. get
 * then removes the first packet's payload and moves any leftover bytes to the front. mSize counts
 * the valid bytes, so stale bytes can remain past it in the stream.
 */
using System;
using System.Text;
using System.IO;
using System.Net.Sockets;

namespace nn.cli {
	public class cliBuff {
		public static int MINSIZE = 4;
		public static int BUFSIZE = 1024;

		private int mSize = 0;

		private MemoryStream mBuf = new MemoryStream();
		private BinaryWriter mWriter = null;
		private BinaryReader mReader = null;

		private UTF8Encoding mEnc = new UTF8Encoding();

		public cliBuff() {
			mWriter = new BinaryWriter(mBuf);
			mReader = new BinaryReader(mBuf);
		}

		/// <summary>
		/// The first four bytes hold the payload length as a big-endian int. For example, 00 00 00
		/// 05 means a 5-byte payload and a 9-byte packet. It returns 0 until four bytes have
		/// arrived.
		/// </summary>
		public int dataSize() {
			if (mSize >= MINSIZE) {
				mBuf.Seek(0, SeekOrigin.Begin);
				byte[] header = mReader.ReadBytes(MINSIZE);
				if (BitConverter.IsLittleEndian)
					Array.Reverse(header);
				return BitConverter.ToInt32(header, 0);
			} else {
				return 0;
			}
		}

		public int packetSize() { return dataSize() + MINSIZE; }

		public bool parse() {
			if (mSize >= MINSIZE) {
				int ds = dataSize();
				if (ds < 0)
					throw new InvalidDataException("invalid packet length: " + ds);
				// The sum is computed as a long, so a very large header value cannot overflow int.
				return mSize >= (long)ds + MINSIZE;
			} else {
				return false;
			}
		}

		public bool recv(byte[] buf, int size) {
			// Writing at mSize rather than at the stream's end overwrites stale bytes left behind
			// by get.
			mBuf.Seek(mSize, SeekOrigin.Begin);
			mWriter.Write(buf, 0, size);
			mSize += size;

			return parse();
		}

		public byte[] get() {
			if (parse()) {
				mBuf.Seek(0, SeekOrigin.Begin);
				int ds = dataSize();
				byte[] data = mReader.ReadBytes(ds);
				// rest holds the bytes after this packet. For example, with mSize 12 and a 5-byte
				// payload, 3 bytes move to the front.
				byte[] rest = mReader.ReadBytes(mSize - ds - MINSIZE);

				mWriter.Seek(0, SeekOrigin.Begin);
				mWriter.Write(rest);

				mSize -= ds + MINSIZE;
				return data;
			} else {
				return null;
			}
		}

		public string getStr() {
			byte[] buf = get();
			return (buf != null) ? mEnc.GetString(buf) : null;
		}
	}
}
