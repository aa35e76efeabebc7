namespace DorveTo
{
    /// <summary>
    /// File names, in lower case, of the builds of this library that run its own license check.
    /// </summary>
    internal static class QlmLicenseDLLNames
    {
        public const string QLMLIBRARYBASE = "dorveto.dll";
        public const string QLMLIBRARYBASE_DBG = "dorveto_dbg.dll";
        public const string QLMLIBRARYBASE_x64 = "dorveto_x64.dll";
        public const string QLMLIBRARYBASE_x64_DBG = "dorveto_x64_dbg.dll";
        public const string QLMLIBRARYBASE_CPP = "dorveto_cpp.dll";
        public const string QLMLIBRARYBASE_CPP_DBG = "dorveto_cpp_dbg.dll";
        public const string QLMLIBRARYBASE_CPP_x64 = "dorveto_cpp_x64.dll";
        public const string QLMLIBRARYBASE_CPP_x64_DBG = "dorveto_cpp_x64_dbg.dll";
        public const string QLMLIBRARYBASE_CPP_ARM64 = "dorveto_cpp_arm64.dll";
        public const string QLMLIBRARYBASE_CPP_ARM64_DBG = "dorveto_cpp_arm64_dbg.dll";
    }
}
