/*
 * Serves a fixed in-memory list of four sites over HTTP on local port 9000, returning one page of
 * it for each POST whose JSON body gives a page number and size.
 */
using CNBlogsWebApiDemo.ViewModels;

var sites = new List<Site>
{
    new Site { Title = "Site 1", Uri = "https://site1.example" },
    new Site { Title = "Site 2", Uri = "https://site2.example" },
    new Site { Title = "Site 3", Uri = "https://site3.example" },
    new Site { Title = "Site 4", Uri = "https://site4.example" },
};
var app = WebApplication.Create(args);
// Pages are 1-based: Page 2, Size 3 skips three sites and returns only Site 4.
app.MapPost("api/demo/sitelist", (Paging paging) => sites.Skip((paging.Page - 1) * paging.Size).Take(paging.Size));
app.Run("http://localhost:9000");

record Paging(int Page, int Size);
