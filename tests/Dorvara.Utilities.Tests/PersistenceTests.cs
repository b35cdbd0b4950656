using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using Dorvara.Utilities.Database;
using Xunit;

namespace Dorvara.Utilities.Tests
{
    public class PersistenceTests
    {
        [PersistentClass(tableName = "Items")]
        public class Item : PersistentInformation
        {
            [Persistent(pattern = "^[a-z]*$")] public string title;
            [Persistent] public int count;
            [Persistent] public Item parent;
            [Persistent] public MultiCultureParameter caption;
            [Persistent] public CustomParameters info;
            [Persistent(levelRead = AccessLevel.Admin)] public string secret;

            public SqlCommand CreateCommand() { return GenerateCreateCommand(new PersistentInformationDescriptor(typeof(Item))); }
        }

        public class SpecialItem : Item
        {
            [Persistent] public bool flag;
        }

        private static readonly CultureInfo En = new CultureInfo("en");

        [Fact]
        public void ReadingBuildsOneColumnExpressionPerSpecifier()
        {
            var specs = Functions.Decode(new[] { "id", "title", "parent", "caption[de]", "info.color[fr]" }, En);
            var columns = new Dictionary<ParamSpecifier, string>();
            new Item().PrepareForReading(AccessLevel.Public, true, "Items", columns, specs);

            Assert.Equal(new[] {
                "Items.id",
                "Items.title AS title__en",
                "Items.idParent AS idParent__en",
                "Items.caption.value('if((/de)[1]) then (/de)[1] else (/en)[1]','varchar(512)') AS caption__de",
                "Items.info.value('if((/color/fr)[1]) then (/color/fr)[1] else (/color/en)[1]','varchar(512)') AS info__color__fr",
            }, specs.Select(s => columns[s]));
        }

        [Fact]
        public void ReadingRefusesHiddenAndUnknownFields()
        {
            var columns = new Dictionary<ParamSpecifier, string>();
            Assert.Throws<AccessException>(() => new Item().PrepareForReading(AccessLevel.Public, true, null, columns, Functions.Decode(new[] { "secret" }, En)));
            Assert.Throws<ApplicationException>(() => new Item().PrepareForReading(AccessLevel.Public, true, null, columns, Functions.Decode(new[] { "nothing" }, En)));
            Assert.Throws<ArgumentNullException>(() => Functions.Decode((string)null, En));
        }

        [Fact]
        public void ValuesSetByNameAreReadBackThroughTheHierarchy()
        {
            var item = new SpecialItem();
            item.SetValue("count", "7");
            item.SetValue("parent", "12");
            item.SetValue("caption[de]", "Hallo");
            item.SetValue("info.color[fr]", "rouge");
            item.SetValue("flag", "TRUE");

            Assert.Equal("7", item.GetValue("count"));
            Assert.Equal("12", item.GetValue("parent"));
            Assert.Equal("Hallo", item.GetValue("caption[de]"));
            Assert.Equal("rouge", item.GetValue("info.color[fr]"));
            Assert.Equal("True", item.GetValue("flag"));
            Assert.Null(item.GetValue("nothing"));
            Assert.Throws<FormatException>(() => item.SetValue("parent", "x"));
            Assert.Throws<ApplicationException>(() => item.SetValue("nothing", "1"));
        }

        [Fact]
        public void CreateCommandPassesEveryValueAsParameter()
        {
            var item = new Item { title = "box", count = 3 };
            item.SetValue("caption[de]", "<b>");
            item.SetValue("info.color[fr]", "rouge");

            var cmd = item.CreateCommand();
            var values = cmd.Parameters.Cast<SqlParameter>().ToDictionary(p => p.ParameterName.TrimStart('@'), p => p.Value);

            Assert.StartsWith("SET NOCOUNT ON; INSERT INTO Items( title, count, idParent, secret, info, caption) VALUES( @title, @count, @idParent, @secret, @info, @caption);", cmd.CommandText);
            Assert.Equal("box", values["title"]);
            Assert.Equal(3, values["count"]);
            Assert.Equal(DBNull.Value, values["idParent"]);
            Assert.Equal("<de xml:lang=\"de\">&lt;b&gt;</de>", values["caption"]);
            Assert.Equal("<color><fr xml:lang=\"fr\">rouge</fr></color>", values["info"]);
            Assert.Equal("rouge", values["info__color__fr"]);
        }

        [Fact]
        public void ARegionCultureValueIsPassedUnderItsLanguageName()
        {
            var item = new Item();
            item.SetValue("caption", "Hello", new CultureInfo("en-US"));

            var names = item.CreateCommand().Parameters.Cast<SqlParameter>().Select(p => p.ParameterName);

            Assert.Contains("caption__en", names);
        }

        [Fact]
        public void ValidationAndWritingFollowTheFieldRulesAndAccessLevels()
        {
            Assert.Throws<FormatException>(() => new Item { title = "Box1" }.Validate());
            new Item { title = "" }.Validate();

            var item = new Item { title = "box" };
            Assert.Throws<WriteFailException>(() => item.DataOut(null, new ParamSpecifier[0]));
            item.Id = 5;
            using (new PersistentInformation.PushLevel(item, AccessLevel.Public))
                Assert.Throws<WriteFailException>(() => item.DataOut(null, new ParamSpecifier[0]));
            Assert.Equal(AccessLevel.Private, item.AccessLevel);
            Assert.Throws<ApplicationException>(() => item.Id = 6);
        }
    }
}
