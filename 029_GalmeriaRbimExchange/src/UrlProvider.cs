/*
 * Holds a single base address as a compile-time string constant.
 */
namespace Galmeria.RbimExchange
{
    public static class UrlProvider
    {
        public const string Url = @"http://devsite.example";
    }
}
