using System;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// A navigation parameter: a payload and the type of the class that built it.
    /// </summary>
    public interface IParams<T>
    {
        Type SourceClass { set; }
        T Param { set; }
    }
}
