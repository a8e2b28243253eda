using Microsoft.AspNetCore.Components.Rendering;

namespace DrameTo.Blazor.Icons.Lucide;


/// <summary>Clipboard Clock</summary>
public sealed class ClipboardClock : LucideIcon
{
    /// <inheritdoc />
    protected override void AddContent(RenderTreeBuilder builder, ref int sequence){
        
        builder.OpenElement(sequence++, "path");
        builder.AddAttribute(sequence++, "d", "M16 14v2.2l1.6 1");
        builder.CloseElement();
        
        builder.OpenElement(sequence++, "path");
        builder.AddAttribute(sequence++, "d", "M16 4h2a2 2 0 0 1 2 2v.832");
        builder.CloseElement();
        
        builder.OpenElement(sequence++, "path");
        builder.AddAttribute(sequence++, "d", "M8 4H6a2 2 0 0 0-2 2v14a2 2 0 0 0 2 2h2");
        builder.CloseElement();
        
        // The r=6 circle at 16,16 reaches x and y 22, within the 24-unit box.
        builder.OpenElement(sequence++, "circle");
        builder.AddAttribute(sequence++, "cx", "16");
        builder.AddAttribute(sequence++, "cy", "16");
        builder.AddAttribute(sequence++, "r", "6");
        builder.CloseElement();
        
        // The rect lists x and y before width and height. Attribute order does not change the
        // shape.
        builder.OpenElement(sequence++, "rect");
        builder.AddAttribute(sequence++, "x", "8");
        builder.AddAttribute(sequence++, "y", "2");
        builder.AddAttribute(sequence++, "width", "8");
        builder.AddAttribute(sequence++, "height", "4");
        builder.AddAttribute(sequence++, "rx", "1");
        builder.CloseElement();
    }
}
