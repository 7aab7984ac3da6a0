/*
 * These tests pin how LlBarcode formats barcode content by type and length, and how the static
 * IsWellformed matches content against each type's pattern. The formatting theory builds every
 * barcode twice, once with the two-argument constructor and once with the flag set to true, so
 * both paths must give identical text. A separate test shows that passing false keeps the input
 * unchanged, and that such raw content then fails the well-formed check.
 */
using evrilix.ListLabel13;
using Xunit;

public class BarcodeTests
{
    /// <summary>
    /// The rows trace the EAN13 grouping. A 12-digit input splits into groups of 2, 5 and 5, a
    /// 14-digit input adds a 2-digit group and a 17-digit input adds a 5-digit group. Inputs of 13
    /// or 5 digits come back unchanged. Postnet gets a dash after the fifth digit only for 10 or 12
    /// digits, so 9 digits stay as given. Null content stays null.
    /// </summary>
    [Theory]
    [InlineData(LlBarcodeType.EAN13, "123456789012", "12|34567|89012")]
    [InlineData(LlBarcodeType.EAN13, "12345678901234", "12|34567|89012|34")]
    [InlineData(LlBarcodeType.EAN13, "12345678901234567", "12|34567|89012|34567")]
    [InlineData(LlBarcodeType.EAN13, "1234567890123", "1234567890123")]
    [InlineData(LlBarcodeType.EAN13, "12345", "12345")]
    [InlineData(LlBarcodeType.EAN8, "1234567", "12|34567")]
    [InlineData(LlBarcodeType.EAN8, "12345678", "12345678")]
    [InlineData(LlBarcodeType.UPCA, "12345678901", "1|23456|78901")]
    [InlineData(LlBarcodeType.UPCE, "123456", "1|23456")]
    [InlineData(LlBarcodeType.Postnet, "1234567890", "12345-67890")]
    [InlineData(LlBarcodeType.Postnet, "123456789012", "12345-6789012")]
    [InlineData(LlBarcodeType.Postnet, "123456789", "123456789")]
    [InlineData(LlBarcodeType.ISBN, "123456789012", "123|456789012")]
    [InlineData(LlBarcodeType.DP_Identcode, "12345678901", "12.34567.8901")]
    [InlineData(LlBarcodeType.DP_Leitcode, "1234567890123", "12345.678.901.23")]
    [InlineData(LlBarcodeType.PZN, "123456", "123456")]
    [InlineData(LlBarcodeType.EAN13, null, null)]
    public void FormatsContentByTypeAndLength(LlBarcodeType type, string content, string expected)
    {
        // Comparing this result with the next line shows that the two-argument constructor formats
        // just as the explicit true flag does.
        Assert.Equal(expected, new LlBarcode(content, type).Content);
        Assert.Equal(expected, new LlBarcode(content, type, true).Content);
        Assert.Equal(type, new LlBarcode(content, type).BarcodeType);
    }

    [Fact]
    public void ConstructorWithoutFormatKeepsContentAsGiven()
    {
        LlBarcode raw = new LlBarcode("123456789012", LlBarcodeType.EAN13, false);

        Assert.Equal("123456789012", raw.Content);
        // The unformatted 12-digit EAN13 lacks the separators its pattern needs, so it is not well
        // formed, while the formatted copy passes.
        Assert.False(raw.IsWellformed());
        Assert.True(new LlBarcode("123456789012", LlBarcodeType.EAN13).IsWellformed());
    }

    /// <summary>
    /// For the EAN, UPC, ISBN, Postnet and DP types, the separator-free forms fail. EAN13 also
    /// accepts other group widths, such as 3|4|5|2. PZN needs 6 digits, SCC needs 17 rather than
    /// 16, interleaved 2 of 5 accepts 4 digits but not 3, and MSI rejects letters.
    /// </summary>
    [Theory]
    [InlineData(LlBarcodeType.EAN13, "12|34567|89012", true)]
    [InlineData(LlBarcodeType.EAN13, "12|34567|89012|34567", true)]
    [InlineData(LlBarcodeType.EAN13, "123|4567|89012|34", true)]
    [InlineData(LlBarcodeType.EAN13, "1234567890123", false)]
    [InlineData(LlBarcodeType.EAN8, "12|34567", true)]
    [InlineData(LlBarcodeType.EAN8, "1234567", false)]
    [InlineData(LlBarcodeType.EAN14, "12345678901234", true)]
    [InlineData(LlBarcodeType.UCC14, "1234567890123", false)]
    [InlineData(LlBarcodeType.PZN, "123456", true)]
    [InlineData(LlBarcodeType.PZN, "12345", false)]
    [InlineData(LlBarcodeType.UPCA, "1|23456|78901", true)]
    [InlineData(LlBarcodeType.UPCA, "12345678901", false)]
    [InlineData(LlBarcodeType.UPCE, "1|23456", true)]
    [InlineData(LlBarcodeType.UPCE, "123456", false)]
    [InlineData(LlBarcodeType.Code2of5_Industrial, "123", true)]
    [InlineData(LlBarcodeType.MSI, "abc", false)]
    [InlineData(LlBarcodeType.Code2of5_Interleaved, "1234", true)]
    [InlineData(LlBarcodeType.Code2of5_Interleaved, "123", false)]
    [InlineData(LlBarcodeType.Postnet, "12345|6789", true)]
    [InlineData(LlBarcodeType.Postnet, "1234", false)]
    [InlineData(LlBarcodeType.DP_Identcode, "12.34567.8901", true)]
    [InlineData(LlBarcodeType.DP_Identcode, "12.345.678901", true)]
    [InlineData(LlBarcodeType.DP_Identcode, "12345678901", false)]
    [InlineData(LlBarcodeType.DP_Leitcode, "12345.678.901.23", true)]
    [InlineData(LlBarcodeType.DP_Leitcode, "1234567890123", false)]
    [InlineData(LlBarcodeType.SCC, "12345678901234567", true)]
    [InlineData(LlBarcodeType.SCC, "1234567890123456", false)]
    [InlineData(LlBarcodeType.ISBN, "123|456789012", true)]
    [InlineData(LlBarcodeType.ISBN, "123456789012", false)]
    public void IsWellformedChecksEachPatternGroup(LlBarcodeType type, string content, bool expected)
    {
        Assert.Equal(expected, LlBarcode.IsWellformed(content, type));
    }
}
