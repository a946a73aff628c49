using System;
using System.Linq.Expressions;
using AutoMapper;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Maps
{
    /// <summary>
    /// Shorthand the profile uses to leave a destination member unmapped.
    /// </summary>
    public static class MappingExpressionExtensions
    {
        public static IMappingExpression<TSource, TDestination> Ignore<TSource, TDestination, TMember>(
            this IMappingExpression<TSource, TDestination> map, Expression<Func<TDestination, TMember>> member)
            => map.ForMember(member, opt => opt.Ignore());
    }
}
