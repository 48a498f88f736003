/*
 * Wraps native registry and kernel calls to store and read string and integer values under a
 * subkey of HKEY_LOCAL_MACHINE, and builds identifiers from the hardware device ID and the owner
 * name. Each instance value method follows the same path: open or create the key, query or set the
 * value, then close the key. It returns false at the first call that does not report success.
 * Those instance methods share the handle, return-code and disposition fields and overwrite them
 * on every call. The static methods read the device ID through an IOCTL and the owner name from
 * HKEY_CURRENT_USER, and fall back to fixed strings when a read throws or yields nothing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;

namespace Identity_Lock_WM
{
        public class WinReg
        {

            /// <summary>
            /// Win32 error codes that GetDeviceID compares against Marshal.GetLastWin32Error after
            /// KernelIoControl fails.
            /// </summary>
            const int ERROR_NOT_SUPPORTED = 50;
            const int ERROR_INSUFFICIENT_BUFFER = 122;
            /// <summary>
            /// Used by the string GetValue both as the StringBuilder capacity and as the byte count
            /// first passed to RegQueryValueEx.
            /// </summary>
            const int cbMAX = 255;

            const int ERROR_SUCCESS = 0;

            /// <summary>
            /// Raw handle value for the current-user hive, passed to the uint-based RegOpenKeyEx in
            /// GetOwnerName.
            /// </summary>
            const uint HKEY_CURRENT_USER = 0x80000001;

            public enum HKEY : uint
            {
                HKEY_CLASSES_ROOT = 0x80000000,
                HKEY_CURRENT_USER = 0x80000001,
                HKEY_LOCAL_MACHINE = 0x80000002,
                HKEY_USERS = 0x80000003,
                HKEY_PERFORMANCE_DATA = 0x80000004,
                HKEY_PERFORMANCE_TEXT = 0x80000050,
                HKEY_PERFORMANCE_NLSTEXT = 0x80000060,
                HKEY_CURRENT_CONFIG = 0x80000005
            }

            public enum REGDISP
            {
                REG_CREATED_NEW_KEY = 1,
                /// <summary>
                /// Takes the value 2, following the explicit 1 above.
                /// </summary>
                REG_OPENED_EXISTING_KEY
            }

            public enum REGTYPE
            {
                REG_NONE = 0,
                REG_SZ = 1,
                REG_EXPAND_SZ = 2,
                REG_BINARY = 3,
                REG_DWORD = 4,
                /// <summary>
                /// Shares the value 4 with REG_DWORD, so both names denote the same registry type.
                /// </summary>
                REG_DWORD_LITTLE_ENDIAN = 4,
                REG_DWORD_BIG_ENDIAN = 5,
                REG_LINK = 6,
                REG_MULTI_SZ = 7,
                REG_RESOURCE_LIST = 8
            }

            [DllImport("CoreDLL.DLL")]
            public static extern int RegCloseKey(IntPtr hKey);
            [DllImport("CoreDLL.DLL")]
            public static extern int RegSetValueEx(
                IntPtr hKey,
                string lpValueName,
                int Res1,
                REGTYPE dwType,
                ref int piData,
                int cbData);
            /// <summary>
            /// This overload writes a DWORD value straight into the caller's int. lpcbData carries
            /// the buffer size in and the written size out.
            /// </summary>
            [DllImport("CoreDLL.DLL")]
            public static extern int RegQueryValueEx(
                IntPtr hKey,
                string lpValueName,
                int Res1,
                ref REGTYPE lpType,
                ref int piData,
                ref int lpcbData);
            /// <summary>
            /// This overload fills a StringBuilder, and its lpcbData count is in bytes, not
            /// characters.
            /// </summary>
            [DllImport("CoreDLL.DLL")]
            public static extern int RegQueryValueEx(
                IntPtr hKey,
                string lpValueName,
                int Res1,
                ref REGTYPE lpType,
                StringBuilder strData,
                ref int lpcbData);
            [DllImport("CoreDLL.DLL")]
            public static extern int RegSetValueEx(
                IntPtr hKey,
                string lpValueName,
                int Res1,
                REGTYPE dwType,
                string strData,
                int cbData);
            /// <summary>
            /// Opens the subkey if it exists and creates it otherwise, and lpdwDisposition reports
            /// which of the two happened.
            /// </summary>
            [DllImport("CoreDLL.DLL")]
            public static extern int RegCreateKeyEx(
                IntPtr hKey,
                string lpSubKey,
                int Reserved,
                string lpClass,
                int dwOptions,
                int samDesired,
                IntPtr lpSecurityAttributes,
                ref IntPtr phkResult,
                ref REGDISP lpdwDisposition);

            /// <summary>
            /// The hive constant exceeds int.MaxValue, so it is cast unchecked to int, wrapping to
            /// a negative number, before it becomes an IntPtr.
            /// </summary>
            IntPtr hkeyHive = new IntPtr(unchecked((int)HKEY.HKEY_LOCAL_MACHINE));
            string strYDKey = @"SOFTWARE\LanriTo\Idenity_Lock";
            /// <summary>
            /// Set by each RegCreateKeyEx call and overwritten by the next, so one instance holds
            /// only the most recently opened key.
            /// </summary>
            IntPtr hkeyCurrent;
            int intReturn;
            REGDISP regdispResult;

            [DllImport("coredll.dll", SetLastError = true)]
            private static extern bool KernelIoControl(
               int dwIoControlCode,
               IntPtr lpInBuf,
               int nInBufSize,
               byte[] lpOutBuf,
               int nOutBufSize,
               ref int lpBytesReturned);

            // calculates the CTL_CODE exactly like the PB macro does
            static int METHOD_BUFFERED = 0;
            static int FILE_ANY_ACCESS = 0;
            static int FILE_DEVICE_HAL = 0x00000101;
            /// <summary>
            /// FILE_DEVICE_HAL 0x101 shifted left 16 gives 0x01010000, access 0 adds nothing,
            /// function 21 shifted left 2 gives 0x54 and method 0 adds nothing, so the code
            /// evaluates to 0x01010054.
            /// </summary>
            static int IOCTL_HAL_GET_DEVICEID =
               ((FILE_DEVICE_HAL) << 16) | ((FILE_ANY_ACCESS) << 14) | (21 << 2) | (METHOD_BUFFERED);

            /// <summary>
            /// These uint-handle declarations are used only by GetOwnerName, separately from the
            /// IntPtr-based ones above.
            /// </summary>
            [DllImport("coredll.dll", SetLastError = true)]
            private static extern int RegOpenKeyEx(
                uint hKey,
                string lpSubKey,
                int ulOptions,
                int samDesired,
                ref uint phkResult);

            [DllImport("coredll.dll", SetLastError = true)]
            private static extern int RegQueryValueEx(
                uint hKey,
                string lpValueName,
                Int32 lpReserved,
                ref uint lpType,
                byte[] lpData,
                ref Int32 lpcbData);

            [DllImport("coredll.dll", SetLastError = true)]
            private static extern int RegCloseKey(
                uint hKey);


            public bool GetValue(string strKeyName, string strValueName, ref string strValue)
            {
                // Because RegCreateKeyEx creates missing keys, even a read can leave a new, empty
                // subkey under the base path.
                intReturn = RegCreateKeyEx(hkeyHive,
                                        strYDKey + @"\" + strKeyName,
                                        0,
                                        String.Empty,
                                        0,
                                        0,
                                        IntPtr.Zero,
                                        ref hkeyCurrent,
                                        ref regdispResult);
                // A failure here means no handle was obtained, so there is nothing to close.
                if (intReturn != ERROR_SUCCESS)
                    return false;

                StringBuilder szBuff = new StringBuilder(cbMAX);
                int intLen = cbMAX;
                REGTYPE regType = REGTYPE.REG_NONE;
                // On success intLen holds the byte count written and szBuff holds the text up to
                // its terminator.
                intReturn = RegQueryValueEx(hkeyCurrent,
                                            strValueName,
                                            0,
                                            ref regType,
                                            szBuff,
                                            ref intLen);

                if (intReturn != ERROR_SUCCESS)
                    return false;

                // A close failure also makes the method return false, even though the value was
                // read.
                intReturn = RegCloseKey(hkeyCurrent);
                if (intReturn != ERROR_SUCCESS)
                    return false;

                strValue = szBuff.ToString();
                return true;
            }

            public bool SetValue(string strKeyName, string strValueName, string strValue)
            {
                intReturn = RegCreateKeyEx(hkeyHive,
                                        strYDKey + @"\" + strKeyName,
                                        0,
                                        String.Empty,
                                        0,
                                        0,
                                        IntPtr.Zero,
                                        ref hkeyCurrent,
                                        ref regdispResult);
                if (intReturn != ERROR_SUCCESS)
                    return false;

                // The byte count passed is twice the character count plus one, so for "abc" it is
                // 7.
                intReturn = RegSetValueEx(hkeyCurrent,
                                            strValueName,
                                            0,
                                            REGTYPE.REG_SZ,
                                            strValue,
                                            ((strValue.Length * 2) + 1));
                if (intReturn != ERROR_SUCCESS)
                    return false;

                intReturn = RegCloseKey(hkeyCurrent);
                if (intReturn != ERROR_SUCCESS)
                    return false;

                return true;
            }

            public bool GetValue(string strKeyName, string strValueName, ref int intValue)
            {
                intReturn = RegCreateKeyEx(hkeyHive,
                                        strYDKey + @"\" + strKeyName,
                                        0,
                                        String.Empty,
                                        0,
                                        0,
                                        IntPtr.Zero,
                                        ref hkeyCurrent,
                                        ref regdispResult);
                if (intReturn != ERROR_SUCCESS)
                    return false;

                // Marshal.SizeOf on an int gives 4, the size of a REG_DWORD value.
                int size = Marshal.SizeOf(intValue);
                REGTYPE regType = REGTYPE.REG_NONE;
                // On success the DWORD is written directly into the caller's variable through the
                // ref parameter.
                intReturn = RegQueryValueEx(hkeyCurrent,
                                            strValueName,
                                            0,
                                            ref regType,
                                            ref intValue,
                                            ref size);

                if (intReturn != ERROR_SUCCESS)
                {
                    // The key is closed even though the query failed. The close result is ignored,
                    // so the query failure decides the return value.
                    RegCloseKey(hkeyCurrent);
                    return false;
                }

                intReturn = RegCloseKey(hkeyCurrent);
                if (intReturn != ERROR_SUCCESS)
                    return false;

                return true;
            }

            public bool SetValue(string strKeyName, string strValueName, int intValue)
            {
                intReturn = RegCreateKeyEx(hkeyHive,
                                        strYDKey + @"\" + strKeyName,
                                        0,
                                        String.Empty,
                                        0,
                                        0,
                                        IntPtr.Zero,
                                        ref hkeyCurrent,
                                        ref regdispResult);
                if (intReturn != ERROR_SUCCESS)
                    return false;

                // intValue is passed by reference, so the native call reads its four bytes as the
                // REG_DWORD data.
                intReturn = RegSetValueEx(hkeyCurrent,
                                            strValueName,
                                            0,
                                            REGTYPE.REG_DWORD,
                                            ref intValue,
                                            Marshal.SizeOf(intValue));
                if (intReturn != ERROR_SUCCESS)
                {
                    RegCloseKey(hkeyCurrent);
                    return false;
                }

                intReturn = RegCloseKey(hkeyCurrent);
                if (intReturn != ERROR_SUCCESS)
                    return false;

                return true;
            }

            public static String GetDeviceID()
            {
                // The first 20 bytes hold a size field and then four 4-byte fields read after the
                // loop: the preset ID offset and size, and the platform ID offset and size.
                byte[] outbuff = new byte[20];

                // the context must always contain its size
                int n = outbuff.Length;
                // The buffer length is written into the first four bytes, in the machine's byte
                // order, before the first call.
                BitConverter.GetBytes(n).CopyTo(outbuff, 0);

                // this pointer will hold the count of bytes that the 
                // KernelIoControl method will return in the output buffer
                int p = 0;

                // pass an empty input buffer, because
                // IOCTL_HAL_GET_DEVICEID does not use the input buffer.
                bool b = false;
                // Loops until KernelIoControl succeeds. Each failure either throws or enlarges the
                // buffer and tries again.
                while (!b)
                {
                    b = KernelIoControl(IOCTL_HAL_GET_DEVICEID,
                        IntPtr.Zero, 0, outbuff, n, ref p);
                    if (b)
                        break;

                    // if we reach this point, operation failed
                    int err = Marshal.GetLastWin32Error();
                    switch (err)
                    {
                        // Surfaces as NotSupportedException with the Win32Exception as its inner
                        // exception, so callers can catch it separately.
                        case ERROR_NOT_SUPPORTED:
                            throw new NotSupportedException(
                               "IOCTL_HAL_GET_DEVICEID is not supported "
                               + "on this device", new System.ComponentModel.Win32Exception(err));
                        case ERROR_INSUFFICIENT_BUFFER:
                            // On this error the first four bytes are read as the size needed. A
                            // fresh buffer of that size gets its own length stored at offset 0,
                            // and the loop repeats. For example, if the call reports 40, a 40-byte
                            // buffer is passed next.
                            n = BitConverter.ToInt32(outbuff, 0);
                            outbuff = new byte[n];
                            BitConverter.GetBytes(n)
                                .CopyTo(outbuff, 0);
                            break;
                        // Any other error code ends the loop with a Win32Exception.
                        default:
                            throw new System.ComponentModel.Win32Exception(err,
                               "Unexpected error");
                    }
                }

                // if we reach this point, p contains the count of bytes that
                // the KernelIoControl method wrote to outbuff
                // since we know that we have a SOURCE_PTR structure inside
                // outbuff, let's simply read from there
                int dwPresetIDOffset = BitConverter.ToInt32(outbuff, 4);
                int dwPresetIDSize = BitConverter.ToInt32(outbuff, 8);
                int dwPlatformIDOffset = BitConverter.ToInt32(outbuff, 12);
                int dwPlatformIDSize = BitConverter.ToInt32(outbuff, 16);

                StringBuilder sb = new StringBuilder();
                // Only the preset ID bytes, from their offset for their size, are converted. Each
                // byte becomes two uppercase hex digits, so bytes 0x0A and 0xFF give "0AFF".
                for (int i = dwPresetIDOffset; i <
                       dwPresetIDOffset + dwPresetIDSize; i++)
                {
                    sb.Append(String.Format("{0:X2}", outbuff[i]));
                }
                return sb.ToString();
            }

            public static string DeviceID_Load(object sender, EventArgs e)
            {
                string sDevice_ID;
                //try Device ID
                try
                {
                    // Any exception from GetDeviceID, including NotSupportedException and
                    // Win32Exception, is caught and replaced by the fixed string below.
                    sDevice_ID = WinReg.GetDeviceID();

                }
                catch
                {
                    //incase of an error..
                    sDevice_ID = "541689756";//put some junk on the string

                }
                return sDevice_ID;

            }

            /// <summary>
            /// Returned by GetOwnerName and PocketUserValue when the owner name cannot be read or
            /// comes back empty.
            /// </summary>
            private static string m_BlankUserVal = "USER 4G2AB3F";
            public static string PocketUserValue()
            {
                string s1;
                try
                {
                    // GetOwnerName is tried first. An exception and an empty result both lead to
                    // m_BlankUserVal.
                    s1 = WinReg.GetOwnerName();
                }
                catch
                {
                    s1 = m_BlankUserVal;
                }
                if (s1 == "") s1 = m_BlankUserVal;
                int iArrayOffset = 0;

                StringBuilder sb = new StringBuilder();
                sb.Append(s1);
                // Cuts the text at the first null character, dropping it and everything after it.
                for (int i = 0; i < sb.Length; i++)
                {
                    if (sb[i] == '\0')
                    {
                        sb.Remove(i, sb.Length - i);
                        break;
                    }
                }
                s1 = sb.ToString();
                int Length = s1.Length;
                StringBuilder sbPocketUserValue = new StringBuilder();
                // Names of ten characters or fewer are returned unchanged. Longer ones are
                // shortened to their first five and last five characters.
                if (Length > 10)
                {
                    int j;
                    for (j = 0; j < Length; j++)
                    {
                        if (Length >= 10)
                        {
                            // After five characters are copied, both the read position and the
                            // loop counter jump to Length - 5. For "ABCDEFGHIJKL" (12 characters),
                            // indices 0 to 4 give "ABCDE", then the jump to 7 copies indices 7 to
                            // 11, giving "ABCDEHIJKL".
                            if (iArrayOffset == 5)
                            {
                                iArrayOffset = Length - 5;
                                j = iArrayOffset;
                            }
                        }
                        sbPocketUserValue.Append(sb[iArrayOffset]);
                        iArrayOffset++;
                    }
                    s1 = sbPocketUserValue.ToString();
                }
                return s1;
            }

            public static string GetOwnerName()
            {
                // Device will always contain these Registry "Path", "Key" and "Values"
                // Path: "\ControlPanel\Owner"
                // Key: "Owner"
                // Result: [string] (48)-> "my pocket pc" 

                int c = 256;
                UInt32 hkResult = 0;
                UInt32 lpType = 0;
                byte[] myDeviceValue = new byte[256];

                // The return codes of these three calls are not checked. If nothing is written,
                // the buffer stays all zeros and the method falls through to m_BlankUserVal below.
                RegOpenKeyEx(HKEY_CURRENT_USER, @"\ControlPanel\Owner", 0, 0, ref hkResult);

                // c starts at 256, the byte size of myDeviceValue.
                RegQueryValueEx(hkResult, "Owner", 0, ref lpType, myDeviceValue, ref c);
                RegCloseKey(hkResult);

                // Now convert the bytes to String -> "my pocket pc"
                String s1 = System.Text.Encoding.Unicode.GetString(myDeviceValue, 0, 72);

                // Remove trailing zeros
                string uName = s1.TrimEnd('\0');
                // Only the first 72 bytes were decoded as UTF-16, which is at most 36 characters
                // whatever c reports. Trailing nulls are trimmed before this empty check.
                if (uName == "") uName = m_BlankUserVal;

                // Send back owner name
                return uName;
            }
        }
    }
