/*
 * Walks the WPF visual tree in both directions for callers that need an element of a given type.
 * FindParent climbs from an element's visual parent upward and returns the first ancestor of type
 * T, never the element itself. HitTest and HitTestAll find visuals under a point and hand them to
 * FindParent. HitTestAll gathers every hit into a static list that all calls share; the
 * MyHitTestResult callback fills it and each call clears it first. GetVisualDescendants and
 * FindChild go downward, depth-first.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace VELDEVAN.Portability.Helper
{
    public static class VisualTreeHelper
    {
        /// <summary>
        /// 親FrameworkElementのうち、指定した型Tであるものを
        /// 子のFrameworkElementから探して返すメソッド
        /// </summary>
        /// <typeparam name="T">返却を期待する型</typeparam>
        /// <param name="from">対象FrameworkElement要素</param>
        /// <returns>親の要素</returns>
        public static T FindParent<T>(this DependencyObject from) where T : class
        {
            T searchResult = null;

            //親のVisualTreeHelperのコントロールの取得
            var parent = GetParent(from);
            // Returns null once the root is passed, because GetParent yields null there and
            // neither branch runs.
            if (parent is T)
            { //型Tだったらreturn                
                searchResult = parent as T;
            }
            else if (parent != null)
            { // 型Tでなかったら、さらに親を探す
                // The recursion goes one level deeper for each ancestor climbed.
                searchResult = FindParent<T>(parent);
            }

            // 見つかった親の要素を返す。
            return searchResult;
        }

        /// <summary>
        /// マウス位置でヒットした要素の親のうち、指定した型Tであるものを返すメソッド
        /// </summary>
        /// <typeparam name="T">返却を期待する型</typeparam>
        /// <param name="e">マウスイベント引数</param>
        /// <param name="reference">ヒットテストの対象要素</param>
        /// <returns>親の要素</returns>
        public static T HitTest<T>(this MouseEventArgs e, Visual reference) where T : class
        {
            // The pointer position is taken relative to reference, so it is in the same
            // coordinates the hit test uses.
            return HitTest<T>(e.GetPosition(reference as IInputElement), reference);
        }

        /// <summary>
        /// 指定位置でヒットした要素の親のうち、指定した型Tであるものを返すメソッド
        /// </summary>
        /// <typeparam name="T">返却を期待する型</typeparam>
        /// <param name="pt">ヒットテストの位置</param>
        /// <param name="reference">ヒットテストの対象要素</param>
        /// <returns>親の要素</returns>
        public static T HitTest<T>(Point pt, Visual reference) where T : class
        {
            // Returns only the topmost visual under the point, or null when nothing is hit.
            var obj = System.Windows.Media.VisualTreeHelper.HitTest(reference, pt);
            if (obj != null)
            {
                var sender = obj.VisualHit;
                // FindParent starts above VisualHit, so a hit visual that is itself a T is not
                // returned.
                return FindParent<T>(sender);
            }
            return null;
        }

        /// <summary>
        /// Filled only during HitTestAll, it keeps the last call's results until the next call
        /// clears it.
        /// </summary>
        private static List<HitTestResult> hitResultsList = new List<HitTestResult>();

        /// <summary>
        /// マウス位置でヒットした全要素の親のうち、指定した型Tである最初のものを返すメソッド
        /// </summary>
        /// <typeparam name="T">返却を期待する型</typeparam>
        /// <param name="e">マウスイベント引数</param>
        /// <param name="reference">ヒットテストの対象要素</param>
        /// <returns>親の要素</returns>
        public static T HitTestAll<T>(MouseEventArgs e, Visual reference) where T : class
        {
            return HitTestAll<T>(e.GetPosition(reference as IInputElement), reference);
        }

        /// <summary>
        /// 指定位置でヒットした全要素の親のうち、指定した型Tである最初のものを返すメソッド
        /// </summary>
        /// <typeparam name="T">返却を期待する型</typeparam>
        /// <param name="pt">ヒットテストの位置</param>
        /// <param name="reference">ヒットテストの対象要素</param>
        /// <returns>親の要素</returns>
        public static T HitTestAll<T>(Point pt, Visual reference) where T : class
        {
            hitResultsList.Clear();
            // The callback receives hits from the topmost visual downward, so the loop below
            // checks the front-most visual first.
            System.Windows.Media.VisualTreeHelper.HitTest(reference, null,
                new HitTestResultCallback(MyHitTestResult),
                new PointHitTestParameters(pt));

            foreach (var obj in hitResultsList)
            {
                var sender = obj.VisualHit;
                var ret = FindParent<T>(sender);
                if (ret != null)
                {
                    return ret;
                }
            }
            return null;
        }

        static HitTestResultBehavior MyHitTestResult(HitTestResult result)
        {
            hitResultsList.Add(result);
            // Continue lets the test go on past the first hit, so every visual under the point is
            // collected.
            return HitTestResultBehavior.Continue;
        }

        /// <summary>
        /// 指定したオブジェクト内にあるオブジェクト(ContentControl)を特定して返すメソッド
        /// </summary>
        public static IEnumerable<UIElement> FindElementsInHostCoordinates(Point intersectingPoint, UIElement subtree)
        {
            var result = System.Windows.Media.VisualTreeHelper.HitTest(subtree, intersectingPoint);
            List<ContentControl> foundElements = new List<ContentControl>();
            if (result != null)
            {
                // Because the walk starts at the hit visual's parent, the hit visual itself is
                // never added, even if it is a ContentControl.
                DependencyObject obj = System.Windows.Media.VisualTreeHelper.GetParent(result.VisualHit);
                while (true)
                {
                    // Ancestors are added nearest first. At the root obj becomes null, the cast
                    // gives null, nothing is added and the next check ends the loop. With no hit
                    // the list is empty, not null.
                    if ((obj as ContentControl) != null)
                    {
                        foundElements.Add(obj as ContentControl);
                    }
                    if (obj == null)
                    {
                        break;
                    }
                    obj = System.Windows.Media.VisualTreeHelper.GetParent(obj);
                }
            }
            return foundElements;
        }

        public static DependencyObject GetParent(DependencyObject reference)
        {
            return System.Windows.Media.VisualTreeHelper.GetParent(reference);
        }

        /// <summary>
        /// 引数のオブジェクトから保持する子のコントロールコレクションを得るメソッド
        /// </summary>
        /// <param name="element"></param>
        /// <returns></returns>
        public static IEnumerable<DependencyObject> GetVisualDescendants(this DependencyObject element)
        {
            // Collects in pre-order: for A with children B and C, where B has child D, the result
            // is B, D, C, and the element itself is not included.
            var children = new List<DependencyObject>();

            int count = System.Windows.Media.VisualTreeHelper.GetChildrenCount(element);
            for (int i = 0; i < count; i++)
            {
                var child = System.Windows.Media.VisualTreeHelper.GetChild(element, i);
                children.Add(child);

                var part = GetVisualDescendants(child);
                children = System.Linq.Enumerable.ToList(children.Concat(part));
            }

            return children;
        }

        /// <summary>
        /// 引数のオブジェクトの子孫から指定した型Tである最初のコントロールを得るメソッド
        /// </summary>
        /// <param name="element"></param>
        /// <returns></returns>
        public static T FindChild<T>(this DependencyObject element) where T : DependencyObject
        {
            // A null element gives null rather than an exception.
            if (element == null)
            {
                return null;
            }

            int count = System.Windows.Media.VisualTreeHelper.GetChildrenCount(element);
            for (int i = 0; i < count; i++)
            {
                var child = System.Windows.Media.VisualTreeHelper.GetChild(element, i);
                // Each child's whole subtree is searched before the next sibling, so a T nested
                // under the first child wins over a T that is the second child. The element itself
                // is never tested.
                if (child is T)
                {
                    return (T)child;
                }
                else
                {
                    child = FindChild<T>(child);
                    if (child != null)
                    {
                        return (T)child;
                    }
                }
            }

            return null;
        }
    }
}
