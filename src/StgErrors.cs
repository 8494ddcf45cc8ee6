namespace BriroDor.Storage
{
 // This enum specifies integer constants that represent the types of data
    // stored by a compound file.
    public enum StgType:int
    {
            /// <summary>
            /// Numbers must match the Windows STGTY constants reported for storage elements, so do
            /// not renumber them; zero is no defined type.
            /// </summary>
            STGTY_STORAGE =1,   /* Element is a storage object.    */
    STGTY_STREAM     =2,     /* Element is a stream object.     */
    STGTY_LOCKBYTES    =3,     /* Element is an ILockBytes object.*/
    /// <summary>
    /// Element is a property storage object.
    /// </summary>
    STGTY_PROPERTY    =4,
    }

    // This enum contains values representing the error codes of the 
    //compound file COM storage component.
    public enum StgErrors :uint
    {
        /// <summary>
        /// The operation completed successfully.
        /// </summary>
        S_OK = 0x00000000,

        //
        //  File Not Found STG_E_FILENOTFOUND
        //  The file could not be opened.
        //
        STG_E_FILENOTFOUND = 0x80030002,

        //
        //  Invalid Name    STG_E_INVALIDNAME
        //  The name supplied is not a valid name.
        //
        STG_E_INVALIDNAME = 0x800300FC,
    }
}
