/*
 * Checks four library helpers with fixed inputs: version names of the form V<main>.<sub>.<date>
 * are parsed, printed and ordered, a malformed name resets the version, a short licence key is
 * refused with its error code, and SQLite column type names are mapped to C# type names.
 */
using alvonor;
using garbevik;
using Xunit;

namespace app.Tests
{
    public class LibraryTests
    {
        [Fact]
        public void SoftVersion_ParsesAndComparesVersionNames()
        {
            // The date part is the third field and is kept as text, so it prints back unchanged.
            var older = new SoftVersion("V1.2.20150916");
            Assert.Equal(1, older.MainVer);
            Assert.Equal(2, older.SubVer);
            Assert.Equal("V1.2.20150916", older.ToVersionStr());
            // Main and sub are equal here, so the dates decide: 20150916 before 20150917 gives -1.
            Assert.Equal(-1, SoftVersion.Compare(older, new SoftVersion("V1.2.20150917")));
            // The main number outranks the date: 2 beats 1 even though 20991231 is later than
            // 20200101.
            Assert.Equal(1, SoftVersion.Compare(new SoftVersion("V2.0.20200101"), new SoftVersion("V1.9.20991231")));
            Assert.Equal(0, SoftVersion.Compare(older, new SoftVersion("V1.2.20150916")));
        }

        [Fact]
        public void SoftVersion_RefusesNamesNotOfTheFormVMainSubDate()
        {
            var version = new SoftVersion("V3.4.20200101");
            // A failed parse is not a no-op: it clears the V3.4 values, so the version then prints
            // as V0.0. with an empty date.
            Assert.False(version.ParseVersion("X1.2.3"));
            Assert.Equal("V0.0.", version.ToVersionStr());
            Assert.False(SoftVersion.IsStdVersionStr("V1.2"));
            Assert.False(SoftVersion.IsStdVersionStr(null));
        }

        [Fact]
        public void LicenceFormat_RefusesAKeyOfTheWrongLength()
        {
            Assert.False(ShieldHelper.CheckLicFormat(1, "short", out string error));
            Assert.Contains("Error: 002", error);
        }

        [Fact]
        public void SQLiteTypeHelper_MapsColumnTypesToCSharp()
        {
            Assert.Equal("long", SQLiteTypeHelper.ChangeToCSharpType("INT"));
            Assert.Equal("decimal", SQLiteTypeHelper.ChangeToCSharpType("decimal"));
            // The mapping is pinned exactly as the helper returns it: "INT" maps to long while
            // lower-case "integer" maps to string.
            Assert.Equal("string", SQLiteTypeHelper.ChangeToCSharpType("integer"));
        }
    }
}
