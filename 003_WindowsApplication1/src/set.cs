namespace WindowsApplication1
{
    class set
    {
        /// <summary>
        /// The AES key seed (a hidden value).
        /// </summary>
        public static string kye = "<AES_KEY_SEED>";
    }
}
