/*
 * Builds a dotted member path from a lambda by walking its expression tree from the outermost
 * member back to the parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace ALSAZO.Eksp.Common.Code
{
    public static class CommonFunctions
    {
        /// <summary>
        /// Returns the property path of the expression: x => x.Company.Name gives "Company.Name".
        /// </summary>
        public static string ExpandPropertyName<T, TProperty>(Expression<Func<T, TProperty>> propertyExpression)
        {
            var names = new List<string>();
            Expression expression = propertyExpression.Body;

            // Unwraps Convert nodes, as when a value-type property is boxed to object, which would
            // otherwise end the walk at once.
            while (expression is UnaryExpression && expression.NodeType == ExpressionType.Convert)
                expression = ((UnaryExpression)expression).Operand;

            while (expression is MemberExpression)
            {
                var member = (MemberExpression)expression;
                // Names arrive outermost first, so each goes in front: Name, then Company.
                names.Insert(0, member.Member.Name);
                expression = member.Expression;
            }

            return string.Join(".", names);
        }
    }
}
