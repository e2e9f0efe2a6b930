/*
 * Holds a shape as a tree of path and group elements under one root. IterateElements walks that
 * tree depth-first with an explicit stack and reports paths and group entry and exit to optional
 * callbacks. ConvertToString relies on that walk, flattening every path's segments in visit order
 * and joining their text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DevExpress.Internal;
using System.Windows;

namespace DevExpress.Diagram.Core {
    public class ShapeGeometry {
        /// <summary>
        /// One path at the origin with no segments.
        /// </summary>
        internal static readonly ShapeGeometry Empty = Create(new Point(), new ShapeSegment[0]);

        public static ShapeGeometry Create(Point start, params ShapeSegment[] segments) {
            return new ShapeGeometry(PathElement.Create(start, segments));
        }

        public readonly ShapeElement Root;

        public ShapeGeometry(ShapeElement root) {
            Root = root;
        }

        public override string ToString() {
            return ConvertToString("G");
        }

        public void IterateElements(
            Action<PathElement> path = null,
            Action<GroupElement> groupEnter = null, Action<GroupElement> groupLeave = null
        ) {
            var elements = new Stack<ShapeElement>();
            // Each group is pushed twice: the first pop enters it and puts it back beneath its
            // children, and the second pop, after all the children, leaves it. This set tells the
            // two pops apart.
            var entered = new HashSet<GroupElement>();
            Root.Do(elements.Push);
            while(elements.Count > 0) {
                var elem = elements.Pop();
                // Elements that are neither paths nor groups are skipped.
                if(elem is PathElement) path.Do(x => x((PathElement)elem));
                else if(elem is GroupElement) {
                    var groupElem = (GroupElement)elem;
                    if(!entered.Contains(groupElem)) {
                        groupEnter.Do(x => x(groupElem));
                        elements.Push(groupElem);
                        // The children are pushed in reverse so they pop in their original order;
                        // for items A and B, B is pushed first and A is visited first.
                        groupElem.Items.Reverse().ForEach(elements.Push);
                        entered.Add(groupElem);
                    }
                    else groupLeave.Do(x => x(groupElem));
                }
            }
        }

        internal string ConvertToString(string format) {
            var sb = new StringBuilder();
            foreach(var segment in GetSegments()) {
                // A space goes only between segments, so a geometry with no segments gives an
                // empty string.
                if(sb.Length > 0) sb.Append(' ');
                sb.Append(segment.ConvertToString(format));
            }
            return sb.ToString();
        }

        ShapeSegmentCollection GetSegments() {
            var segments = new List<ShapeSegment>();
            // Segments are taken as stored on each path; group and path matrices are not applied
            // here.
            IterateElements(path => segments.AddRange(path.GetSegments()));
            return segments.ToArray();
        }
    }
}
