/*
 * AutoMapper shortcuts through the static Mapper, declared in namespace System so they are in
 * scope wherever System is imported. The untyped overloads map by the source's runtime type and
 * return null or default for a null source; the last overload fills an existing destination
 * object.
 */
using System;
using AutoMapper;

namespace System
{
    public static class MappingExtensions
    {
        public static object Map(this object @this, Type destinationType)
        {
            if (@this == null)
                return null;

            return Mapper.Map(@this, @this.GetType(), destinationType);
        }

        public static TDestination Map<TDestination>(this object @this)
        {
            if (@this == null)
                return default(TDestination);

            return (TDestination) Map(@this, typeof (TDestination));
        }

        /// <summary>
        /// Uses the compile-time TSource and passes a null source straight to Mapper.
        /// </summary>
        public static TDestination Map<TSource, TDestination>(this TSource @this)
        {
            return Mapper.Map<TSource, TDestination>(@this);
        }

        public static object Map(this object @this, object destination, Type destinationType)
        {
            return Mapper.Map(@this, destination, @this.GetType(), destinationType);
        }        
    }
}
