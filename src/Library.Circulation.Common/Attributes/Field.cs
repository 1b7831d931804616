/*
 * Attribute giving a field's default tag, fixed length and policy; FieldDefinition copies tag and
 * length.
 */
using System;
using ZALRIZA.Library.Circulation.Common.Fields;

namespace ZALRIZA.Library.Circulation.Common.Attributes
{
    public class Field : Attribute
    {
        public string Tag;
        public int Length;
        public FieldPolicy Policy;
    }
}
