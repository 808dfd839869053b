/*
 * Sets up Razor components with interactive server rendering, serves Bootstrap's dist folder from
 * node_modules under /bootstrap for the stylesheet that App links, and maps App as the root
 * component.
 */
using Microsoft.Extensions.FileProviders;
using WindowTest;

var builder = WebApplication.CreateBuilder(args);
builder.WebHost.UseStaticWebAssets();
builder.Services.AddRazorComponents().AddInteractiveServerComponents();

var app = builder.Build();
app.UseStaticFiles(new StaticFileOptions
{
    FileProvider = new PhysicalFileProvider(Path.Combine(app.Environment.ContentRootPath, "node_modules/bootstrap/dist")),
    RequestPath = "/bootstrap"
});
app.UseAntiforgery();
app.MapStaticAssets();
app.MapRazorComponents<App>().AddInteractiveServerRenderMode();
app.Run();
