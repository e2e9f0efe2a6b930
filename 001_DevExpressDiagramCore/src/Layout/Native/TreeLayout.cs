/*
 * Computes node positions and an overall size for trees and forests using one of three strategies.
 * The non-compact layout gives every subtree its own breadth slot. The compact layout packs layers
 * against each other. The tip-over layout indents each child under its parent. LayoutGraph splits
 * a graph into trees, lays each one out through the tree settings, and passes all per-tree results
 * on together. The compact layout shares a position dictionary and a pending-shift dictionary
 * across its helpers: both are filled from the deepest layer up, and a final top-down pass then
 * pushes the shifts to descendants, so these passes must run in that order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

using DevExpress.Diagram.Core.Native;
using DevExpress.Internal;

namespace DevExpress.Diagram.Core.Layout.Native {
    public static class TreeLayout {
        /// <summary>
        /// A default tree value or one without a root counts as no tree, so the public entry points
        /// return an empty layout instead of walking it.
        /// </summary>
        static bool CheckNotATree<T>(Tree<T> tree) {
            if(object.Equals(tree, default(Tree<T>)) || tree.Root == null) return true;
            return false;
        }

        /// <summary>
        /// Each tree of the split forest contributes its own layout, followed by one single-node
        /// layout for each leftover item. All of them are collected into an array before being
        /// combined.
        /// </summary>
        public static IEnumerable<PositionInfo<T>> LayoutGraph<T>(Graph<T> graph, Func<T, Size> getSize, GraphTreeLayoutSettings settings) {
            return GraphOperationsCore.LayoutGraphCore(graph.SplitToForest(settings.SplitMode).Trees
                .SelectMany(treeWithItems => {
                    return settings.TreeLayoutSettings.LayoutTree(treeWithItems.Tree, getSize).Yield()
                        .Concat(GetItemsNotInTreeLayoutInfos(treeWithItems.Items, getSize));
                })
                .ToArray(),
                settings,
                null
            );
        }

        /// <summary>
        /// Each item that ended up outside a tree becomes a one-node layout at (0,0) whose size
        /// comes from getSize.
        /// </summary>
        static IEnumerable<LayoutInfo<T>> GetItemsNotInTreeLayoutInfos<T>(IEnumerable<T> itemsNotInTree, Func<T, Size> getSize) {
            return itemsNotInTree.Select(itemNotInTree => new LayoutInfo<T>(new PositionInfo<T>(itemNotInTree, new Point()).Yield(), getSize(itemNotInTree)));
        }

        public static LayoutInfo<T> LayoutTree<T>(Tree<T> tree, Func<T, Size> getSize, TreeLayoutSettings settings) {
            if(CheckNotATree(tree)) return LayoutInfo<T>.Empty;
            // Both strategies use the size function only after it has passed through
            // CheckNotASize.
            getSize = GraphOperationsCore.CheckNotASize(getSize);
            if(!settings.IsCompact) return LayoutNonCompactTree(tree, getSize, settings);
            return LayoutCompactTree(tree, getSize, settings);
        }

        static LayoutInfo<T> LayoutNonCompactTree<T>(Tree<T> tree, Func<T, Size> getSize, TreeLayoutSettings settings) {
            // A node's total breadth is the larger of its children's combined breadth (stored in
            // the wrapper) and its own breadth, so a leaf, whose combined value is 0, occupies
            // exactly its own size.
            Func<TreeWrapper<T, double>, double> getTotalBreadth = x => Math.Max(x.Value, settings.BreadthOrientation.GetSize(getSize(x.Item)));
            Func<Size, double> getDepthSize = x => settings.DepthOrientation.GetSize(x);
            Func<Size, double> getBreadthSize = x => settings.BreadthOrientation.GetSize(x);
            Func<T, double> getItemDepthSize = x => getDepthSize(getSize(x));
            Func<T, double> getItemBreadthSize = x => getBreadthSize(getSize(x));

            // Pass 1. Calculate breadth for every tree node.
            // It's a bottom-up layout. Leaves are processed first.
            // A parent has breadth equals the sum of all children breadths (plus spacing) or eq to the parent size if the sum if smaller.
            double maxDepth = 0;
            // The accumulator passed down is the node's depth start. Each child starts at the
            // parent's depth plus the parent's depth size plus spacing, while siblings share the
            // same value. The stored Value is the children's total breadths joined by spacing:
            // children of 40 and 60 with spacing 10 give 40+10+60=110. maxDepth tracks the far
            // edge of the deepest node and becomes the layout's depth.
            var treeWithBreadth = tree.Root.TransformTree(0.0, tree.GetChildren, (children, item, depth) => {
                maxDepth = Math.Max(maxDepth, depth + getItemDepthSize(item));
                return children.Select(getTotalBreadth).InsertDelimiter(getBreadthSize(settings.Spacing)).Sum();
            }, x => x, (depth, item) => depth + getItemDepthSize(item) + getDepthSize(settings.Spacing),
            (depth, _) => depth);

            // Pass 2. Calculate X (breadth) positions.
            // It's a top-down layout. Root are processed first.
            // Every node is placed in the middle of its children breadths. If there're no children, the node just follows the last one.
            Func<double, double, double> getItemOffset =
                ((double itemValue, double itemSize) => settings.Alignment switch {
                    Alignment.Near => 0,
                    Alignment.Far => Math.Max(0, itemValue - itemSize),
                    _ => Math.Max(0, (itemValue - itemSize) / 2.0),
                });

            // The accumulator is a logical (breadth, depth) point whose depth starts at 0 or
            // maxDepth, depending on the logical direction. Each later sibling starts after the
            // previous sibling's total breadth plus spacing. Only the returned node positions are
            // converted through MakePoint.
            var treeWithPositions = treeWithBreadth.TransformTree(new Point(0.0, settings.LogicalDirection.ChooseDirectionStartValue(0, maxDepth)),
                x => x.Children,
                (children, item, position) => {
                    Size size = getSize(item.Item);
                    // Alignment decides where the node sits inside its slot. With a slot of 110
                    // and a node breadth of 50, Near gives 0, Far gives 60 and centering gives 30.
                    // A leaf has a slot of 0, so its offset clamps to 0.
                    double offset = getItemOffset(item.Value, getBreadthSize(size));
                    // ChooseDirectionStartValue picks either 0 or the node's own depth size, which
                    // is then directed and added to the depth coordinate.
                    double directionStart = settings.LogicalDirection.ChooseDirectionStartValue(0, getDepthSize(size));
                    var newPosition = MathHelper.OffsetPoint(position, new Point(offset, settings.LogicalDirection.GetDirectedValue(directionStart)));
                    return settings.BreadthOrientation.MakePoint(newPosition.X, newPosition.Y);
                },
                x => x.Item,
                (position, item) => {
                    // When the parent is wider than all its children together, the children start
                    // shifted by half the difference. A parent of 80 over children totalling 50
                    // starts them at 15; otherwise there is no shift.
                    double breadthOffset = Math.Max(0, (-item.Value + getItemBreadthSize(item.Item)) / 2);
                    // Children move one node depth plus spacing further along the logical
                    // direction.
                    double newDepth = getItemDepthSize(item.Item) + getDepthSize(settings.Spacing);
                    return MathHelper.OffsetPoint(position, new Point(breadthOffset, settings.LogicalDirection.GetDirectedValue(newDepth)));
                },
                (position, item) => MathHelper.OffsetPoint(position, new Point(getTotalBreadth(item) + getBreadthSize(settings.Spacing), 0))
            );

            // The overall size uses maxDepth and the root's total breadth. That breadth already
            // covers the widest layer, because each slot is built from the slots of its subtree.
            return new LayoutInfo<T>(treeWithPositions.Yield().Flatten(x => x.Children).Select(x => new PositionInfo<T>(x.Item, x.Value)),
                settings.DepthOrientation.MakeSize(maxDepth, Math.Max(treeWithBreadth.Value, getItemBreadthSize(treeWithBreadth.Item)))
                );
        }

        static LayoutInfo<T> LayoutCompactTree<T>(Tree<T> tree, Func<T, Size> getSize, TreeLayoutSettings settings) {
            Func<T, double> getBreadthSize = x => settings.BreadthOrientation.GetSize(getSize(x));
            Func<double, double, Point> makePoint = (primary, secondary) => settings.BreadthOrientation.MakePoint(primary, secondary);
            Func<Point, double> getNodePrimaryPosition = point => settings.BreadthOrientation.GetPoint(point);

            //Pass 1. Calculate Depth and Breadth for every tree node
            //It's a top-bottom layout. The root is processed first
            //Place every node in the middle of its children breadths. If there's no child, node follow the last node.

            // group by layers
            SortedDictionary<int, IEnumerable<T>> layers = GetLayers(tree);

            double breadthSpacing = settings.BreadthOrientation.GetSize(settings.Spacing);
            double depthSpacing = settings.DepthOrientation.GetSize(settings.Spacing);

            //Pass 1.1 Calculate Depth for every tree layer
            var depthInfo = GetTotalAndLayersDepth(layers,
                node => settings.DepthOrientation.GetSize(getSize(node)), depthSpacing);
            double totalDepth = depthInfo.Item1;
            Dictionary<int, double> layersDepth = depthInfo.Item2;

            // Pass 1.2 Calculate Breadth

            double mainPosition = settings.LogicalDirection.ChooseDirectionStartValue(totalDepth, 0);
            // positions holds each node's point in output coordinates. moveDelta holds how far a
            // node's descendants still have to shift; MoveNodesAndGetTotalBreadth applies these
            // shifts at the end.
            var positions = new Dictionary<T, Point>();
            var moveDelta = new Dictionary<T, double>();

            // Layers are visited from the deepest to the root, so every node's children already
            // have positions when the node is placed over them. When ChooseDirectionStartValue
            // picks its first argument, the depth position starts at totalDepth and drops by the
            // layer depth before placing and by the spacing after. Otherwise it starts at 0 and
            // rises by layer depth plus spacing after placing.
            foreach(int key in layers.Keys.Reverse()) {
                //place node in the middle of its children breadths
                //node should follow the even tree nodes from the previous layer
                //place tree nodes at the right position on the layers accordingly to its parents breadth.
                //If there's not enough space to put child node in the perfect position, 
                //we shift the tree part underneath this node to its place. 
                //The perfect position for the node:
                //the same as its parent // the middle of children breadths // after the last tree node on the layer
                //If there are not any parent nodes for the child node the latter
                //  is placed on minimal value or after the last tree node on the layer  

                mainPosition += settings.LogicalDirection.ChooseDirectionStartValue(-layersDepth[key], 0);
                // currentOffset is the first free breadth position on this layer.
                // lastMovedChildrenInfo remembers the children of the most recent node that had to
                // be shifted, together with that shift.
                double currentOffset = 0;
                Tuple<List<T>, double> lastMovedChildrenInfo = new Tuple<List<T>, double>(new List<T>(), 0);
                double lastBreadth = 0;

                foreach(var node in layers[key]) {
                    var children = tree.GetChildren(node).ToList();
                    double childrenPosition = GetNodePositionOnLayer(
                        getBreadthSize(node), currentOffset,
                        children, positions, settings, getSize);

                    // This is the shift needed so the node's descendants clear those of the last
                    // shifted neighbour. It is added to the ideal position and recorded as the
                    // subtree's pending move.
                    lastBreadth = GetMoveOverlay(lastMovedChildrenInfo, node, tree.GetChildren, positions, moveDelta, settings, getSize);
                    childrenPosition += lastBreadth;
                    moveDelta[node] = lastBreadth;

                    // If the node would still overlap the previous node on this layer, it is
                    // pushed to currentOffset and the gap is added to the pending move. For
                    // example, an ideal position of 40 with currentOffset 70 places the node at 70
                    // and adds 30, so its children later move by 30 as well.
                    if(childrenPosition < currentOffset) {
                        positions[node] = makePoint(currentOffset, mainPosition);
                        lastBreadth += currentOffset - childrenPosition;
                        moveDelta[node] = lastBreadth;
                    }
                    else {
                        positions[node] = makePoint(childrenPosition, mainPosition);
                    }

                    currentOffset = getNodePrimaryPosition(positions[node]) + getBreadthSize(node) + breadthSpacing;

                    // Only a shifted node replaces the remembered neighbour, so later nodes on the
                    // layer are checked against the last subtree that moved.
                    if(lastBreadth > 0) lastMovedChildrenInfo = new Tuple<List<T>, double>(children, lastBreadth);
                }

                mainPosition += settings.LogicalDirection.ChooseDirectionStartValue(-depthSpacing, layersDepth[key] + depthSpacing);
            }

            // Stored positions become final only after the pending moves have been propagated
            // downward.
            double totalBreadth = MoveNodesAndGetTotalBreadth(tree, positions, moveDelta, settings.BreadthOrientation, getSize);
            return new LayoutInfo<T>(
                   tree.Root.Yield().Flatten(tree.GetChildren).Select(node => new PositionInfo<T>(node, positions[node])),
                   settings.BreadthOrientation.MakeSize(totalBreadth, totalDepth));
        }

        /// <summary>
        /// Finds where a node would sit over its already placed children along the breadth axis; a
        /// leaf simply takes the current offset. "First" and "last" mean enumeration order, not
        /// position.
        /// </summary>
        static double GetNodePositionOnLayer<T>(double currentNodeSize, double offset, IEnumerable<T> children, Dictionary<T, Point> positions,
            TreeLayoutSettings settings, Func<T, Size> getSize) {
            if(!children.Any()) return offset;
            T firstChild = children.First();
            double firstChildPosition = settings.BreadthOrientation.GetPoint(positions[firstChild]);
            double firstChildHeight = settings.BreadthOrientation.GetSize(getSize(firstChild));

            // With one child or Near alignment, the node is centred on the first child. A child at
            // 10 with width 40 and a node of width 20 gives 20.
            if(children.Count() == 1 || settings.Alignment == Alignment.Near)
                return firstChildPosition + (firstChildHeight - currentNodeSize) / 2.0;

            T lastChild = children.Last();
            double lastChildPosition = settings.BreadthOrientation.GetPoint(positions[lastChild]);
            double lastChildHeight = settings.BreadthOrientation.GetSize(getSize(lastChild));
            // With Far alignment, the node's far edge lines up with the last child's far edge.
            if(settings.Alignment == Alignment.Far)
                return lastChildPosition + lastChildHeight - currentNodeSize;

            // Otherwise the node is centred over the span from the first child's start to the last
            // child's end. Children at 0 and 100, each 40 wide, give a span of 140; a node of 60
            // then sits at 40.
            double childrenHeight = lastChildPosition + lastChildHeight - firstChildPosition;
            return firstChildPosition + (childrenHeight - currentNodeSize) / 2.0;
        }

        /// <summary>
        /// Groups nodes breadth-first. Key 0 is the root, each following key holds the children of
        /// the previous layer, and grouping stops at the first empty layer. Each stored layer is a
        /// deferred LINQ query, so GetChildren runs again every time the layer is enumerated.
        /// </summary>
        static SortedDictionary<int, IEnumerable<T>> GetLayers<T>(Tree<T> tree) {
            var layers = new SortedDictionary<int, IEnumerable<T>>();
            int currentLayers = 0;
            var currentParents = tree.Root.Yield();
            Action getLayer = () => {
                layers.Add(currentLayers++, currentParents);
                currentParents = currentParents.SelectMany(parent => tree.GetChildren(parent));
            };

            while(currentParents.Any())
                getLayer();
            return layers;
        }


        /// <summary>
        /// A layer's depth is the largest node depth in it, and the total adds spacing between
        /// layers. Layers of 30, 40 and 20 with spacing 10 give 90+20=110. The running total is
        /// updated inside ToDictionary's value selector, which runs once per layer.
        /// </summary>
        static Tuple<double, Dictionary<int, double>> GetTotalAndLayersDepth<T>(IDictionary<int, IEnumerable<T>> layers, Func<T, double> getItemDepthSize, double layersSpacing) {
            double totalDepth = 0;
            var result = layers.ToDictionary(pair => pair.Key, pair => {
                double maxDepthSize = pair.Value.Max(node => getItemDepthSize(node));
                totalDepth += maxDepthSize;
                return maxDepthSize;
            });
            totalDepth += layersSpacing * (result.Keys.Count - 1);
            return new Tuple<double, Dictionary<int, double>>(totalDepth, result);
        }

        /// <summary>
        /// Walks both subtrees down level by level in lockstep, starting with the children. At each
        /// level it compares the end of the furthest-positioned descendant of the shifted
        /// neighbour, including the shifts accumulated so far, with the start of the current node's
        /// nearest descendant, and keeps the largest overlap. A neighbour child at 100, width 40,
        /// spacing 10 and shift 20 ends at 170; a current child at 150 then needs a shift of 20.
        /// The walk stops when either side runs out of levels.
        /// </summary>
        static double GetMoveOverlay<T>(Tuple<List<T>, double> lastMovedChildrenInfo, T currentNode,
            Func<T, IEnumerable<T>> getChildren, Dictionary<T, Point> positions, Dictionary<T, double> moveDelta, TreeLayoutSettings settings, Func<T, Size> getSize) {
            IEnumerable<T> lastMovedChildren = lastMovedChildrenInfo.Item1;
            var currentChildren = getChildren(currentNode);

            double moveValue = 0;
            double lastMovedChildrenMovedValue = lastMovedChildrenInfo.Item2;
            double moveDeltaShift = 0;
            while(lastMovedChildren.Any() && currentChildren.Any()) {
                T lastMovedChild = lastMovedChildren.MaxBy(x => settings.BreadthOrientation.GetPoint(positions[x]));
                T currentChild = currentChildren.MinBy(x => settings.BreadthOrientation.GetPoint(positions[x]));
                double lastMovedChildEnd = settings.BreadthOrientation.GetPoint(positions[lastMovedChild]) + settings.BreadthOrientation.GetSize(getSize(lastMovedChild)) + settings.BreadthOrientation.GetSize(settings.Spacing) + lastMovedChildrenMovedValue;
                moveValue = Math.Max(moveValue, (lastMovedChildEnd - (settings.BreadthOrientation.GetPoint(positions[currentChild]) + moveDeltaShift)).CoerceMinValue(0));

                // Descendants later inherit the pending moves of the nodes above them, so both
                // sides add the moveDelta of the nodes just compared before going one level
                // deeper.
                lastMovedChildrenMovedValue += moveDelta[lastMovedChild];
                moveDeltaShift += moveDelta[currentChild];
                lastMovedChildren = lastMovedChildren.SelectMany(getChildren);
                currentChildren = currentChildren.SelectMany(getChildren);
            }

            return moveValue;
        }

        static double CoerceMinValue(this double value, double coerceValue) {
            return value > coerceValue ? value : coerceValue;
        }

        /// <summary>
        /// Top-down pass. Each child is moved by its parent's pending move, and that move is added
        /// to the child's own, so deltas accumulate along the path from the root. The layer pass
        /// writes a moveDelta entry for every node, which this lookup requires.
        /// </summary>
        static double MoveNodesAndGetTotalBreadth<T>(Tree<T> tree, Dictionary<T, Point> positions, Dictionary<T, double> moveDelta, OrientationKind breadthOrientation, Func<T, Size> size) {
            //get total offset and move dependencies
            double totalBreadth = 0;
            var lastParents = tree.Root.Yield();
            var lastParent = tree.Root;
            while(lastParents.Any()) {
                lastParents.ForEach(parent => {
                    var children = tree.GetChildren(parent);
                    lastParent = parent;
                    children.ForEach(child => {
                        positions[child] = breadthOrientation.OffsetPoint(positions[child], moveDelta[parent]);
                        moveDelta[child] += moveDelta[parent];
                    });
                });
                // The layer's breadth end is taken from the last parent enumerated on it. That
                // parent's position was finalised while the layer above was processed. The largest
                // of these ends is the total breadth.
                totalBreadth = Math.Max(totalBreadth, breadthOrientation.GetPoint(positions[lastParent]) + breadthOrientation.GetSize(size(lastParent)));
                lastParents = lastParents.SelectMany(parent => tree.GetChildren(parent));
            }
            return totalBreadth;
        }

        /// <summary>
        /// Places nodes depth-first from the root. For RightToLeft, every X is then shifted by the
        /// total width.
        /// </summary>
        public static LayoutInfo<T> LayoutTipOverTree<T>(Tree<T> tree, Func<T, Size> getSize, TipOverTreeLayoutSettings settings) {
            if(CheckNotATree(tree)) return LayoutInfo<T>.Empty;
            getSize = GraphOperationsCore.CheckNotASize(getSize);
            var positions = new Dictionary<T, Point>();

            var totalSize = PlaceNode(tree.Root, tree.GetChildren, positions, new Size(), 0, settings, getSize);
            var result = new LayoutInfo<T>(
                settings.Direction == TipOverDirection.RightToLeft
                    ? tree.Root.Yield().Flatten(tree.GetChildren).Select(node => new PositionInfo<T>(node, positions[node].OffsetX(totalSize.Width)))
                    : tree.Root.Yield().Flatten(tree.GetChildren).Select(node => new PositionInfo<T>(node, positions[node])),
                totalSize
            );
            return result;
        }

        /// <summary>
        /// Size is a struct passed by value, so the grown height flows back only through the return
        /// value. That value is reassigned after each child, so each child starts below its
        /// previous sibling's whole subtree plus VerticalSpacing. A root of height 30, spacing 10
        /// and a child of height 20 put the child at 40 with a total height of 60. currentBreadth
        /// is also passed by value, so all siblings share the indentation their parent computed.
        /// </summary>
        static Size PlaceNode<T>(T currentNode, Func<T, IEnumerable<T>> getChildren, Dictionary<T, Point> positions, Size totalSize, double currentBreadth, TipOverTreeLayoutSettings settings, Func<T, Size> getSize) {
            Func<double, double> getDirectionOffset = value => settings.Direction.GetDirectionValue(value);
            Func<double, double, double> chooseDirectionOffset = (near, far) => settings.Direction.ChooseDirectionValue(near, far);

            // In the far direction the node's X is currentBreadth minus its width, so the node
            // ends at currentBreadth.
            positions[currentNode] = new Point(chooseDirectionOffset(currentBreadth, currentBreadth - getSize(currentNode).Width), totalSize.Height);
            totalSize.Height += getSize(currentNode).Height;
            totalSize.Width = GetTotalBreadth(totalSize.Width, currentBreadth, getSize(currentNode).Width, settings.Direction);
            // The indentation passed to the children is the parent's breadth plus Offset, plus
            // half the parent's width in HalfSizeOffset mode.
            currentBreadth += getDirectionOffset(settings.Offset);
            if(settings.OffsetMode == TipOverOffsetMode.HalfSizeOffset)
                currentBreadth += getDirectionOffset(getSize(currentNode).Width / 2.0);

            getChildren(currentNode).ForEach(child => totalSize = PlaceNode(child, getChildren, positions, InflateTotalSizeDepth(totalSize, settings.VerticalSpacing), currentBreadth, settings, getSize));

            return totalSize;
        }

        /// <summary>
        /// The node's end is its directed breadth plus its width, and the running maximum keeps the
        /// widest end seen.
        /// </summary>
        static double GetTotalBreadth(double totalOffset, double currentBreadth, double currentNodeBreadth, TipOverDirection direction) {
            double nodeDirectionBreadth = direction.GetDirectionValue(currentBreadth);
            double nodeEnd = nodeDirectionBreadth + currentNodeBreadth;
            return nodeEnd > totalOffset ? nodeEnd : totalOffset;
        }

        static Size InflateTotalSizeDepth(Size totalSize, double depthOffset) {
            return new Size(totalSize.Width, totalSize.Height + depthOffset);
        }
    }
}
