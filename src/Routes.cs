/*
 * Matches each URL to a routable component and renders that component through RouteView with the
 * route's parameters.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;

namespace WindowTest
{
    public class Routes : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Router>(0);
            // Only this assembly is scanned for route templates, so a page must live in it to be
            // found.
            builder.AddAttribute(1, "AppAssembly", typeof(Routes).Assembly);
            builder.AddAttribute(2, "Found", (RenderFragment<Microsoft.AspNetCore.Components.RouteData>)(routeData => found =>
            {
                found.OpenComponent<RouteView>(3);
                found.AddAttribute(4, "RouteData", routeData);
                found.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
