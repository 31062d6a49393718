/*
 * Returns the string CommonFunctions.ExpandPropertyName builds from the property expression; the
 * collection serves only to infer T for that expression.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace ALSAZO.Eksp.Common.Code
{
    public static class CollectionsExtension
    {
        public static string Include<T, TProperty>(this IEnumerable<T> collection, Expression<Func<T, TProperty>> propertyExpressions)
        {
            var properties = CommonFunctions.ExpandPropertyName(propertyExpressions);
            return properties;
        }
    }
}
