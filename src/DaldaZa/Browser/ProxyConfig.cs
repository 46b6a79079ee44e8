/*
 * Reads the WinINet proxy settings through a two-call InternetQueryOption pattern and returns them
 * as a managed InternetProxyInfo. The enum and struct mirror the native proxy-info layout, so
 * Marshal.PtrToStructure can read the buffer WinINet fills. GetProxyInformation owns that
 * unmanaged buffer only for the length of the call.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DaldaZa.JsonClass;
using System.Management;
using DaldaZa.FacebookJsonClass;
using System.Runtime.Serialization.Json;
using System.Web.UI;
using System.Net.Sockets;
using System.ComponentModel;

namespace DaldaZa.Browser
{
    public enum InternetOpenType : int
    {
        PreConfig = 0,
        Direct = 1,
        Proxy = 3,
        PreConfigWithNoAutoProxy = 4
    }

    /// <summary>
    /// Sequential layout keeps the fields in declaration order so they line up with the native
    /// structure: an access type, then two ANSI string pointers.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct InternetProxyInfo
    {
        public InternetOpenType AccessType;
        [MarshalAs(UnmanagedType.LPStr)]
        public String ProxyAddress;
        [MarshalAs(UnmanagedType.LPStr)]
        public String ProxyBypass;
    }

    public class ProxyConfig
    {
        const uint InternetOptionProxy = 38; // 38 == INTERNET_OPTION_PROXY constant

        [DllImport("wininet.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        static extern Boolean InternetQueryOption(
            IntPtr hInternet,
            UInt32 dwOption,
            IntPtr lpBuffer,
            ref Int32 lpdwBufferLength);

        public static InternetProxyInfo GetProxyInformation()
        {
            // Starts at zero so that the first query, given no buffer, reports the required byte
            // count back through this ref.
            int bufferSize = 0;

            // call once to get the buffer size
            InternetQueryOption(IntPtr.Zero, InternetOptionProxy,
                                IntPtr.Zero, ref bufferSize);

            IntPtr buffer = IntPtr.Zero;
            try
            {
                buffer = Marshal.AllocHGlobal(bufferSize);

                if (InternetQueryOption(IntPtr.Zero, InternetOptionProxy,
                                        buffer, ref bufferSize))
                {
                    // PtrToStructure copies both strings into managed strings, so the result stays
                    // valid after the buffer is freed below.
                    InternetProxyInfo proxyInfo =
                        (InternetProxyInfo)Marshal.PtrToStructure(
                            buffer, typeof(InternetProxyInfo));

                    return proxyInfo;
                }
                else
                {
                    // With no arguments, Win32Exception takes the last Win32 error, which
                    // SetLastError on the import keeps available.
                    throw new Win32Exception();
                }
            }
            finally
            {
                if (buffer != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(buffer);
                }
            }
        }
    }
}
