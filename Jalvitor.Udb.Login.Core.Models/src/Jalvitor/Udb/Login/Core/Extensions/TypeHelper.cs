using System;
using System.Linq.Expressions;

namespace Jalvitor.Udb.Login.Core.Extensions
{
    public static class TypeHelper
    {
        /// <summary>
        /// The name of the property that the expression reads, e.g. (Claims c) => c.UserId gives
        /// "UserId".
        /// </summary>
        public static string GetPropertyName<T, TProperty>(Expression<Func<T, TProperty>> property)
        {
            Expression body = property.Body;
            if (body is UnaryExpression unary && unary.NodeType == ExpressionType.Convert)
            {
                body = unary.Operand;
            }

            if (body is MemberExpression member)
            {
                return member.Member.Name;
            }

            throw new ArgumentException("The expression must read a property.", nameof(property));
        }
    }
}
