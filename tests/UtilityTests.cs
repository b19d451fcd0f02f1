/*
 * Checks Utility with xUnit: reversing the byte order of hex strings, reading a negative int as
 * unsigned, and counting and picking levels of a backslash-separated path.
 */
using ResourceRepointer;
using Xunit;

public class UtilityTests
{
    /// <summary>
    /// Hex digits move in pairs, so "12345678" becomes 78 56 34 12.
    /// </summary>
    [Theory]
    [InlineData("12345678", "78563412")]
    [InlineData("ABC", "BC0A")] // odd length pads on the left
    [InlineData("", null)] // shorter than two characters
    public void convertToBigENDIAN(string hex, string expected) =>
        Assert.Equal(expected, Utility.convertToBigENDIAN(hex));

    /// <summary>
    /// -1 has all 32 bits set, so read as unsigned it is 2^32 - 1.
    /// </summary>
    [Fact]
    public void Unsigned() => Assert.Equal(4294967295L, Utility.Unsigned(-1));

    [Fact]
    public void NumberOfLevels() => Assert.Equal(3, Utility.NumberOfLevels(@"cat\dog\bear\"));

    [Theory]
    [InlineData(1, "cat")]
    [InlineData(2, "dog")]
    [InlineData(3, "bear")]
    [InlineData(0, "")] // text after the last "\"
    [InlineData(4, null)] // past the last level
    public void getLevel(int level, string expected) =>
        Assert.Equal(expected, Utility.getLevel(@"cat\dog\bear\", level));

    [Fact]
    public void getLevelHoldsMoreThanTenLevels() =>
        Assert.Equal("11", Utility.getLevel(@"1\2\3\4\5\6\7\8\9\10\11\", 11));
}
