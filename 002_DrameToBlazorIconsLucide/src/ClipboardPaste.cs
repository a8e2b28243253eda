using Microsoft.AspNetCore.Components.Rendering;

namespace DrameTo.Blazor.Icons.Lucide;


/// <summary>Clipboard Paste</summary>
public sealed class ClipboardPaste : LucideIcon
{
    /// <inheritdoc />
    protected override void AddContent(RenderTreeBuilder builder, ref int sequence){
        
        builder.OpenElement(sequence++, "path");
        builder.AddAttribute(sequence++, "d", "M11 14h10");
        builder.CloseElement();
        
        builder.OpenElement(sequence++, "path");
        builder.AddAttribute(sequence++, "d", "M16 4h2a2 2 0 0 1 2 2v1.344");
        builder.CloseElement();
        
        // This path is drawn before the page outline, so its markup comes earlier.
        builder.OpenElement(sequence++, "path");
        builder.AddAttribute(sequence++, "d", "m17 18 4-4-4-4");
        builder.CloseElement();
        
        builder.OpenElement(sequence++, "path");
        builder.AddAttribute(sequence++, "d", "M8 4H6a2 2 0 0 0-2 2v14a2 2 0 0 0 2 2h12a2 2 0 0 0 1.793-1.113");
        builder.CloseElement();
        
        // The rect is the same as in ClipboardClock: x 8 to 16, y 2 to 6, rx=1.
        builder.OpenElement(sequence++, "rect");
        builder.AddAttribute(sequence++, "x", "8");
        builder.AddAttribute(sequence++, "y", "2");
        builder.AddAttribute(sequence++, "width", "8");
        builder.AddAttribute(sequence++, "height", "4");
        builder.AddAttribute(sequence++, "rx", "1");
        builder.CloseElement();
    }
}
