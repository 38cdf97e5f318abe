using System;
using Base64Utilities;

// Prints DecodeBase64 of the first argument; a malformed argument ends with its FormatException.
internal static class Program
{
    private static int Main(string[] args)
    {
        try
        {
            Console.WriteLine(Base64StringDecoder.DecodeBase64(args.Length > 0 ? args[0] : ""));
            return 0;
        }
        catch (FormatException ex)
        {
            Console.Error.WriteLine("FormatException: " + ex.Message);
            return 1;
        }
    }
}
