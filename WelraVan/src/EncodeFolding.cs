namespace WelraVan
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Line-break style used when folding encoded output. The default value, 0, is efCrLf.
    /// </summary>
    [Guid("5D14B689-C053-420B-B655-3B87A08FC4FE")]
    public enum EncodeFolding
    {
        efCrLf = 0,
        efLf = 1,
        efNoFolding = 2
    }
}
