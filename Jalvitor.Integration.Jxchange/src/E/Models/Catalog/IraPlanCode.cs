/*
 * Defines a set of named plan codes; UNKNOWN is listed first, so it takes the zero value that any
 * unset field of this enum holds.
 */
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.E.Models.Catalog
{
    public enum IraPlanCode
    {
        UNKNOWN,

        IRA,

        SEP,

        QRP,

        MSA,

        HSA,

        SIM,

        RTH,

        RCV,

        EDU,
    }
}
