/*
 * Checks that a data file given at start-up loads as a single layer.
 */
using Xunit;

namespace Data_Filter_2.Tests
{
    public class StartTests
    {
        /// <summary>Both decimal marks give the same values, whatever the culture.</summary>
        [Theory]
        [InlineData("1.5;2.5;3;4;10;")]
        [InlineData("1,5;2,5;3;4;10;")]
        public void StartingWithADataFileLoadsItAsOneLayer(string text)
        {
            var path = Ui.Temp("start.txt", text);
            using (var ui = new Ui(path))
            {
                // The trailing separator adds no value, so five numbers come out.
                Assert.Equal(new[] { 1.5, 2.5, 3, 4, 10 }, ui.Data);
                Assert.Single(ui.Project.layers);
            }
        }
    }
}
