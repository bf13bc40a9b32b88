namespace EGGNEXT_FW48
{
    /// <summary>
    /// The Japanese code page that the contents records hold their text in.
    /// </summary>
    public static class CMN_CONSTANCE_VALUE
    {
        // Shift-JIS
        public const string ENCORDING_JIS = "shift_jis";
        // Shift-JIS, Windows variant (code page 932)
        public const int ENCORDING_JIS2 = 932;
    }
}
