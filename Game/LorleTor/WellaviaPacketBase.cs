/*
 * Holds one packet's bytes in a zero-filled array of the given size.
 */
namespace LorleTor
{
  public class WellaviaPacketBase
  {
    public byte[] PacketData;

    public WellaviaPacketBase(int size)
    {
      PacketData = new byte[size];
    }
  }
}
