/*
 * A tap event args object, seen through its MouseTouchEventArgs base type, still reports the Tap
 * type.
 */
using VELDEVAN.Controls;
using Xunit;

namespace PS.Controls.Tests
{
    public class MouseTouchEventArgsTests
    {
        [Fact]
        public void ATapReadThroughTheBaseArgsIsATap()
        {
            MouseTouchEventArgs args = new MouseTouchTapEventArgs();

            Assert.Equal(MouseTouchEventArgs.MouseTouchType.Tap, args.Type);
        }
    }
}
