// Stand-in for Telerik UI for Blazor's WindowAction, which no registry here serves.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Telerik.Blazor.Components
{
    public class WindowAction : ComponentBase
    {
        [CascadingParameter] private TelerikWindow Window { get; set; }
        [Parameter] public string Name { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "button");
            builder.AddAttribute(1, "type", "button");
            builder.AddAttribute(2, "onclick", EventCallback.Factory.Create(this, () => Window.RunAction(Name)));
            // Shows the name as button text, where Telerik draws an icon.
            builder.AddContent(3, Name);
            builder.CloseElement();
        }
    }
}
