using System.Runtime.InteropServices;
using System.Text;

namespace FentaRen
{
    /// <summary>
    /// Thin wrappers over the Kernel32 INI-file functions. Only the write functions throw; the read
    /// functions return raw counts.
    /// </summary>
    class KernelDll
    {
        #region CONSTANTS

        // The formatting options, which also specify how to interpret the lpSource parameter. The low-order byte of dwFlags specifies how the function handles line breaks in the output buffer and the maximum width of an output line. 
        internal const int FORMAT_MESSAGE_FROM_SYSTEM = 0x00001000;  // System error message. 
        /// <summary>
        /// Combined with FORMAT_MESSAGE_FROM_SYSTEM when turning an error code into text.
        /// </summary>
        internal const int FORMAT_MESSAGE_IGNORE_INSERTS = 0x00000200; // Ignore insert sequences in the message.

        #endregion CONSTANTS

        #region INTERNAL METHODS

        /// <summary>
        /// Returns the number of characters copied, not counting the terminator; the result is cut
        /// short if it does not fit in nSize.
        /// </summary>
        [DllImport("KERNEL32.DLL", EntryPoint = "GetPrivateProfileString")]
        protected internal static extern int GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, int nSize, string lpFileName);

        [DllImport("KERNEL32.DLL", EntryPoint = "GetPrivateProfileInt")]
        protected internal static extern int GetPrivateProfileInt(string lpAppName, string lpKeyName, int iDefault, string lpFileName);

        [DllImport("KERNEL32.DLL", EntryPoint = "WritePrivateProfileString")]
        private static extern int WritePrivateProfileStringRaw(
         string lpAppName, string lpKeyName, string lpString, string lpFileName);

        // Declaration for the GetPrivateProfileSection function. The function must be properly declared: 
        // It returns a DWORD and specifies parameters properly. 
        // This function retrieves the key names and values for the specified section of an initialization file. 
        [DllImport("KERNEL32.DLL", EntryPoint = "GetPrivateProfileSection")]
        protected internal static extern int GetPrivateProfileSection(string lpAppName, byte[] lpReturnedString, int nSize, string lpFileName);

        // Declaration for the WritePrivateProfileSection function. The function must be properly declared: 
        // It returns a BOOL and specifies parameters properly. 
        // This function adds a key name with an associated string or deletes a key name and its associated string, depending on the value of lpKeyName. 
        [DllImport("KERNEL32.DLL", EntryPoint = "WritePrivateProfileSection")]
        private static extern int WritePrivateProfileSectionRaw(
           string lpAppName, byte[] lpData, string lpFileName);

        // Declaration for the GetPrivateProfileSectionNames function. The function must be properly declared: 
        // It returns a DWORD and specifies parameters properly. 
        // This function retrieves the names of all sections in an initialization file. 
        [DllImport("KERNEL32.DLL", EntryPoint = "GetPrivateProfileSectionNames")]
        protected internal static extern int GetPrivateProfileSectionNames(byte[] lpReturnedString, int nSize, string lpFileName);

        /// <summary>
        /// The runtime's own calls can overwrite this value, so reading it this way may not return
        /// the code from the preceding import.
        /// </summary>
        [DllImport("KERNEL32.DLL", EntryPoint = "GetLastError")]
        private static extern uint GetLastError();

        [DllImport("KERNEL32.DLL", EntryPoint = "FormatMessage")]
        private static extern uint FormatMessage(
            uint dwFlags,
            System.Int32 lpSource,
            uint dwMessageId,
            System.Int32 dwLanguageId,
            StringBuilder lpReturnedString,
            uint nSize,
            System.Int32 Arguments);

        #endregion

        #region INTERNAL METHODS

        // Wrapper for the WritePrivateProfileString function. 
        // Throws an exception if there's an error. 
        protected internal static void WritePrivateProfileString(
           string lpAppName, string lpKeyName, string lpString, string lpFileName)
        {
            // A zero return means the write failed; any nonzero value is treated as success.
            if (WritePrivateProfileStringRaw(lpAppName, lpKeyName,
               lpString, lpFileName) == 0)
            {
                // The message text is built after the failed call, so nothing between the call and
                // the exception may make another Win32 call that changes the thread's last error.
                throw new System.Exception(
                   "Error calling 'WritePrivateProfileString':\n\n"
                   + GetLastKernelError());
            }
        }

        // Wrapper for the WritePrivateProfileSection function. 
        // Throws an exception if there's an error. 
        protected internal static void WritePrivateProfileSection(
           string lpAppName, byte[] lpData, string lpFileName)
        {
            if (WritePrivateProfileSectionRaw(lpAppName, lpData,
               lpFileName) == 0)
            {
                // Same rule as above: the last error must be read before any other kernel call
                // runs on this thread.
                throw new System.Exception(
                   "Error calling 'WritePrivateProfileSection':\n\n"
                   + GetLastKernelError());
            }
        }

        #endregion

        #region PRIVATE METHODS

        // Retrieves the last error reported by the operating system and uses the 
        // Kernel32.dll function FormatMessage to retrieve the associated text. 
        private static string GetLastKernelError()
        {
            // 512 characters is the buffer size for the system error text; longer messages are cut
            // short.
            StringBuilder returnedString = new StringBuilder(512);

            // The size passed is one less than the buffer capacity, so the text plus its
            // terminator fit in 512 chars. Inserts are ignored because no arguments are supplied
            // for them.
            FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM
                | FORMAT_MESSAGE_IGNORE_INSERTS
                , 0, GetLastError(), 0, returnedString, (uint)(returnedString.Capacity - 1), 0);

            // Returns an empty string if FormatMessage finds no text for the error code.
            return returnedString.ToString();
        }

        #endregion
    }
}
