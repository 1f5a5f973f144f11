namespace WelraVan
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Selects the text format used for binary encoding and decoding. The default value, 0, is
    /// edfBase64.
    /// </summary>
    [Guid("B09115E8-36B6-4746-B0DE-67ADF13C5B64")]
    public enum EncDecFormat
    {
        edfBase64 = 0,
        edfHex = 1,
        edfHexAscii = 2,
        edfHexAddr = 3,
        edfHexAsciiAddr = 4,
        edfHexRaw = 5
    }
}
