/*
 * After ApplyFilter, a FilteredCollection follows its source: replacing "a3" at index 1 with "a5"
 * shows "a5" in its place, while "b5" stays filtered out.
 */
using System.Collections.ObjectModel;
using VELDEVAN.Foundation.Collections;
using Xunit;

namespace PS.Foundation.Tests
{
    public class CollectionTests
    {
        [Fact]
        public void FilteredListFollowsAReplacedSourceItem()
        {
            var source = new ObservableCollection<string> { "a4", "a3", "b5" };
            var filtered = new FilteredCollection<string>(source);
            filtered.FilterAction = (item, keyword) => item.StartsWith("a");
            filtered.ApplyFilter();

            source[1] = "a5";

            Assert.Equal(new[] { "a4", "a5" }, filtered);
        }
    }
}
