/*
 * Checks four Core.Common string helpers: the station name taken from an .sdf path, padding with
 * zeros to ten digits, and parsing a float from a number and from blank text.
 */
using Core.Common;
using Xunit;

namespace Tests
{
    public class CoreCommonTests
    {
        [Fact]
        public void StationNameComesFromTheSdfPath()
        {
            Assert.Equal("Station1", @"C:\App\Database\Station1.sdf".GetString());
            Assert.Equal("0000001234", "1234".AddLeadingZero());
            Assert.Equal(1.5f, StringManipulator.StringToFloat("1.5"));
            Assert.Equal(0f, StringManipulator.StringToFloat(" "));
        }
    }
}
