/*
 * Tests StackWithLimit, the stable and replaceable Sort of ObservableCollectionWithSort, and two
 * ColorUtils conversions, CMYK to RGB and CIE L*a*b* to sRGB.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VELDEVAN.Framework;
using Xunit;

namespace PS.Framework.Tests
{
    public class CollectionsAndColorTests
    {
        [Fact]
        public void StackWithLimitDropsTheOldestBeyondItsLimit()
        {
            // With a limit of 2, pushing "c" drops "a", the oldest item.
            var stack = new StackWithLimit<string>(2);
            stack.Push("a");
            stack.Push("b");
            stack.Push("c");
            // ToArray lists the oldest item first, the reverse of Stack<T>.ToArray.
            Assert.Equal(new[] { "b", "c" }, stack.ToArray());
            Assert.Equal("c", stack.Peek());
            Assert.Equal("c", stack.Pop());
            Assert.Equal("b", stack.Pop());
            // Popping an empty stack gives null, not an exception.
            Assert.Null(stack.Pop());

            // Without a limit, all five pushes are kept.
            var unbounded = new StackWithLimit<string>();
            for (int i = 0; i < 5; i++)
                unbounded.Push(i.ToString());
            Assert.Equal(5, unbounded.Count);
        }

        private class Item : IComparable<Item>
        {
            public int Key;
            public string Name;
            /// <summary>
            /// Only Key is compared, so "a1" and "a2" tie and their order shows whether the sort is
            /// stable.
            /// </summary>
            public int CompareTo(Item other) { return Key.CompareTo(other.Key); }
        }

        [Fact]
        public void SortIsStableAndUsesTheGivenAlgorithmWhenThereIsOne()
        {
            var list = new ObservableCollectionWithSort<Item>();
            foreach (var pair in new[] { (3, "c"), (1, "a1"), (2, "b"), (1, "a2") })
                list.Add(new Item { Key = pair.Item1, Name = pair.Item2 });
            list.Sort();
            // "a1" stays ahead of "a2", as they were added.
            Assert.Equal(new[] { "a1", "a2", "b", "c" }, list.Select(x => x.Name).ToArray());

            var called = new List<int>();
            // The given algorithm is called once with the whole collection, here two items, in
            // place of the built-in sort; this one sorts nothing, so Key 2 stays first.
            var custom = new ObservableCollectionWithSort<Item>(c => called.Add(c.Count));
            custom.Add(new Item { Key = 2 });
            custom.Add(new Item { Key = 1 });
            custom.Sort();
            Assert.Equal(new[] { 2 }, called.ToArray());
            Assert.Equal(2, custom[0].Key);
        }

        [Fact]
        public void SortMovesItemsWhoseCompareToGivesAnyPositiveNumber()
        {
            // byte.CompareTo gives the difference of the two values, not just 1.
            var list = new ObservableCollectionWithSort<byte>();
            foreach (byte b in new byte[] { 30, 10, 20 })
                list.Add(b);
            list.Sort();
            Assert.Equal(new byte[] { 10, 20, 30 }, list.ToArray());
        }

        [Fact]
        public void CmykToRgbSubtractsInkFromWhite()
        {
            int r, g, b;
            // With C 50 and K 20 the expected red is 255 × (1 − 0.5) × (1 − 0.2) = 102, and green
            // and blue are 255 × 1 × 0.8 = 204.
            ColorUtils.CMYKtoRGB(50, 0, 0, 20, out r, out g, out b);
            Assert.Equal((102, 204, 204), (r, g, b));
            // Full ink on all four channels gives black.
            ColorUtils.CMYKtoRGB(100, 100, 100, 100, out r, out g, out b);
            Assert.Equal((0, 0, 0), (r, g, b));
        }

        [Fact]
        public void LabToSrgbMapsTheGreyAxis()
        {
            double r, g, b;
            ColorUtils.LabtoRGBForSRGB(100, 0, 0, out r, out g, out b);
            // L* 100 with no a* or b* is white, about 255 in each channel.
            Assert.InRange(r, 254, 256);
            Assert.InRange(g, 254, 256);
            Assert.InRange(b, 254, 256);
            ColorUtils.LabtoRGBForSRGB(0, 0, 0, out r, out g, out b);
            // L* 0 is exact black.
            Assert.Equal((0d, 0d, 0d), (r, g, b));
            ColorUtils.LabtoRGBForSRGB(50, 60, 0, out r, out g, out b);
            // A positive a* leans toward red, so red exceeds green and blue.
            Assert.True(r > g && r > b);
        }

        [Fact]
        public void LabToSrgbPutsMidGreyOnTheSrgbCurve()
        {
            double r, g, b;
            // L* 50 is 18.4 % luminance, which the sRGB curve encodes as about 119 of 255.
            ColorUtils.LabtoRGBForSRGB(50, 0, 0, out r, out g, out b);
            Assert.InRange(r, 116, 122);
            Assert.InRange(g, 116, 122);
            Assert.InRange(b, 116, 122);
        }
    }
}
