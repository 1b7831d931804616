/*
 * Attribute marking a tagged field; left unset, Policy is REQUIRED, the enum's zero value.
 */
using System;
using ZALRIZA.Library.Circulation.Common.Fields;

namespace ZALRIZA.Library.Circulation.Common.Attributes
{
    public class TaggedField : Attribute
    {
        public FieldPolicy Policy;
    }
}
