/*
 * xUnit tests that pin down the field lookups. Positioned lookups return the name, positions,
 * length, value type and policy, and reject length mismatches and unknown fields. Tagged lookups
 * return the field's tag, take per-message overrides from Messages.ini, and reject untagged or
 * unknown fields, each failure being a plain Exception with a fixed message.
 */
using System;
using System.IO;
using Xunit;
using ZALRIZA.Library.Circulation.Common.Attributes;
using ZALRIZA.Library.Circulation.Common.Fields;
using ZALRIZA.Library.Circulation.Common.Types.Flagfields;

namespace ZALRIZA.Library.Circulation.Common.Tests
{
    public class FieldsTests
    {
        [Fact]
        public void PositionedLookupReturnsTheFieldsDefinition()
        {
            PositionedFieldDefinition definition = Fields.Fields.getPositionedFieldDefinition("PatronStatusResponse", "PatronStatus",
                new PositionedField { Start = 2, End = 15, Policy = FieldPolicy.NOT_REQUIRED });

            Assert.Equal("PatronStatus", definition.Name);
            Assert.Equal(2, definition.Start);
            Assert.Equal(15, definition.End);
            // Start 2 to end 15 inclusive spans 15 - 2 + 1 = 14 positions, matching the field's
            // length.
            Assert.Equal(14, definition.Definition.Length);
            // Type is the field's value type, here the empty PatronStatus flag-field class.
            Assert.Equal(typeof(PatronStatus), definition.Definition.Type);
            // The policy in the result is the one passed in the attribute.
            Assert.Equal(FieldPolicy.NOT_REQUIRED, definition.Policy);
        }

        [Fact]
        public void PositionedLookupRejectsALengthMismatchAndAnUnknownField()
        {
            // End 14 gives 13 positions against a length of 14, so the lookup throws, naming the
            // message and the field.
            Exception mismatch = Assert.Throws<Exception>(() => Fields.Fields.getPositionedFieldDefinition("PatronStatusResponse", "PatronStatus",
                new PositionedField { Start = 2, End = 14 }));
            Assert.Equal("PatronStatusResponse - Positioned Field length mismatch: PatronStatus", mismatch.Message);

            // Valid positions do not rescue an unknown field name, and its message differs from
            // the mismatch text.
            Exception unknown = Assert.Throws<Exception>(() => Fields.Fields.getPositionedFieldDefinition("PatronStatusResponse", "NoSuchField",
                new PositionedField { Start = 2, End = 15 }));
            Assert.Equal("PatronStatusResponse - Positioned FieldInfo not defined: NoSuchField", unknown.Message);
        }

        [Fact]
        public void TaggedLookupReturnsTheFieldsOwnTag()
        {
            TaggedFieldDefinition definition = Fields.Fields.getTaggedFieldDefinition("PatronStatusRequest", "PatronIdentifier",
                new TaggedField { Policy = FieldPolicy.NOT_REQUIRED });

            Assert.Equal("PatronIdentifier", definition.Name);
            Assert.Equal("AA", definition.Definition.Tag);
            Assert.Equal(FieldPolicy.NOT_REQUIRED, definition.Policy);
            // A default TaggedField still resolves; CheckOut's NewPassword has value type string.
            Assert.Equal(typeof(string), Fields.Fields.getTaggedFieldDefinition("CheckOut", "NewPassword", new TaggedField()).Definition.Type);
        }

        [Fact]
        public void TaggedLookupTakesTheMessagesOverrideFromMessagesIni()
        {
            // Messages.ini in the test output folder is edited in place, and the finally block
            // restores it even when an assertion fails. Tests in one xUnit class run one at a
            // time, so the other tests here never see the edited file.
            string path = Path.Combine(AppContext.BaseDirectory, "Messages.ini");
            string original = File.ReadAllText(path);
            // Overrides apply per message: ScreenMessage only under PatronInformation, PrintLine
            // only under CheckOut.
            File.WriteAllText(path, original + "[PatronInformation]\nScreenMessage=ZY\n[CheckOut]\nPrintLine=ZX\n");
            try
            {
                Assert.Equal("ZY", Fields.Fields.getTaggedFieldDefinition("PatronInformation", "ScreenMessage", new TaggedField()).Definition.Tag);
                // PatronInformation has no PrintLine override, so the field's own tag comes back.
                Assert.Equal("AG", Fields.Fields.getTaggedFieldDefinition("PatronInformation", "PrintLine", new TaggedField()).Definition.Tag);
                Assert.Equal("ZX", Fields.Fields.getTaggedFieldDefinition("CheckOut", "PrintLine", new TaggedField()).Definition.Tag);
            }
            finally
            {
                File.WriteAllText(path, original);
            }
        }

        [Fact]
        public void TaggedLookupRejectsAFieldWithNoTagAndAnUnknownField()
        {
            // Ok on CheckIn has no tag, and a tagged lookup of it throws rather than returning an
            // empty tag.
            Exception untagged = Assert.Throws<Exception>(() => Fields.Fields.getTaggedFieldDefinition("CheckIn", "Ok", new TaggedField()));
            Assert.Equal("CheckIn - field tag not defined: Ok", untagged.Message);

            // An unknown name fails with a different message from a missing tag, so the two cases
            // stay distinguishable.
            Exception unknown = Assert.Throws<Exception>(() => Fields.Fields.getTaggedFieldDefinition("CheckIn", "NoSuchField", new TaggedField()));
            Assert.Equal("CheckIn - Tagged FieldInfo not defined: NoSuchField", unknown.Message);
        }
    }
}
