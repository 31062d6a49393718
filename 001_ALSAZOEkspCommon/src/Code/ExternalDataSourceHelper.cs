/*
 * Pulls a search term out of a semicolon-separated parameter string. For "page=2;searchTerm=abc"
 * it returns "abc"; with no matching part, or no '=' in it, it returns an empty string.
 */
using System;
using System.Linq;

namespace ALSAZO.Eksp.Common.Code
{
    public class ExternalDataSourceHelper
    {
        public static string  GetSearchExpression(string loadParams)
        {
            var allParams = loadParams.Split(';');

            // Matches any part that contains searchTerm anywhere and takes the first one; from
            // "searchTerm=a=b" only "a" is returned.
            var searchTerms = allParams.Where(p => p.IndexOf("searchTerm") > -1).ToList();
            if (searchTerms == null || searchTerms.Count == 0) return string.Empty;
            var term = searchTerms.FirstOrDefault();
            var searchValue = term.Split('=');
            if (searchValue != null && searchValue.Length > 1) return searchValue[1];

            return string.Empty;
        }
    }
}
