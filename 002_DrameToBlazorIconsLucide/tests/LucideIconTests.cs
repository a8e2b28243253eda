/*
 * Renders Lucide icons with HtmlRenderer and parses the markup as XML to check its attributes. One
 * theory covers every concrete LucideIcon subclass found in the icon assembly by reflection. The
 * facts check the Color, Fill and Stroke parameters and that stroke widths are formatted the same
 * in every culture.
 */
using System.Globalization;
using System.Xml.Linq;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging.Abstractions;
using Xunit;

namespace DrameTo.Blazor.Icons.Lucide.Tests;

public class LucideIconTests
{
    private static async Task<XElement> Render(Type icon, Dictionary<string, object?>? parameters = null)
    {
        await using var renderer = new HtmlRenderer(new ServiceCollection().BuildServiceProvider(), NullLoggerFactory.Instance);
        var html = await renderer.Dispatcher.InvokeAsync(async () =>
            (await renderer.RenderComponentAsync(icon, ParameterView.FromDictionary(parameters ?? []))).ToHtmlString());
        // The svg carries its xmlns attribute, so the parsed element's name sits in the SVG
        // namespace.
        return XElement.Parse(html);
    }

    /// <summary>
    /// A new concrete icon class is picked up here with no change to the tests.
    /// </summary>
    public static TheoryData<Type> Icons => new(typeof(LucideIcon).Assembly.GetTypes()
        .Where(type => type.IsSubclassOf(typeof(LucideIcon)) && !type.IsAbstract));

    [Theory]
    [MemberData(nameof(Icons))]
    public async Task EachIconRendersOneLucideSvg(Type icon)
    {
        var svg = await Render(icon);

        XNamespace ns = "http://www.w3.org/2000/svg";
        Assert.Equal(ns + "svg", svg.Name);
        // Every icon is expected to render the same defaults: 24 by 24, no fill, a currentColor
        // stroke of width 2, and round caps and joins.
        Assert.Equal("24", (string?)svg.Attribute("width"));
        Assert.Equal("24", (string?)svg.Attribute("height"));
        Assert.Equal("0 0 24 24", (string?)svg.Attribute("viewBox"));
        Assert.Equal("none", (string?)svg.Attribute("fill"));
        Assert.Equal("currentColor", (string?)svg.Attribute("stroke"));
        Assert.Equal("2", (string?)svg.Attribute("stroke-width"));
        Assert.Equal("round", (string?)svg.Attribute("stroke-linecap"));
        Assert.Equal("round", (string?)svg.Attribute("stroke-linejoin"));
        Assert.NotEmpty(svg.Elements());
        Assert.All(svg.Elements(), shape =>
        {
            // Each child shape must be one of these four element kinds and carry at least one
            // attribute.
            Assert.Contains(shape.Name.LocalName, new[] { "circle", "path", "line", "rect" });
            Assert.NotEmpty(shape.Attributes());
        });
    }

    [Fact]
    public async Task ColorIsTheStrokeAndFillIsNeverRendered()
    {
        // Color sets the stroke, and a Fill parameter still leaves fill as none.
        var svg = await Render(typeof(Clock), new() { ["Color"] = "red", ["Fill"] = "blue" });
        Assert.Equal("red", (string?)svg.Attribute("stroke"));
        Assert.Equal("none", (string?)svg.Attribute("fill"));

        svg = await Render(typeof(Eye), new() { ["Stroke"] = "green" });
        Assert.Equal("green", (string?)svg.Attribute("stroke"));
    }

    [Fact]
    public async Task StrokeWidthIsWrittenWithADotInAnyCulture()
    {
        var culture = CultureInfo.CurrentCulture;
        try
        {
            // German formatting writes 1.5 as 1,5, as the next line confirms, so a dot in the
            // output shows that the culture is not used.
            CultureInfo.CurrentCulture = CultureInfo.GetCultureInfo("de-DE");
            Assert.Equal("1,5", 1.5.ToString());

            var svg = await Render(typeof(Search), new() { ["StrokeWidth"] = 1.5 });

            Assert.Equal("1.5", (string?)svg.Attribute("stroke-width"));
        }
        finally
        {
            // Restoring the culture keeps the German setting from reaching other code that runs
            // later.
            CultureInfo.CurrentCulture = culture;
        }
    }
}
