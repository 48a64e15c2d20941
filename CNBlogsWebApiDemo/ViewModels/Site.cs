/*
 * Holds a site's title and address string, returned as items of the paged list.
 */
namespace CNBlogsWebApiDemo.ViewModels
{
    public class Site
    {
        public string Title { get; set; }
        public string Uri { get; set; }
    }
}
