namespace UV8D
{
    /// <summary>
    /// Data shared by the forms: the radio's memory image and the language of the texts.
    /// </summary>
    public static class ShareData
    {
        /// <summary>
        /// The radio's memory image; its layout is in README.md.
        /// </summary>
        public static byte[] DataList = new byte[32992];
        /// <summary>
        /// True for English texts, false for Chinese.
        /// </summary>
        public static bool English = false;
    }
}
