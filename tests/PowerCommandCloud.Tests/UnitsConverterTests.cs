/*
 * Checks that UnitsConverter turns a Fahrenheit string into Celsius rounded to one decimal.
 */
using powercommandcloud_maui.Misc.Extensions;
using Xunit;

namespace PowerCommandCloud.Tests;

public class UnitsConverterTests
{
    [Fact]
    public void DegreeFToDegreeC_converts_and_rounds_to_one_decimal()
    {
        var converter = new UnitsConverter();
        Assert.Equal(100.0, converter.DegreeFToDegreeC("212"));
        // (98.6 − 32) × 5/9 = 37.0.
        Assert.Equal(37.0, converter.DegreeFToDegreeC("98.6"));
    }
}
