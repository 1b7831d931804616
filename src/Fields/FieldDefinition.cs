/*
 * Holds a field's resolved tag, length and value type, built from a Field attribute.
 */
using System;
using ZALRIZA.Library.Circulation.Common.Attributes;

namespace ZALRIZA.Library.Circulation.Common.Fields
{
    public class FieldDefinition
    {
        public string Tag;
        public int Length;
        public Type Type;

        public FieldDefinition(Field field, Type type, string tag)
        {
            // A non-empty tag argument overrides the attribute's tag; null or empty keeps
            // field.Tag.
            Tag = string.IsNullOrEmpty(tag) ? field.Tag : tag;
            Length = field.Length;
            Type = type;
        }
    }
}
