/*
 * Attribute that attaches a fixed string code to an enumeration member; the constructor stores it
 * in Value.
 */
using System;

namespace ZALRIZA.Library.Circulation.Common.Types.Enumerations
{
    public class StringValue : Attribute
    {
        public string Value;

        public StringValue(string value)
        {
            Value = value;
        }
    }
}
