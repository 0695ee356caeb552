/*
 * Unscrambles data in place and returns the same array. A linear congruential generator seeded
 * from key bytes 0 and 2 and a length-based mix supplies keystream bytes, and every byte is also
 * XORed with key byte 1 and the preceding scrambled byte.
 */
namespace com.net.jalrotro.service.Agent.Installer
{
    internal static class ByteDecoder
    {
        public static byte[] DecodeBytes(byte[] key, byte[] data)
        {
            byte previous = key[1];
            int length = data.Length;
            byte mix = (byte) ((length + 11) ^ (previous + 7));
            uint state = key[0] | (((uint) key[2]) << 8);
            state += ((uint) mix) << 3;
            ushort bits = 0;
            for (int i = 0; i < length; i++)
            {
                if ((i & 1) == 0)
                {
                    state = (state * 0x343fd) + 0x269ec3;
                    // Each generator step serves two bytes: the low byte at even i, the high byte
                    // at the next odd i.
                    bits = (ushort) (state >> 0x10);
                }
                byte randomByte = (byte) (bits & 0xff);
                bits >>= 8;
                byte current = data[i];
                data[i] = (byte) (((current ^ previous) ^ (mix + 3)) ^ randomByte);
                mix = current;
            }
            return data;
        }
    }
}
