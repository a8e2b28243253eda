/*
 * Writes two path elements into the render tree; the counter comes in by ref, so numbering carries
 * on past this content for whatever the caller adds next.
 */
namespace DrameTo.Blazor.Icons.Lucide;

public sealed class WalletMinimal : LucideIcon
{
    protected override void AddContent(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder builder, ref int sequence)
    {
        builder.OpenElement(sequence++, "path");
        // Moves to (17,14) and draws a 0.01-unit horizontal line, a mark only a point wide.
        builder.AddAttribute(sequence++, "d", "M17 14h.01");
        builder.CloseElement();
        builder.OpenElement(sequence++, "path");
        builder.AddAttribute(sequence++, "d", "M7 7h12a2 2 0 0 1 2 2v10a2 2 0 0 1-2 2H5a2 2 0 0 1-2-2V5a2 2 0 0 1 2-2h14");
        builder.CloseElement();
    }
}
