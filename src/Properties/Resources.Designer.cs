namespace PDFToolkit.Properties
{
    /// <summary>
    /// A strongly-typed resource class, for looking up the button images.
    /// </summary>
    internal class Resources
    {
        internal static global::System.Resources.ResourceManager ResourceManager { get; } =
            new global::System.Resources.ResourceManager("PDFToolkit.Properties.Resources", typeof(Resources).Assembly);

        internal static global::System.Drawing.Bitmap rpdemand_cn_dll_I0083_0804 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("rpdemand_cn_dll_I0083_0804");
        internal static global::System.Drawing.Bitmap rpdemand_cn_dll_I0084_0804 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("rpdemand_cn_dll_I0084_0804");
        internal static global::System.Drawing.Bitmap shlwapi_dll_I0001_0409 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("shlwapi_dll_I0001_0409");
        internal static global::System.Drawing.Bitmap rput3260_dll_I00a2_0409 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("rput3260_dll_I00a2_0409");
        internal static global::System.Drawing.Bitmap MsMpRes_dll_I014e_0409 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("MsMpRes_dll_I014e_0409");
        internal static global::System.Drawing.Bitmap SETUPAPI_DLL_I0012_0409 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("SETUPAPI_DLL_I0012_0409");
    }
}
