using Xunit;

namespace Data_Filter_2.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartingWithADataFileLoadsItAsOneLayer()
        {
            var path = Ui.Temp("start.txt", "1;2;3;4;5;6");
            using (var ui = new Ui(path))
            {
                Assert.Equal(new double[] { 1, 2, 3, 4, 5, 6 }, ui.Data);
                Assert.Single(ui.Project.layers);
            }
        }
    }
}
