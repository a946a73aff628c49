/*
 * Base for navigation parameters: each derived class picks its payload type T and inherits,
 * through IParams<T>, a source-class slot and a Param slot of that type.
 */
using System;
using System.Runtime.CompilerServices;

using Jalvitor.Udb.Mobile.Core.Interfaces.General;


namespace Jalvitor.Udb.Mobile.Models.General
{
    public abstract class ParamNavigation<T> : IParams<T>
    {
        #region Fields
        private Type _sourceClass;
        private T _param;
        #endregion

        #region | Properties |
        public Type SourceClass { set => _sourceClass = value; }
        public T Param { set => _param = value; }
        #endregion

        /// <summary>
        /// Protected on an abstract class, so only derived parameter classes can create instances.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected ParamNavigation()
        {
        }
    }
}
