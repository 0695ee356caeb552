namespace com.net.jalrotro.service.Agent.Installer
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Security.Cryptography;

    /// <summary>
    /// Holds a Triple DES algorithm whose key and IV come from the string table when the holder is
    /// built.
    /// </summary>
    public sealed class TripleDesKeyHolder
    {
        private SymmetricAlgorithm algorithm = new TripleDESCryptoServiceProvider();

        public TripleDesKeyHolder()
        {
            // Both strings must decode to sizes Triple DES accepts, or these setters throw.
            this.algorithm.Key = Convert.FromBase64String(StringTable.GetString(0x7c66a209));
            this.algorithm.IV = Convert.FromBase64String(StringTable.GetString(0x7c66a226));
        }
    }
}
