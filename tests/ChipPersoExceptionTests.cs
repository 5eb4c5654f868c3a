/*
 * Checks that the exception's Message joins the error code and text in one fixed format.
 */
using Calbevex.Personalization.Chip.ChipPersonalizationAPI;
using Xunit;

public class ChipPersoExceptionTests
{
    [Fact]
    public void MessageEmbedsErrorCode()
    {
        Assert.Equal("ErrorCode: E1, Message: text", new ChipPersoException("E1", "text").Message);
    }
}
