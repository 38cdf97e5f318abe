/*
 * Checks that DecodeBase64 reads UTF-16 little-endian text and throws FormatException on a string
 * of invalid length.
 */
using System;
using Base64Utilities;
using Xunit;

public class Base64Tests
{
    [Fact]
    public void DecodesUtf16LittleEndianAndRejectsMalformedText()
    {
        Assert.Equal("Hi", Base64StringDecoder.DecodeBase64("SABpAA=="));
        Assert.Throws<FormatException>(() => Base64StringDecoder.DecodeBase64("SABpA"));
    }
}
