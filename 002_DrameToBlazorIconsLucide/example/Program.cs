/*
 * Renders four Lucide icon components outside a browser with HtmlRenderer, passing each its
 * parameters by name. It prints each icon's markup and writes all of them into one HTML page in
 * the temp folder.
 */
using DrameTo.Blazor.Icons.Lucide;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging.Abstractions;

// Renders a few icons as a page would, prints their markup and writes it into an HTML page.
await using var renderer = new HtmlRenderer(new ServiceCollection().BuildServiceProvider(), NullLoggerFactory.Instance);

var icons = new (Type Icon, Dictionary<string, object?> Parameters)[]
{
    (typeof(Clock), []),
    (typeof(Search), new() { ["Color"] = "crimson" }),
    (typeof(CloudLightning), new() { ["Color"] = "#1e90ff", ["StrokeWidth"] = 1.5 }),
    (typeof(Server), new() { ["StrokeWidth"] = 3.0 }),
};

var markup = new List<string>();
foreach (var (icon, parameters) in icons)
{
    // RenderComponentAsync has to run on the renderer's Dispatcher, so both the render and
    // ToHtmlString happen inside InvokeAsync.
    var html = await renderer.Dispatcher.InvokeAsync(async () =>
        (await renderer.RenderComponentAsync(icon, ParameterView.FromDictionary(parameters))).ToHtmlString());
    Console.WriteLine($"{icon.Name}: {html}");
    markup.Add(html);
}

var page = Path.Combine(Path.GetTempPath(), "lucide-icons.html");
// The body colour is dark green, so icons left on the default currentColor stroke draw in that
// colour.
File.WriteAllText(page, $"<!DOCTYPE html>\n<html><body style=\"color: darkgreen\">\n{string.Join("\n", markup)}\n</body></html>\n");
Console.WriteLine($"Page written to {page}");
