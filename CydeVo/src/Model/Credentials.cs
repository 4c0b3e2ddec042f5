/*
 * Declares a login model whose three strings start empty rather than null. It also declares the
 * IHttpClient contract: an HttpClient, a write-only Token, and async POST and GET calls.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using CydeVo;

namespace CydeVo.Model
{
    public class Credentials
    {
        public string Username { get; set; } = "";
        public string Password { get; set; } = "";
        public string FacilityKey { get; set; } = "";
    }
}

namespace CydeVo
{
    public interface IHttpClient
    {
        HttpClient MyClient { get; }
        string Token { set; }
        Task<HttpResponseMessage> PostAsync(Uri uri, HttpContent content);

        Task<HttpResponseMessage> GetAsync(Uri uri);
    }
}
