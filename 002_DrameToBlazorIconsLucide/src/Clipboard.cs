using Microsoft.AspNetCore.Components.Rendering;

namespace DrameTo.Blazor.Icons.Lucide;


/// <summary>Clipboard</summary>
public sealed class Clipboard : LucideIcon
{
    /// <inheritdoc />
    protected override void AddContent(RenderTreeBuilder builder, ref int sequence){
        
        // The 8-by-4 rect spans x 8 to 16, centred on 12. Both rx and ry are set here, unlike the
        // other clipboard icons.
        builder.OpenElement(sequence++, "rect");
        builder.AddAttribute(sequence++, "width", "8");
        builder.AddAttribute(sequence++, "height", "4");
        builder.AddAttribute(sequence++, "x", "8");
        builder.AddAttribute(sequence++, "y", "2");
        builder.AddAttribute(sequence++, "rx", "1");
        builder.AddAttribute(sequence++, "ry", "1");
        builder.CloseElement();
        
        builder.OpenElement(sequence++, "path");
        builder.AddAttribute(sequence++, "d", "M16 4h2a2 2 0 0 1 2 2v14a2 2 0 0 1-2 2H6a2 2 0 0 1-2-2V6a2 2 0 0 1 2-2h2");
        builder.CloseElement();
    }
}
