/*
 * Hashes a URI's string form with MD5, so the same URI text always gives the same 32-character
 * uppercase hex string.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Dorbeza.Extensions;

public static class UriExtensions
{
    public static string Hash(this Uri uri)
    {
        return Convert.ToHexString(MD5.HashData(Encoding.ASCII.GetBytes(uri.ToString())));
    }
}
