namespace SQLite {
    using System;

    /// <summary>
    /// Options for how SQLite should manipulate new tables
    /// </summary>
    [Flags]
    public enum CreateFlags {
        /// <summary>
        /// Flags combine by bitwise OR. For example, ImplicitPK | AutoIncPK is 5.
        /// </summary>
        None = 0x0,
        ImplicitPK = 0x1, // create a primary key for field called 'Id' (Orm.ImplicitPkName)
        ImplicitIndex = 0x2, // create an index for fields ending in 'Id' (Orm.ImplicitIndexSuffix)
        /// <summary>
        /// AllImplicit is 3, that is 0x1 | 0x2.
        /// </summary>
        AllImplicit = ImplicitPK | ImplicitIndex, // do both above options

        /// <summary>
        /// Combine this with a primary key option. On its own it names no key field.
        /// </summary>
        AutoIncPK = 0x4 // force PK field to be auto inc
    }
}
