/*
 * Adds this icon's drawing to a Blazor render tree: one rounded square and two paths, each opened,
 * given its attributes and closed in turn, with the caller's sequence counter advanced once per
 * builder call.
 */
namespace DrameTo.Blazor.Icons.Lucide;

public sealed class WalletCards : LucideIcon
{
    protected override void AddContent(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder builder, ref int sequence)
    {
        builder.OpenElement(sequence++, "rect");
        builder.AddAttribute(sequence++, "width", "18");
        builder.AddAttribute(sequence++, "height", "18");
        builder.AddAttribute(sequence++, "x", "3");
        builder.AddAttribute(sequence++, "y", "3");
        builder.AddAttribute(sequence++, "rx", "2");
        builder.CloseElement();
        builder.OpenElement(sequence++, "path");
        // Traced: from (3,9) an arc of radius 2 reaches (5,7), a line runs to (19,7), and a second
        // arc ends at (21,9), giving a curved edge across the square.
        builder.AddAttribute(sequence++, "d", "M3 9a2 2 0 0 1 2-2h14a2 2 0 0 1 2 2");
        builder.CloseElement();
        builder.OpenElement(sequence++, "path");
        builder.AddAttribute(sequence++, "d", "M3 11h3c.8 0 1.6.3 2.1.9l1.1.9c1.6 1.6 4.1 1.6 5.7 0l1.1-.9c.5-.5 1.3-.9 2.1-.9H21");
        builder.CloseElement();
    }
}
