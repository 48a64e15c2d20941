using CNBlogsWebApiDemo.ViewModels;

var sites = new List<Site>
{
    new Site { Title = "博客园", Uri = "https://www.cnblogs.com" },
    new Site { Title = "博问", Uri = "https://q.cnblogs.com" },
    new Site { Title = "闪存", Uri = "https://ing.cnblogs.com" },
    new Site { Title = "新闻", Uri = "https://news.cnblogs.com" },
};
var app = WebApplication.Create(args);
app.MapPost("api/demo/sitelist", (Paging paging) => sites.Skip((paging.Page - 1) * paging.Size).Take(paging.Size));
app.Run("http://localhost:9000");

record Paging(int Page, int Size);
