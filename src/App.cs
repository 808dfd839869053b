/*
 * Renders the page shell: a head that links the Bootstrap stylesheet, and a body that holds the
 * interactive router and the Blazor script.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace WindowTest
{
    public class App : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.AddMarkupContent(0, "<!DOCTYPE html>");
            builder.OpenElement(1, "html");
            // The stylesheet path resolves under /bootstrap, which Program maps to Bootstrap's
            // dist folder.
            builder.AddMarkupContent(2, "<head><meta charset=\"utf-8\"><base href=\"/\"><link rel=\"stylesheet\" href=\"bootstrap/css/bootstrap.min.css\"></head>");
            builder.OpenElement(3, "body");
            builder.OpenComponent<Routes>(4);
            // Routes and everything it renders become interactive on the server, while this outer
            // document stays statically rendered.
            builder.AddComponentRenderMode(RenderMode.InteractiveServer);
            builder.CloseComponent();
            builder.AddMarkupContent(5, "<script src=\"_framework/blazor.web.js\"></script>");
            builder.CloseElement();
            builder.CloseElement();
        }
    }
}
