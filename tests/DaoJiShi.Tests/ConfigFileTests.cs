/*
 * Checks the ini-style settings store through its single shared instance: where its file lives,
 * and how strings, numbers, flags, key lists and section lists are written and read back. Calls
 * without a section use "sys". The last test checks the machine address reader.
 */
using System.IO;
using SharedLib;
using Xunit;

namespace DaoJiShi.Tests
{
    public class ConfigFileTests
    {
        readonly ConfigFile cf = ConfigFile.Instanse;
        readonly string file = Path.Combine(Ui.Folder, "config.ini");

        [Fact]
        public void SettingFileNameCreatesConfigIniInTheProgramFolder()
        {
            // Whatever path is assigned, the store settles on config.ini in the program folder and
            // creates that file.
            File.Delete(file);
            cf.fileName = "/elsewhere/other.ini";
            Assert.Equal(file, cf.fileName);
            Assert.True(File.Exists(file));
        }

        [Fact]
        public void StringsRoundTripAndAMissingKeyGivesTheDefault()
        {
            Ui.Config("; a comment", "Title = 旧标题");
            cf["Title"] = "新标题";
            cf.Set("Music", "a=b.mp3");
            cf.Set("stage", "Name", "演讲");

            // Lookups ignore case, and a value may itself contain '=', as "a=b.mp3" round-trips
            // unchanged.
            Assert.Equal("新标题", cf.Get("TITLE"));
            Assert.Equal("a=b.mp3", cf.Get("sys", "Music"));
            Assert.Equal("演讲", cf.Get("STAGE", "name"));
            Assert.Equal("", cf["Missing"]);
            // A missing key or section yields the default passed in, or an empty value when none
            // is given.
            Assert.Equal("无", cf.Get("stage", "Missing", "无"));
            Assert.Equal("", cf.Get("nosection", "Name"));
            // A write keeps every other line and replaces the key in place.
            Assert.Equal(new[] { "[sys]", "; a comment", "Title=新标题", "Music=a=b.mp3", "[stage]", "Name=演讲" },
                File.ReadAllLines(file));
        }

        [Fact]
        public void NumbersAndFlagsReadStoredValuesAndDefaults()
        {
            Ui.Config("Text=abc", "Lead=42s");
            cf.SetInt("Count", 7);
            cf.SetInt("n", "Count", -3);
            cf.SetBool("On", true);
            cf.SetBool("n", "Off", false);

            Assert.Equal(7, cf.GetInt("sys", "Count"));
            Assert.Equal(-3, cf.GetInt("n", "Count", 5));
            // "42s" reads as 42 while "abc" reads as 0, not the default 9; the default only covers
            // a missing key.
            Assert.Equal(42, cf.GetInt("sys", "Lead"));
            Assert.Equal(0, cf.GetInt("sys", "Text", 9));
            Assert.Equal(9, cf.GetInt("sys", "Missing", 9));
            Assert.True(cf.GetBool("sys", "On"));
            Assert.False(cf.GetBool("n", "Off", true));
            Assert.True(cf.GetBool("n", "Missing", true));
            Assert.False(cf.GetBool("n", "Missing"));
        }

        [Fact]
        public void ListsGiveTheKeysOfASectionAndTheSectionNames()
        {
            Ui.Config("A=1", "", "B = 2");
            cf.Set("other", "C", "3");
            cf.Set("sys", "D", "4");

            // Keys come back in file order with blank lines skipped and spaces trimmed, and a key
            // added later is listed after the existing ones.
            Assert.Equal(new[] { "A", "B", "D" }, cf.GetItems("sys"));
            Assert.Equal(new[] { "C" }, cf.GetItems("OTHER"));
            Assert.Empty(cf.GetItems("none"));
            Assert.Equal(new[] { "sys", "other" }, cf.GetSections());
        }

        [Fact]
        public void TheMacAddressOfThisMachineIsRead()
        {
            Assert.Matches("^[0-9A-F]{12}$", new Computer().MacAddress);
        }
    }
}
