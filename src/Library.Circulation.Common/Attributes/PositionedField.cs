/*
 * Attribute giving a field's inclusive start and end positions in a message, plus its policy.
 */
using System;
using ZALRIZA.Library.Circulation.Common.Fields;

namespace ZALRIZA.Library.Circulation.Common.Attributes
{
    public class PositionedField : Attribute
    {
        public int Start;
        public int End;
        public FieldPolicy Policy;
    }
}
