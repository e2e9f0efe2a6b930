/*
 * Immutable holders for spanning-tree results. A Tree is given by a root and a child function, so
 * its nodes are found only by walking it. TreeAndItems pairs a tree with the nodes of its
 * component that the tree did not reach. A Forest holds several of these.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Diagram.Core.Native;
using DevExpress.Internal;
namespace DevExpress.Diagram.Core.Layout.Native {
    public struct Tree<T> {
        public readonly T Root;
        public readonly Func<T, IEnumerable<T>> GetChildren;
        public Tree(T root, Func<T, IEnumerable<T>> getChildren) {
            this.Root = root; this.GetChildren = getChildren;
        }
    }
    public struct TreeAndItems<T> {
        public readonly Tree<T> Tree;
        public readonly T[] Items;
        public TreeAndItems(Tree<T> tree, T[] items) {
            this.Tree = tree; this.Items = items;
        }
    }
    public struct Forest<T> {
        public readonly TreeAndItems<T>[] Trees;
        public Forest(TreeAndItems<T>[] trees) {
            this.Trees = trees;
        }
        /// <summary>
        /// A debug assertion checks that no tree has leftover items, and the leftovers are then
        /// dropped to produce a SimpleForest.
        /// </summary>
        public SimpleForest<T> ValidateToForest() {
            foreach(var treeAndItems in Trees)
                DebugAssertHelper.MustBeFalse(treeAndItems.Items.Any());
            return new SimpleForest<T>(Trees.Select(x => x.Tree).ToArray());
        }
    }
    public struct SimpleForest<T> {
        public readonly Tree<T>[] Trees;
        public SimpleForest(Tree<T>[] trees) {
            this.Trees = trees;
        }
    }
}
