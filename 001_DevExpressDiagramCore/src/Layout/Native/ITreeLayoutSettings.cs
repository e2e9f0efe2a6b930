/*
 * Tree layout settings that also lay out a tree, sizing each node through getSize.
 */
using System;
using System.Windows;

namespace DevExpress.Diagram.Core.Layout.Native {
	public interface ITreeLayoutSettings {
		Direction Direction { get; }
		double DepthSpacing { get; }
		LayoutInfo<T> LayoutTree<T>(Tree<T> tree, Func<T, Size> getSize);
	}
}
