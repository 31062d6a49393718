/*
 * Builds an HTML anchor to the office page, putting the view's numeric enum value in the vid
 * parameter, followed by extra query pairs and tag attributes. Every overload forwards to the
 * four-argument GetUrl, passing null or an empty string for what it omits. Two private helpers
 * turn the dictionaries into text.
 */
using System.Collections.Generic;
using System.Linq;
using ALSAZO.Eksp.Common.Enums;

namespace ALSAZO.Eksp.Common.Code
{
    public static class OfficeViewUrlHelper
    {
        const string OfficePage = "ekspbiuro";
        const string IdViewParamName = "vid";

        public static string GetUrl(OfficeViewEnum officeViewEnum)
        {
            return GetUrl(officeViewEnum, string.Empty);
        }

        public static string GetUrl(OfficeViewEnum officeViewEnum, string contentLink)
        {
            return GetUrl(officeViewEnum, null, contentLink, null);
        }

        public static string GetUrl(OfficeViewEnum officeViewEnum, Dictionary<string, string> urlParameters, string contentLink)
        {
            return GetUrl(officeViewEnum, urlParameters, contentLink, null);
        }

        public static string GetUrl(OfficeViewEnum officeViewEnum, Dictionary<string, string> urlParameters, Dictionary<string, string> htmlAttributes)
        {
            return GetUrl(officeViewEnum, urlParameters, string.Empty, htmlAttributes);
        }


        /// <summary>
        /// Example: a view with value 5, urlParameters {id: 7}, contentLink "Open" and no
        /// attributes gives &lt;a href="ekspbiuro?vid=5&amp;id=7" &gt;Open&lt;/a&gt;. Keys and
        /// values are inserted as given, without encoding.
        /// </summary>
        public static string GetUrl(OfficeViewEnum officeViewEnum, Dictionary<string, string> urlParameters, string contentLink, Dictionary<string, string> htmlAttributes)
        {
            return string.Format("<a href=\"{0}?{1}={2}&{3}\" {4}>{5}</a>", OfficePage, IdViewParamName,
                                 (int)officeViewEnum, DecodeUrlParams(urlParameters), DecodeHtmlAttributes(htmlAttributes), contentLink);
        }




        static string DecodeHtmlAttributes(Dictionary<string, string> htmlAttributes)
        {
            if (htmlAttributes == null)
            {
                return string.Empty;
            }

            if (htmlAttributes.Count == 0)
            {
                return string.Empty;
            }

            // Pairs become key="value" joined by spaces. The empty checks above matter because
            // Aggregate without a seed throws on an empty sequence.
            return htmlAttributes.Select(p => string.Format("{0}=\"{1}\"", p.Key, p.Value)).Aggregate((s1, s2) => s1 + " " + s2); ;
        }

        static string DecodeUrlParams(Dictionary<string, string> htmlAttributes)
        {
            if (htmlAttributes == null)
            {
                return string.Empty;
            }

            if (htmlAttributes.Count == 0)
            {
                return string.Empty;
            }

            // Each pair gets a trailing '&', and TrimEnd removes the last one: {a:1, b:2} gives
            // "a=1&b=2". Order follows the dictionary's enumeration.
            string paramsString = htmlAttributes.Select(p => string.Format("{0}={1}&", p.Key, p.Value)).
                Aggregate((s1, s2) => s1 + s2);

            return paramsString.TrimEnd('&');
        }
    }
}
