namespace Build
{
    /// <summary>
    /// Common constants used by scripts
    /// </summary>
    public static class BuildSettings
    {
        /// <summary>
        /// The C API DLL filename
        /// </summary>
        public const string C_API_DLL = "ZL7025XAdkDll_1_1_X.dll";
    }
}
