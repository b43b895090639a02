/*
 * Wraps HttpUtility.UrlEncode to encode a string for use in URLs.
 */
namespace Checkout_Pdv_web_printers
{
    public static class UrlCodificada
    {
        public static string EncodeMessage(string message)
        {
            return System.Web.HttpUtility.UrlEncode(message);
        }
    }
}
