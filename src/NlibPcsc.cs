/*
 * Wraps the native smart-card reader calls for managed callers: listing reader names, reading one
 * reader's state and ATR, and reading the identity data of the card in a reader. Each public
 * method calls one native entry point, copies the fixed-size native struct or buffer into managed
 * strings and arrays, and returns the native status code. When the native call throws before
 * returning, the code stays at its initial SP_LOAD_LIBRARY_FAIL. After the call each method
 * fetches the library's last error text, so callers get a message alongside the code. The block of
 * reader names the native side allocates is released through freeData once its contents are
 * copied.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace CardManager4
{
    internal static class NlibPcsc
    {
        #region Constants

        /// <summary>
        /// Capacity of the StringBuilder that the native error-text call writes into.
        /// </summary>
        private const int MAX_ERROR_TEXT = 256;

        /// <summary>
        /// Width of each slot in the block returned by pcscListReaders, so reader i's name starts
        /// at offset i * 128.
        /// </summary>
        private const int MAX_READER_NAME_LEN = 128;
        private const int MAX_CARD_ATR_LEN = 36;
        private const int CARD_INTERNAL_NR_LEN = 8;
        private const int MAX_CARD_NR_LEN = 32;

        public const int CARD_STATE_UNKNOWN = 0;
        public  const int CARD_STATE_PRESENT = 1;
        public  const int CARD_STATE_ABSENT = 2;
        public  const int CARD_STATE_MUTE = 3;

        /// <summary>
        /// Native status codes; only SP_OK counts as success here, and any other value leaves the
        /// outputs at their defaults.
        /// </summary>
        public const int SP_OK = 0x00000000;
        public const int SP_NO_CARD = 0x00000202;
        public const int SP_LOAD_LIBRARY_FAIL = 0x00000221;
        public const int SP_PCSC_ERROR = 0x00000224;
        public const int SP_CARD_ERROR = 0x00000225;
        public const int SP_MEMORY = 0x00000226;

        #endregion

        #region Structures

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        unsafe private struct PCSCReader
        {
            public fixed byte name[MAX_READER_NAME_LEN];
        }

        /// <summary>
        /// Pack = 1 keeps the fields back to back with no padding, 4 + 4 + 36 + 4 = 48 bytes, which
        /// must match the native layout exactly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        unsafe private struct PCSCReaderState
        {
            public Int32 state;
            public Int32 cardType;
            /// <summary>
            /// Only the first cardAtrLen bytes are meaningful; GetReaderState formats just that
            /// many.
            /// </summary>
            public fixed byte cardAtr[MAX_CARD_ATR_LEN];
            public Int32 cardAtrLen;
        }

        /// <summary>
        /// Packed to 4 + 8 + 32 + 4 + 4 = 52 bytes and filled in place by pcscGetCardData.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        unsafe private struct PCSCCard
        {
            public Int32 type;
            public fixed byte iNr[CARD_INTERNAL_NR_LEN];
            /// <summary>
            /// GetCard keeps only the text before the first NUL here, or all 32 characters if there
            /// is none.
            /// </summary>
            public fixed byte nr[MAX_CARD_NR_LEN];
            public Int32 secureVer;
            public Int32 commonVer;
        }

        #endregion

        #region Native functions

        /// <summary>
        /// Releases a block the native side allocated; ListReaders calls it once, after copying
        /// every name out.
        /// </summary>
        [DllImport("proMinevelCardManagerNlib", CallingConvention = CallingConvention.Cdecl, EntryPoint = "freeData")]
        unsafe private static extern void nFreeData(IntPtr pData);

        [DllImport("proMinevelCardManagerNlib", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "logGetErrorText")]
        private static extern void nLogGetErrorText(StringBuilder eText);

        [DllImport("proMinevelCardManagerNlib", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "pcscListReaders")]
        unsafe private static extern Int32 nPcscListReaders(ref IntPtr pReaders, ref UInt32 readerCount);

        [DllImport("proMinevelCardManagerNlib", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "pcscGetReaderState")]
        unsafe private static extern Int32 nPcscGetReaderState(string rName, ref PCSCReaderState rState);

        [DllImport("proMinevelCardManagerNlib", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "pcscGetCardData")]
        unsafe private static extern Int32 nPcscGetCardData(string rName, ref PCSCCard sCard);

        #endregion

        /// <summary>
        /// Returns the native library's last error text, or an empty string if that call throws, so
        /// callers never get null from it.
        /// </summary>
        private static string lastErrorText()
        {
            StringBuilder sb = new StringBuilder(MAX_ERROR_TEXT);

            try
            {
                nLogGetErrorText(sb);
            }
            catch
            {

            }

            return sb.ToString();
        }

        /// <summary>
        /// Formats bytes as upper-case hex pairs joined by colons, e.g. {0x3B, 0xAF} gives "3B:AF".
        /// For 0x3B (59), 59 / 16 = 3 gives '3', and 59 % 16 = 11 gives 48 + 11 = ';', which is
        /// past '9', so adding 7 makes 'B'.
        /// </summary>
        unsafe private static string atr2txt(byte* bin, int binLen)
        {
            // Two hex digits per byte plus one separator between neighbours gives binLen * 3 - 1
            // characters, 5 for two bytes; the caller passes binLen > 0.
            char[] nib = new char[(binLen * 3) - 1];
            int i = 0, n = 0;
            for (i = 0; i < binLen; i++)
            {
                nib[n] = (char)(bin[i] / 16 + 48);
                if (nib[n] > '9') nib[n] = (char)(nib[n] + 7);
                n++;
                nib[n] = (char)(bin[i] % 16 + 48);
                if (nib[n] > '9') nib[n] = (char)(nib[n] + 7);
                n++;
                if (i < (binLen - 1))
                {
                    nib[n] = ':';
                    n++;
                }
            }

            return new string(nib);
        }

        /// <summary>
        /// rState and cType change only on SP_OK, and cAtr stays "" unless the call succeeds with a
        /// non-empty ATR. If the native call throws, rv keeps SP_LOAD_LIBRARY_FAIL and cErr holds
        /// the exception message instead of the library text.
        /// </summary>
        unsafe public static Int32 GetReaderState(string rName, ref int rState, ref int cType, out string cAtr, out string cErr)
        {
            cAtr = "";
            cErr = "";
            Int32 rv = SP_LOAD_LIBRARY_FAIL;
            PCSCReaderState tState = new PCSCReaderState();

            try
            {
                rv = nPcscGetReaderState(rName, ref tState);
                if (rv == SP_OK)
                {
                    rState = tState.state;
                    cType = tState.cardType;
                    if (tState.cardAtrLen > 0)
                    {
                        cAtr = atr2txt(tState.cardAtr, tState.cardAtrLen);
                    }
                }

                // Fetched on success too, so cErr can be non-empty even when rv is SP_OK.
                cErr = lastErrorText();
            }
            catch (Exception ex)
            {
                cErr = ex.Message;
            }

            return rv;
        }

        /// <summary>
        /// Names of the connected readers; names is never null, an empty array on any failure.
        /// </summary>
        unsafe public static Int32 ListReaders(out string[] names, out string cErr)
        {
            Int32 rv = SP_LOAD_LIBRARY_FAIL;
            IntPtr rData = IntPtr.Zero;
            UInt32 nrReaders = 0;

            names = new string[0];

            try
            {
                // The native side returns the address of a block of nrReaders fixed-width entries
                // in rData.
                rv = nPcscListReaders(ref rData, ref nrReaders);
                if ((rv == SP_OK) && (rData != IntPtr.Zero))
                {
                    string[] tempNames = new string[nrReaders];
                    for (int i = 0; i < (int)nrReaders; i++)
                    {
                        // Each entry is read as a NUL-terminated ANSI string starting at its
                        // 128-byte slot.
                        tempNames[i] = Marshal.PtrToStringAnsi(rData + (i * MAX_READER_NAME_LEN));
                    }
                    // Freed only after every name has been copied. names is assigned afterwards,
                    // so a failure midway leaves it as the empty array.
                    nFreeData(rData);
                    names = tempNames;
                }
            }
            catch
            {
                // Any exception while reading or freeing the block is reported as SP_MEMORY rather
                // than the load-failure default.
                rv = SP_MEMORY;
            }

            cErr = lastErrorText();

            return rv;
        }

        /// <summary>
        /// Reads the card in the reader; the ref values change and the out values are filled only
        /// on SP_OK, otherwise they stay empty (never null).
        /// </summary>
        unsafe public static Int32 GetCard(string rName, ref int cType, out byte[] cIntNr, out string cNr,
            ref int secureVer, ref int commonVer, out string cErr)
        {
            Int32 rv = SP_LOAD_LIBRARY_FAIL;
            PCSCCard tCard = new PCSCCard();

            cIntNr = new byte[0];
            cNr = "";
            cErr = "";

            try
            {
                rv = nPcscGetCardData(rName, ref tCard);
                if (rv == SP_OK)
                {
                    cType = tCard.type;
                    byte[] iNr = new byte[CARD_INTERNAL_NR_LEN];
                    // All 8 bytes are copied regardless of content, so cIntNr is 8 bytes long on
                    // every success.
                    Marshal.Copy((IntPtr)tCard.iNr, iNr, 0, CARD_INTERNAL_NR_LEN);
                    cIntNr = iNr;
                    // Example: the bytes of "AB12" followed by NULs become "AB12".
                    cNr = new string((sbyte*)tCard.nr, 0, MAX_CARD_NR_LEN).Split('\0')[0];
                    secureVer = tCard.secureVer;
                    commonVer = tCard.commonVer;
                }

                cErr = lastErrorText();
            }
            catch (Exception ex)
            {
                cErr = ex.Message;
            }

            return rv;
        }
    }
}
