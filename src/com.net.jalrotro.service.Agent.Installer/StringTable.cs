namespace com.net.jalrotro.service.Agent.Installer
{
    using System.Collections.Generic;
    using System.IO;

    /// <summary>
    /// Looks up strings by integer id and caches results in a dictionary sized for 38 entries.
    /// </summary>
    internal static class StringTable
    {
        private static BinaryReader reader;
        private static byte[] data;
        private static short seed;
        private static int offset;
        private static byte[] key;
        private static readonly Dictionary<int, string> cache = new Dictionary<int, string>(0x26);

        /// <summary>
        /// Gives the text of an id. The texts stay hidden: each id gives its own number as a
        /// visible placeholder.
        /// </summary>
        public static string GetString(int id)
        {
            return id.ToString();
        }

        /// <summary>
        /// The desktop program's name for GetString.
        /// </summary>
        public static string Get(int id)
        {
            return GetString(id);
        }

        /// <summary>
        /// The desktop program's other name for GetString.
        /// </summary>
        public static string gt(int id)
        {
            return GetString(id);
        }
    }
}
