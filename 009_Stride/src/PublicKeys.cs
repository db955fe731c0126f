namespace Stride
{
    /// <summary>
    /// Defines public keys, public Key tokens, signature and publicKeyTokens.
    /// </summary>
    class PublicKeys
    {
        /// <summary>
        /// The default public key, that is used if a public key is missing in the custom class.
        /// </summary>
        public const string Default = "";
    }
}
