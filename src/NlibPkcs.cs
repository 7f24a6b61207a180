/*
 * Wraps the native PKCS#11 token operations for managed callers: opening a card application and
 * reading its token info, listing certificates and public keys, initialising the token, changing
 * or resetting PINs, and importing or deleting certificates, keys and PKCS#12 data. Only OpenApp
 * takes a reader name and card number; the other calls take no handle, so whatever selection they
 * act on is held inside the native library. Each wrapper turns bools into 0/1, calls one entry
 * point, copies the fixed-size native structs into the public classes and returns the native
 * status code. An exception leaves SP_LOAD_LIBRARY_FAIL in the single-call wrappers, while the
 * list methods report SP_MEMORY. Every method except CloseApp then returns the library's last
 * error text in cErr.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace CardManager4
{
    internal static class NlibPkcs
    {
        public const int KEY_TYPE_RSA  = 0x00;
        public const int KEY_TYPE_EC   = 0x03;

        public const int KEY_EC_P256   = 0x01;
        public const int KEY_EC_P384   = 0x02;
        public const int KEY_EC_P521   = 0x03;

        #region Constants

        //common
        public const int SP_OK	   		  = 0x00000000;
        /// <summary>
        /// Status codes the native calls return. The wrappers pass them through unchanged, except
        /// that the list methods substitute SP_MEMORY when copying throws.
        /// </summary>
        public const int SP_BAD_PARAMETER = 0x00000200;
        public const int SP_BAD_READER_NAME  = 0x00000201;
        public const int SP_NO_CARD       = 0x00000202;
        public const int SP_INVALID_HANDLE= 0x00000204;
        public const int SP_ALREADY_OPENED= 0x00000205;
        public const int SP_NOT_OPENED    = 0x00000206;
        public const int SP_UNKNOWN_CARD  = 0x00000207;
        public const int SP_MAX_SESSIONS_REACHED = 0x00000209;
        public const int SP_NOT_INITIALIZED = 0x0000020A;
        public const int SP_ALREADY_INITIALIZED = 0x0000020B;
        public const int SP_AUTHENTICATION_FAIL = 0x0000020C;
        public const int SP_AUTHENTICATION_LOCK = 0x0000020D;
        public const int SP_NOT_LOGGED_IN = 0x0000020E;
        public const int SP_ALREADY_LOGGED_IN = 0x0000020F;
        public const int SP_INVALID_OBJECT = 0x00000210;
        public const int SP_INVALID_OBJECT_TYPE = 0x00000211;
        public const int SP_NO_MORE_SPACE  = 0x00000212;
        public const int SP_PKCS11_ERROR   = 0x00000220;
        public const int SP_LOAD_LIBRARY_FAIL = 0x00000221;
        public const int SP_TOKEN_NOT_INITIALIZED = 0x00000222;
        public const int SP_CANCEL         = 0x00000223;

        //extra
        public const int SP_MEMORY	   	  = 0x00000226;
        public const int SP_NOT_FOUND     = 0x00000227;
        public const int SP_ALREADY_EXISTS= 0x00000228;
        public const int SP_PASSWORD_INVALID = 0x00000229;

        #endregion

        /// <summary>
        /// Capacity of the StringBuilder the native error-text call fills.
        /// </summary>
        private const int MAX_ERROR_TEXT = 256;

        /// <summary>
        /// Sizes of the fixed slots in the native structs; idLen and valueLen say how much of each
        /// slot is in use, and only that many bytes are copied.
        /// </summary>
        private const int MAX_PUBLIC_KEY_LEN = 560;
        private const int MAX_CERTIFICATE_LEN = 4096;
        private const int MAX_ATTRIBUTE_LEN = 128;

        #region Public data types

        /// <summary>
        /// Managed copy of one listed certificate, with id and value trimmed to their native
        /// lengths.
        /// </summary>
        public class PKCSCertificate
        {
            public byte[] id;
            public byte[] value;
        }

        /// <summary>
        /// Managed copy of one listed public key; type and param are copied from the native entry
        /// as they are.
        /// </summary>
        public class PKCSPublicKey
        {
            public Int32 type;
            public Int32 param;
            public byte[] id;
            public byte[] value;
        }

        #endregion

        #region Structures

        /// <summary>
        /// Pack = 1 gives 128 + 4 + 4096 + 4 = 4232 bytes per entry, the stride ListCertificates
        /// uses to walk the returned array.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        unsafe private struct N_PKCSCertificate
        {
            public fixed byte id[MAX_ATTRIBUTE_LEN];
            public Int32 idLen;
            public fixed byte value[MAX_CERTIFICATE_LEN];
            public Int32 valueLen;
        }
   
        /// <summary>
        /// Pack = 1 gives 4 + 4 + 128 + 4 + 560 + 4 = 704 bytes per entry, the stride
        /// ListPublicKeys uses.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        unsafe private struct N_PKCSPublicKey
        {
            public Int32 type;
            public Int32 param;
            public fixed byte id[MAX_ATTRIBUTE_LEN];
            public Int32 idLen;
            public fixed byte value[MAX_PUBLIC_KEY_LEN];
            public Int32 valueLen;
        }
   
        /// <summary>
        /// Filled by pkcsOpenApp; initialized and ecSupported are ints, and OpenApp treats any
        /// non-zero value as true.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        unsafe private struct N_PKCSTokenInfo
        {
            public Int32 initialized;
            public Int32 pinStatus;
            public Int32 pukStatus;
            public Int32 maxPinLen;
            public Int32 minPinLen;
            public Int32 rsaMinKeyLen;
            public Int32 rsaMaxKeyLen;
            public Int32 ecSupported;
        }

        #endregion

        #region Native functions

        [DllImport("proMinevelCardManagerNlib", CallingConvention = CallingConvention.Cdecl, EntryPoint = "freeData")]
        unsafe private static extern void nFreeData(IntPtr pData);

        [DllImport("proMinevelCardManagerNlib", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "logGetErrorText")]
        private static extern void nLogGetErrorText(StringBuilder eText);

        /// <summary>
        /// The reader name and card number are marshalled as ANSI, unlike the PIN functions below,
        /// which send UTF-16.
        /// </summary>
        [DllImport("proMinevelCardManagerNlib", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "pkcsOpenApp")]
        unsafe private static extern Int32 nPkcsOpenApp(string rName, string cNr, Int32 app, ref N_PKCSTokenInfo tInfo);

        [DllImport("proMinevelCardManagerNlib", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "pkcsCloseApp")]
        private static extern Int32 nPkcsCloseApp();

        [DllImport("proMinevelCardManagerNlib", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "pkcsListPublicKeys")]
        unsafe private static extern Int32 nPkcsListPublicKeys(ref IntPtr pubKeyList, ref UInt32 listLen);

        [DllImport("proMinevelCardManagerNlib", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "pkcsListCertificates")]
        unsafe private static extern Int32 nPkcsListCertificates(ref IntPtr certList, ref UInt32 listLen);

        /// <summary>
        /// CharSet.Unicode makes the PIN, PUK and password strings arrive as UTF-16. sPuk and sPin
        /// are passed by reference so the native side can write to them.
        /// </summary>
        [DllImport("proMinevelCardManagerNlib", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl, EntryPoint = "pkcsInitToken")]
        private static extern Int32 nPkcsInitToken(string puk, string pin, ref Int32 sPuk, ref Int32 sPin);

        [DllImport("proMinevelCardManagerNlib", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl, EntryPoint = "pkcsChangePin")]
        private static extern Int32 nPkcsChangePin(Int32 isPuk, string oldPin, string newPin, ref Int32 sPin);

        [DllImport("proMinevelCardManagerNlib", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl, EntryPoint = "pkcsResetPin")]
        private static extern Int32 nPkcsResetPin(string puk, string newPin, ref Int32 sPuk);

        [DllImport("proMinevelCardManagerNlib", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl, EntryPoint = "pkcsImportCertificate")]
        unsafe private static extern Int32 nPkcsImportCertificate(string pin, byte[] cert, Int32 certLen, Int32 deleteOld, ref Int32 sPin);

        [DllImport("proMinevelCardManagerNlib", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl, EntryPoint = "pkcsImportPKCS12")]
        unsafe private static extern Int32 nPkcsImportPKCS12(string pin, byte[] p12, Int32 p12Len, string p12Pass, ref Int32 sPin);

        [DllImport("proMinevelCardManagerNlib", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl, EntryPoint = "pkcsDeleteCertificate")]
        unsafe private static extern Int32 nPkcsDeleteCertificate(string pin, byte[] cert, Int32 certLen, Int32 deleteKey, ref Int32 sPin);

        [DllImport("proMinevelCardManagerNlib", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl, EntryPoint = "pkcsDeleteKey")]
        unsafe private static extern Int32 nPkcsDeleteKey(string pin, byte[] value, Int32 valueLen, Int32 deleteCert, ref Int32 sPin);

        #endregion

        /// <summary>
        /// Unlike the reader wrapper's version, this returns the exception message when fetching
        /// the text throws, so cErr is not silently empty in that case.
        /// </summary>
        private static string lastErrorText()
        {
            StringBuilder sb = new StringBuilder(MAX_ERROR_TEXT);

            try
            {
                nLogGetErrorText(sb);
            }
            catch (Exception ex)
            {
                return ex.Message;
            }

            return sb.ToString();
        }

        /// <summary>
        /// Opens the given application on the card in the named reader and reports the token's
        /// capabilities. Every ref output changes only on SP_OK; on failure the caller's values
        /// stay as they were.
        /// </summary>
        public static Int32 OpenApp(string readerName, string cardNr, Int32 app, 
            ref bool initialized, ref Int32 pinStatus, ref Int32 pukStatus,
            ref Int32 maxPinLen, ref Int32 minPinLen, 
            ref Int32 rsaMinKeyLen, ref Int32 rsaMaxKeyLen, 
            ref bool ecSupported, out string cErr)
        {
            Int32 rv = SP_LOAD_LIBRARY_FAIL;
            N_PKCSTokenInfo tInfo = new N_PKCSTokenInfo();
            cErr = "";

            try
            {
                rv = nPkcsOpenApp(readerName, cardNr, app, ref tInfo);
                if (rv == SP_OK)
                {
                    // Any non-zero value counts as initialized, not just 1.
                    if (tInfo.initialized == 0) initialized = false; else initialized = true;
                    pinStatus = tInfo.pinStatus;
                    pukStatus = tInfo.pukStatus;
                    maxPinLen = tInfo.maxPinLen;
                    minPinLen = tInfo.minPinLen;
                    rsaMinKeyLen = tInfo.rsaMinKeyLen;
                    rsaMaxKeyLen = tInfo.rsaMaxKeyLen;
                    if (tInfo.ecSupported == 0) ecSupported = false; else ecSupported = true;
                }
            }
            catch
            {

            }

            // Exceptions are swallowed above, so cErr comes from the library even when the call
            // itself threw.
            cErr = lastErrorText();

            return rv;
        }

        /// <summary>
        /// Calls pkcsCloseApp and returns its status; unlike the other wrappers it fetches no error
        /// text, and an exception yields SP_LOAD_LIBRARY_FAIL.
        /// </summary>
        public static Int32 CloseApp()
        {
            Int32 rv = SP_LOAD_LIBRARY_FAIL;

            try
            {
                rv = nPkcsCloseApp();
            }
            catch
            {

            }

            return rv;
        }

        /// <summary>
        /// cList is never null on return: it holds the copied certificates only on SP_OK and is an
        /// empty list otherwise.
        /// </summary>
        unsafe public static Int32 ListCertificates(out List<PKCSCertificate> cList, out string cErr)
        {
            Int32 rv = SP_LOAD_LIBRARY_FAIL;
            IntPtr cData = IntPtr.Zero;
            UInt32 nrCerts = 0;
            List<PKCSCertificate> tempList = new List<PKCSCertificate>();

            cList = null;

            try
            {
                rv = nPkcsListCertificates(ref cData, ref nrCerts);
                if (rv == SP_OK)
                {
                    // The block is read and freed only when the pointer is non-null and the count
                    // is positive.
                    if ((cData != IntPtr.Zero) && (nrCerts > 0))
                    {
                        for (int i = 0; i < (int)nrCerts; i++)
                        {
                            // Entry i lies at cData + i * 4232, so the third entry starts at
                            // offset 8464.
                            N_PKCSCertificate nCert = (N_PKCSCertificate)Marshal.PtrToStructure(cData + (i * Marshal.SizeOf(typeof(N_PKCSCertificate))), typeof(N_PKCSCertificate));

                            // Entries with valueLen 0 are skipped, so the list can be shorter than
                            // nrCerts.
                            if (nCert.valueLen > 0)
                            {
                                PKCSCertificate tCert = new PKCSCertificate();
                                tCert.id = new byte[nCert.idLen];
                                Marshal.Copy((IntPtr)nCert.id, tCert.id, 0, nCert.idLen);
                                tCert.value = new byte[nCert.valueLen];
                                Marshal.Copy((IntPtr)nCert.value, tCert.value, 0, nCert.valueLen);
                                tempList.Add(tCert);
                            }
                        }

                        nFreeData(cData);
                    }
                }
            }
            catch
            {
                // Any exception while copying or freeing becomes SP_MEMORY, and the partly built
                // tempList is then discarded.
                rv = SP_MEMORY;
            }

            // A partly built list is handed out only when rv is still SP_OK.
            if (rv == SP_OK)
            {
                cList = tempList;
            }

            if (cList == null)
            {
                cList = new List<PKCSCertificate>();
            }

            cErr = lastErrorText();

            return rv;
        }

        /// <summary>
        /// Same flow as ListCertificates for public keys: kList is never null and holds the copied
        /// keys only on SP_OK.
        /// </summary>
        unsafe public static Int32 ListPublicKeys(out List<PKCSPublicKey> kList, out string cErr)
        {
            Int32 rv = SP_LOAD_LIBRARY_FAIL;
            IntPtr kData = IntPtr.Zero;
            UInt32 nrKeys = 0;
            List<PKCSPublicKey> tempList = new List<PKCSPublicKey>();

            kList = null;

            try
            {
                rv = nPkcsListPublicKeys(ref kData, ref nrKeys);
                if (rv == SP_OK)
                {
                    if ((kData != IntPtr.Zero) && (nrKeys > 0))
                    {
                        for (int i = 0; i < (int)nrKeys; i++)
                        {
                            // Entry i lies at kData + i * 704, so the second entry starts at
                            // offset 704.
                            N_PKCSPublicKey nKey = (N_PKCSPublicKey)Marshal.PtrToStructure(kData + (i * Marshal.SizeOf(typeof(N_PKCSPublicKey))), typeof(N_PKCSPublicKey));

                            // Keys with valueLen 0 are left out of the result.
                            if (nKey.valueLen > 0)
                            {
                                PKCSPublicKey tKey = new PKCSPublicKey();
                                tKey.type = nKey.type;
                                tKey.param = nKey.param;
                                tKey.id = new byte[nKey.idLen];
                                Marshal.Copy((IntPtr)nKey.id, tKey.id, 0, nKey.idLen);
                                tKey.value = new byte[nKey.valueLen];
                                Marshal.Copy((IntPtr)nKey.value, tKey.value, 0, nKey.valueLen);
                                tempList.Add(tKey);
                            }
                        }

                        nFreeData(kData);
                    }
                }
            }
            catch
            {
                rv = SP_MEMORY;
            }

            if (rv == SP_OK)
            {
                kList = tempList;
            }

            if (kList == null)
            {
                kList = new List<PKCSPublicKey>();
            }

            cErr = lastErrorText();

            return rv;
        }

        /// <summary>
        /// Passes the PUK and PIN straight through. sPuk and sPin hold whatever the native side
        /// writes back; this wrapper neither reads nor checks them.
        /// </summary>
        public static Int32 InitToken(string puk, string pin, ref Int32 sPuk, ref Int32 sPin, out string cErr)
        {
            Int32 rv = SP_LOAD_LIBRARY_FAIL;
            cErr = "";

            try
            {
                rv = nPkcsInitToken(puk, pin, ref sPuk, ref sPin);
            }
            catch
            {

            }

            cErr = lastErrorText();

            return rv;
        }

        /// <summary>
        /// isPuk becomes 1 or 0 so that one native call serves both the PIN and the PUK change.
        /// </summary>
        public static Int32 ChangePin(bool isPuk, string oldPin, string newPin, ref Int32 sPin, out string cErr)
        {
            Int32 rv = SP_LOAD_LIBRARY_FAIL;
            cErr = "";

            try
            {
              Int32 nIsPuk = 0;
              if (isPuk) nIsPuk = 1;
              rv = nPkcsChangePin(nIsPuk, oldPin, newPin, ref sPin);
            }
            catch
            {

            }

            cErr = lastErrorText();

            return rv;
        }

        /// <summary>
        /// Sets a new PIN using the PUK. sPuk is passed through by reference, and cErr is filled
        /// from the library even when the call throws.
        /// </summary>
        public static Int32 ResetPin(string puk, string newPin, ref Int32 sPuk, out string cErr)
        {
            Int32 rv = SP_LOAD_LIBRARY_FAIL;
            cErr = "";

            try
            {
                rv = nPkcsResetPin(puk, newPin, ref sPuk);
            }
            catch
            {

            }

            cErr = lastErrorText();

            return rv;
        }

        /// <summary>
        /// cert.Length is read inside the try, so a null cert throws there and the exception is
        /// swallowed, leaving rv at SP_LOAD_LIBRARY_FAIL.
        /// </summary>
        public static Int32 ImportCertificate(string pin, byte[] cert, bool deleteOld, ref Int32 sPin, out string cErr)
        {
            Int32 rv = SP_LOAD_LIBRARY_FAIL;
            cErr = "";

            try
            {
                // deleteOld is sent as 1 or 0.
                Int32 nDelOld = 0;
                if (deleteOld) nDelOld = 1;
                rv = nPkcsImportCertificate(pin, cert, cert.Length, nDelOld, ref sPin);
            }
            catch
            {

            }

            cErr = lastErrorText();

            return rv;
        }

        /// <summary>
        /// Sends the PKCS#12 bytes with their length and the password that goes with them. As with
        /// ImportCertificate, a null p12 leaves rv at SP_LOAD_LIBRARY_FAIL.
        /// </summary>
        public static Int32 ImportPKCS12(string pin, byte[] p12, string p12Pass, ref Int32 sPin, out string cErr)
        {
            Int32 rv = SP_LOAD_LIBRARY_FAIL;
            cErr = "";

            try
            {
                rv = nPkcsImportPKCS12(pin, p12, p12.Length, p12Pass, ref sPin);
            }
            catch
            {

            }

            cErr = lastErrorText();

            return rv;
        }

        /// <summary>
        /// Identifies the certificate by its bytes and their length; deleteKey, sent as 1 or 0,
        /// asks the native side to remove a key as well.
        /// </summary>
        public static Int32 DeleteCertificate(string pin, byte[] cert, bool deleteKey, ref Int32 sPin, out string cErr)
        {
            Int32 rv = SP_LOAD_LIBRARY_FAIL;
            cErr = "";

            try
            {
                Int32 nDelKey = 0;
                if (deleteKey) nDelKey = 1;
                rv = nPkcsDeleteCertificate(pin, cert, cert.Length, nDelKey, ref sPin);
            }
            catch
            {

            }

            cErr = lastErrorText();

            return rv;
        }

        /// <summary>
        /// Identifies the key by the bytes in value, passed with their length; deleteCert is sent
        /// as 1 or 0, and a null value leaves rv at SP_LOAD_LIBRARY_FAIL.
        /// </summary>
        public static Int32 DeleteKey(string pin, byte[] value, bool deleteCert, ref Int32 sPin, out string cErr)
        {
            Int32 rv = SP_LOAD_LIBRARY_FAIL;
            cErr = "";

            try
            {
                Int32 nDelCert = 0;
                if (deleteCert) nDelCert = 1;
                rv = nPkcsDeleteKey(pin, value, value.Length, nDelCert, ref sPin);
            }
            catch
            {

            }

            cErr = lastErrorText();

            return rv;
        }
    }
}
