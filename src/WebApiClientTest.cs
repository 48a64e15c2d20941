/*
 * Integration test that posts a paging request to a web API on localhost port 9000, reads the JSON
 * reply as a list of Site objects and checks that exactly three come back.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using Xunit;
using Newtonsoft.Json;
using System.Collections.Generic;
using CNBlogsWebApiDemo.ViewModels;
using System.Linq;
namespace WebApiClientTest
{
    public class WebApiClientTest
    {

        [Fact]
        public void WebApi_SiteList_Test()
        {
            // Serializes to {"page":1,"size":3}; the size of 3 is what the count assertion below
            // expects.
            string json =JsonConvert.SerializeObject(new {page=1,size=3});
            HttpContent content = new StringContent(json);
            content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
            using var client = new HttpClient();
            // Blocks on .Result, so the test waits synchronously and fails with an exception if
            // nothing is listening on the port.
            using var response = client.PostAsync("http://localhost:9000/api/demo/sitelist", content).Result;
            string str=response.Content.ReadAsStringAsync().Result;
            IList<Site> list = JsonConvert.DeserializeObject<IList<Site>>(str);
            Assert.Equal(3, list.Count);
            list.ToList().ForEach(x => Console.WriteLine(x.Title + "：" + x.Uri));
        }
    }
}
