/*
 * Flags passed when opening a SQLite database; the access, mutex and cache bits are combined with
 * bitwise OR.
 */
namespace SQLite {
    using System;

    [Flags]
    public enum SQLiteOpenFlags {
        ReadOnly = 1, ReadWrite = 2, Create = 4,
        NoMutex = 0x8000, FullMutex = 0x10000,
        SharedCache = 0x20000, PrivateCache = 0x40000,
        /// <summary>
        /// 0x00300000 equals 0x00100000 | 0x00200000, so
        /// ProtectionCompleteUntilFirstUserAuthentication also tests true for
        /// HasFlag(ProtectionComplete); treat the Protection values as one choice.
        /// </summary>
        ProtectionComplete = 0x00100000,
        ProtectionCompleteUnlessOpen = 0x00200000,
        ProtectionCompleteUntilFirstUserAuthentication = 0x00300000,
        ProtectionNone = 0x00400000
    }
}
