namespace WelraVan
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Some names share a value: HELP_CONTENTS and HELP_INDEX are both 3, and HELP_SETCONTENTS and
    /// HELP_SETINDEX are both 5. A value therefore cannot be mapped back to one name.
    /// </summary>
    [Guid("F72ED0AE-15FA-471E-B9A2-AB1D956E4A67")]
    public enum EShowHelpCommands
    {
        HELP_COMMAND = 258,
        HELP_CONTENTS = 3,
        HELP_CONTEXT = 1,
        HELP_CONTEXTPOPUP = 8,
        HELP_FORCEFILE = 9,
        HELP_HELPONHELP = 4,
        HELP_INDEX = 3,
        HELP_KEY = 257,
        HELP_MULTIKEY = 513,
        HELP_PARTIALKEY = 261,
        HELP_QUIT = 2,
        HELP_SETCONTENTS = 5,
        HELP_SETINDEX = 5,
        HELP_SETWINPOS = 515,
        HELP_FINDER = 11
    }
}
