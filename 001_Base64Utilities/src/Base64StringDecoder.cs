/*
 * Decodes a Base64 string into bytes, then reads those bytes as UTF-16 little-endian text.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;
namespace Base64Utilities
{
    
    internal partial class Base64StringDecoder
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string DecodeBase64(string base64)
        {
            // Input that is not valid Base64 throws FormatException.
            byte[] bytes = Convert.FromBase64String(base64);
            return Encoding.Unicode.GetString(bytes, 0, bytes.Length);
        }
    }
}
