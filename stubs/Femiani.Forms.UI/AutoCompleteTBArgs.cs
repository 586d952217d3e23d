// Replacement for the third-party Femiani.Forms.UI.Input event arguments, written from their callers.
using System;

namespace Femiani.Forms.UI.Input
{
    /// <summary>
    /// The code chosen in a CoolTextBox.
    /// </summary>
    public class AutoCompleteTBArgs : EventArgs
    {
        public ulong GID;
        public string Kod;

        public AutoCompleteTBArgs(ulong gid, string kod)
        {
            GID = gid;
            Kod = kod;
        }
    }
}
