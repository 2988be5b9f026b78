/*
 * Carries a byte buffer and its Socket together as one object.
 */
using System.Net.Sockets;

namespace nn.cli
{
internal class recvState
{
  public byte[] buf;
  public Socket socket;

  public recvState(byte[] buffer, Socket s)
  {
    buf    = buffer;
    socket = s;
  }
}

}
