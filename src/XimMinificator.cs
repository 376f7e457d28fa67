/*
 * Declares P/Invoke bindings to a native 64-bit library, where the minifying call writes into a
 * byte array the caller allocates, and [Out] copies it back afterwards.
 */
using System;
using System.Runtime.InteropServices;

namespace Jalterex.Firmware
{
    public class XimMinificator
    {
        [DllImport("XIM_MinifierDll_x64.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl)]
        extern public static UInt32 M2M_XIM_MinificatorVer();

        [DllImport("XIM_MinifierDll_x64.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl)]
        extern public static int M2M_XIM_GetMinifiedSize(byte[] originalXimBuffer, int originalXimBufferSize);

        /// <summary>
        /// Each buffer's length is passed as its own argument because the native code cannot read a
        /// managed array's length.
        /// </summary>
        [DllImport("XIM_MinifierDll_x64.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl)]
        extern public static int M2M_XIM_Minificator(byte[] originalXimBuffer, int originalXimBufferSize, [Out] byte[] minifiedXimBuffer, int minifiedXimBufferSize);
    }
}
