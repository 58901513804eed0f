/*
 * Uses reflection to check that Resources exposes 108 public static string properties, each with
 * non-blank neutral text. It then switches the culture to French and expects every property to
 * return its neutral text unchanged, restoring the previous culture afterwards.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;
using Brinevia.Client.Strings;
using Xunit;

public class StringsTests
{
    [Fact]
    public void EveryStringHasTextAndAnUntranslatedCultureFallsBackToTheNeutralText()
    {
        var properties = typeof(Resources).GetProperties(BindingFlags.Public | BindingFlags.Static)
            .Where(p => p.PropertyType == typeof(string)).ToList();
        Assert.Equal(108, properties.Count);
        var neutral = properties.ToDictionary(p => p.Name, p => (string)p.GetValue(null));
        Assert.All(neutral, pair => Assert.False(string.IsNullOrWhiteSpace(pair.Value), pair.Key));
        Assert.Equal("Cancel", Resources.CancelButton_Text);

        var previous = Resources.Culture;
        try
        {
            Resources.Culture = new CultureInfo("fr-FR");
            Assert.All(properties, p => Assert.Equal(neutral[p.Name], (string)p.GetValue(null)));
        }
        finally
        {
            // Culture is static, so it is restored even when an assertion fails, keeping later
            // tests on the old culture.
            Resources.Culture = previous;
        }
    }
}
