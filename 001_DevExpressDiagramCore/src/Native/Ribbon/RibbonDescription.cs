/*
 * Builds a fixed, declarative description of a diagram editor's ribbon: an application menu, a
 * quick-access toolbar, a status bar and six pages of groups and bar items. Each item is tagged
 * with an ItemName constant, and items that run something also carry a CommandName string and
 * sometimes a CommandParameter. The static constructor assembles every piece into static readonly
 * fields before any member is used, and CreateRibbon then wraps those same instances in a new
 * Ribbon object. Nothing here runs commands or draws controls; the tree is plain data, so changing
 * the ribbon means editing object initializers.
 */
namespace DevExpress.Diagram.Core.Native.Ribbon {
    using System.Collections.Generic;
    using DevExpress.Diagram.Core;
    using DevExpress.Diagram.Core.Layout;
    using DevExpress.Diagram.Core.Localization;
    using DevExpress.Diagram.Core.Native.Generation;
    /// <summary>
    /// Holds no mutable state of its own. Every field is readonly and is assigned exactly once, in
    /// the static constructor below. CreateRibbon is the only public member, so the fields can be
    /// reached only through the Ribbon it returns.
    /// </summary>
    public static class RibbonDescription {
        /// <summary>
        /// Application menu tree. It is assigned in the static constructor, and CreateRibbon passes
        /// this same instance to every Ribbon it builds.
        /// </summary>
        static readonly RibbonMenu Menu;
        /// <summary>
        /// Quick-access toolbar entries. CreateRibbon passes this same list object to every Ribbon
        /// rather than building a new list.
        /// </summary>
        static readonly List<BarItem> ToolBarItems;
        /// <summary>
        /// Status bar description. Like the other fields, it is built once and reused by every call
        /// to CreateRibbon.
        /// </summary>
        static readonly StatusBar StatusBar;
        /// <summary>
        /// The page fields are declared in a different order from the one used by CreateRibbon's
        /// Items list and from the order in which the static constructor builds them. Neither of
        /// those orders depends on this one.
        /// </summary>
        static readonly Page ViewPage;
        static readonly Page HomePage;
        static readonly Page InsertPage;
        static readonly Page ImageToolsPage;
        static readonly Page ContainerToolsPage;
        static readonly Page DesignPage;
        /// <summary>
        /// Builds a new Ribbon on each call, but the only new collection it creates is the Items
        /// list of pages. Menu, ToolbarItems, StatusBar and all six page objects are the static
        /// instances, handed unchanged to the Ribbon's setters. C# runs the static constructor
        /// before this method's first use, so none of these fields is null here unless that
        /// constructor threw, in which case the call fails with a TypeInitializationException.
        /// </summary>
        public static Ribbon CreateRibbon() {
            // The page order is fixed by this list alone: Home, Insert, Design, View, then the two
            // pages that carry a PageCategory. To reorder pages, edit this list; changing the
            // field declarations or the constructor sequence has no effect on it.
            return new Ribbon {
                Menu = Menu,
                ToolbarItems = ToolBarItems,
                StatusBar = StatusBar,
                Items = new List<RibbonItem> { HomePage, InsertPage, DesignPage, ViewPage, ImageToolsPage, ContainerToolsPage }
            };
        }
        /// <summary>
        /// Fills every static field. No field's initializer reads another field, so the blocks can
        /// be reordered freely. Each block is one nested object initializer, and collection order
        /// inside each Items list is kept as written. An exception thrown anywhere in here makes
        /// every later use of the class fail.
        /// </summary>
        static RibbonDescription() {
            // File commands come first, then a separator item with its own ItemName, then the
            // print and export entries. The two BarSplitButtonItem entries have no CommandName of
            // their own; they only group the child buttons that do. The Print split sets only a
            // GlyphName, and the Export split sets neither a GlyphName nor a CommandName.
            Menu = new RibbonMenu {
                Items = new List<BarItem> {
                    new BarButtonItem { CommandName = "NewFile", ItemName = DefaultBarItemNames.NewFile },
                    new BarButtonItem { CommandName = "OpenFile", ItemName = DefaultBarItemNames.OpenFile },
                    new BarButtonItem { CommandName = "SaveFile", ItemName = DefaultBarItemNames.SaveFile },
                    new BarButtonItem { CommandName = "SaveFileAs", ItemName = DefaultBarItemNames.SaveAsFile },
                    new BarItemSeparator { ItemName = DefaultBarItemNames.MenuSeparator },
                    new BarButtonItem { GlyphType = GlyphType.Large, CommandName = "ShowPrintPreview", ItemName = DefaultBarItemNames.ShowPrintPreview },
                    new BarSplitButtonItem {
                        GlyphName = "Print", GlyphType = GlyphType.Large, ItemName = DefaultBarItemNames.PrintMenu,
                        Items = new List<BarItem> {
                            new BarButtonItem { GlyphType = GlyphType.Large, CommandName = "Print", ItemName = DefaultBarItemNames.Print },
                            new BarButtonItem { GlyphType = GlyphType.Large, CommandName = "QuickPrint", ItemName = DefaultBarItemNames.QuickPrint }
                        }
                    },
                    new BarSplitButtonItem {
                        GlyphType = GlyphType.Large, ItemName = DefaultBarItemNames.ExportAs,
                        Items = new List<BarItem> {
                            new BarButtonItem { GlyphType = GlyphType.Large, CommandName = "ExportDiagram", CommandParameter = DiagramExportFormat.PNG, ItemName = DefaultBarItemNames.ExportDiagramPNG },
                            new BarButtonItem { ItemStyle = ItemStyle.Large, CommandName = "ExportDiagram", CommandParameter = DiagramExportFormat.JPEG, ItemName = DefaultBarItemNames.ExportDiagramJPEG },
                            new BarButtonItem { ItemStyle = ItemStyle.Large, CommandName = "ExportDiagram", CommandParameter = DiagramExportFormat.BMP, ItemName = DefaultBarItemNames.ExportDiagramBMP },
                            new BarButtonItem { ItemStyle = ItemStyle.Large, CommandName = "ExportDiagram", CommandParameter = DiagramExportFormat.GIF, ItemName = DefaultBarItemNames.ExportDiagramGIF }
                        }
                    }
                }
            };
            // Reuses the SaveFile command from the menu under a different ItemName (Save rather
            // than SaveFile), so the two entries stay separate items that trigger the same command
            // name. Undo and Redo set only a small glyph type.
            ToolBarItems = new List<BarItem> {
                new BarButtonItem { CommandName = "SaveFile", ItemName = DefaultBarItemNames.Save },
                new BarButtonItem { CommandName = "Undo", GlyphType = GlyphType.Small, ItemName = DefaultBarItemNames.Undo },
                new BarButtonItem { CommandName = "Redo", GlyphType = GlyphType.Small, ItemName = DefaultBarItemNames.Redo }
            };
            // Neither status bar item has a CommandName. The zoom editor declares typeof(int) as
            // its ContentType and sets Alignment.Far, while the shape-info entry is a static item.
            // Both set GlyphType.None.
            StatusBar = new StatusBar {
                ItemName = DefaultBarItemNames.StatusBar,
                Items = new List<BarItem> {
                    new BarStaticItem { GlyphType = GlyphType.None, ItemName = DefaultBarItemNames.StatusBarShapeInfo },
                    new BarEditItem {
                        GlyphType = GlyphType.None, Alignment = Alignment.Far, ItemName = DefaultBarItemNames.StatusBarZoomEditor,
                        ContentType = typeof(int)
                    }
                }
            };
            // The View page is built first, yet it appears fourth in CreateRibbon's list.
            ViewPage = new Page {
                Caption = DiagramControlStringId.RibbonPage_View, ItemName = DefaultBarItemNames.ViewRibbonPage,
                Items = new List<GroupItem> {
                    new PageGroup {
                        // The three Show check items and the two Panes check items set no
                        // CommandName, so nothing in this description ties them to a command. The
                        // Panes BarSubItem's children are declared inline, unlike the sub-items
                        // elsewhere in this file that take their children from ItemsSources.
                        Caption = DiagramControlStringId.RibbonPageGroup_Show, ItemName = DefaultBarItemNames.ShowGroup,
                        Items = new List<BarItem> {
                            new BarCheckItem { GlyphType = GlyphType.None, ItemStyle = ItemStyle.SmallWithText, ItemName = DefaultBarItemNames.ShowRulers },
                            new BarCheckItem { GlyphType = GlyphType.None, ItemStyle = ItemStyle.SmallWithText, ItemName = DefaultBarItemNames.ShowGrid },
                            new BarCheckItem { GlyphType = GlyphType.None, ItemStyle = ItemStyle.SmallWithText, ItemName = DefaultBarItemNames.ShowPageBreaks },
                            new BarSubItem { GlyphType = GlyphType.Large, ItemStyle = ItemStyle.Large, ItemName = DefaultBarItemNames.Panes,
                                Items = new List<BarItem> {
                                    new BarCheckItem { ItemName = DefaultBarItemNames.ShapesPanel, ItemStyle = ItemStyle.Large, GlyphType = GlyphType.Large },
                                    new BarCheckItem { ItemName = DefaultBarItemNames.PropertiesPanel, ItemStyle = ItemStyle.Large, GlyphType = GlyphType.Large }
                                }
                            }
                        }
                    },
                    new PageGroup {
                        Caption = DiagramControlStringId.RibbonPageGroup_Zoom, ItemName = DefaultBarItemNames.ZoomGroup,
                        Items = new List<BarItem> {
                            new BarButtonItem { CommandName = "FitToPage", ItemStyle = ItemStyle.SmallWithText, ItemName = DefaultBarItemNames.FitToWindow },
                            new BarButtonItem { CommandName = "FitToWidth", ItemStyle = ItemStyle.SmallWithText, ItemName = DefaultBarItemNames.FitToWidth }
                        }
                    }
                }
            };
            // The Home page contains the most groups: clipboard, font, paragraph, tools, shape
            // styles and arrange.
            HomePage = new Page {
                Caption = DiagramControlStringId.RibbonPage_Home, ItemName = DefaultBarItemNames.HomeRibbonPage,
                Items = new List<GroupItem> {
                    new PageGroup {
                        // Paste is the only large button in the clipboard group. Cut and Copy set
                        // SmallWithText with small glyphs.
                        Caption = DiagramControlStringId.RibbonPageGroup_Clipboard, ItemName = DefaultBarItemNames.ClipboardRibbonGroup,
                        Items = new List<BarItem> {
                            new BarButtonItem { CommandName = "Paste", ItemStyle = ItemStyle.Large, ItemName = DefaultBarItemNames.Paste },
                            new BarButtonItem { CommandName = "Cut", ItemStyle = ItemStyle.SmallWithText, GlyphType = GlyphType.Small, ItemName = DefaultBarItemNames.Cut },
                            new BarButtonItem { CommandName = "Copy", ItemStyle = ItemStyle.SmallWithText, GlyphType = GlyphType.Small, ItemName = DefaultBarItemNames.Copy }
                        }
                    },
                    new PageGroup {
                        Caption = DiagramControlStringId.RibbonPageGroup_Font, ItemName = DefaultBarItemNames.FontRibbonGroup,
                        Items = new List<BarItem> {
                            new BarEditItem {
                                // The two editors and the increase and decrease buttons share
                                // GroupId FontSizeAndFamilyButtonGroup. The font-style toggles,
                                // the separator and the foreground color split share
                                // FontTypeAndColorButtonGroup, so each group is defined by
                                // matching GroupId strings rather than by nesting. FontSize
                                // declares typeof(int?) rather than int, so its content type
                                // admits null, while FontFamily uses string.
                                GlyphType = GlyphType.None, ItemName = DefaultBarItemNames.FontFamily,
                                GroupId = DefaultBarItemNames.FontSizeAndFamilyButtonGroup, ContentType = typeof(string)
                            },
                            new BarEditItem {
                                GlyphType = GlyphType.None, ItemName = DefaultBarItemNames.FontSize,
                                GroupId = DefaultBarItemNames.FontSizeAndFamilyButtonGroup, ContentType = typeof(int?)
                            },
                            new BarButtonItem {
                                CommandName = "IncreaseFontSize", GlyphType = GlyphType.Small, ItemStyle = ItemStyle.SmallWithoutText,
                                GroupId = DefaultBarItemNames.FontSizeAndFamilyButtonGroup, ItemName = DefaultBarItemNames.FontSizeIncrease
                            },
                            new BarButtonItem {
                                CommandName = "DecreaseFontSize", GlyphType = GlyphType.Small, ItemStyle = ItemStyle.SmallWithoutText,
                                GroupId = DefaultBarItemNames.FontSizeAndFamilyButtonGroup, ItemName = DefaultBarItemNames.FontSizeDecrease
                            },
                            new BarCheckItem {
                                CommandName = "ToggleFontBold", GlyphType = GlyphType.Small, ItemStyle = ItemStyle.SmallWithoutText,
                                GroupId = DefaultBarItemNames.FontTypeAndColorButtonGroup, ItemName = DefaultBarItemNames.FontBold
                            },
                            new BarCheckItem {
                                CommandName = "ToggleFontItalic", GlyphType = GlyphType.Small, ItemStyle = ItemStyle.SmallWithoutText,
                                GroupId = DefaultBarItemNames.FontTypeAndColorButtonGroup, ItemName = DefaultBarItemNames.FontItalic
                            },
                            new BarCheckItem {
                                CommandName = "ToggleFontUnderline", GlyphType = GlyphType.Small, ItemStyle = ItemStyle.SmallWithoutText,
                                GroupId = DefaultBarItemNames.FontTypeAndColorButtonGroup, ItemName = DefaultBarItemNames.FontUnderline
                            },
                            new BarCheckItem {
                                CommandName = "ToggleFontStrikethrough", GlyphType = GlyphType.Small, ItemStyle = ItemStyle.SmallWithoutText,
                                GroupId = DefaultBarItemNames.FontTypeAndColorButtonGroup, ItemName = DefaultBarItemNames.FontStrikethrough
                            },
                            new BarItemSeparator { GlyphType = GlyphType.None, GroupId = DefaultBarItemNames.FontTypeAndColorButtonGroup, ItemName = DefaultBarItemNames.FontRibbonGroupSeparator },
                            new BarColorSplitButtonItem { ItemName = DefaultBarItemNames.ForegroundColor, GlyphType = GlyphType.Small, GroupId = DefaultBarItemNames.FontTypeAndColorButtonGroup, GlyphName = "FillForeground" }
                        }
                    },
                    new PageGroup {
                        Caption = DiagramControlStringId.RibbonPageGroup_Paragraph,
                        ItemName = DefaultBarItemNames.TextToolsGroup,
                        Items = new List<BarItem> {
                            new BarCheckItem {
                                // The three vertical items share the command SetVerticalAlignment
                                // and differ only in their VerticalAlignmentKind parameter. The
                                // four horizontal items share SetHorizontalAlignment and differ
                                // only in their TextAlignmentKind parameter. For example, the
                                // Center check item sends VerticalAlignmentKind.Center. Justify is
                                // the only item in this file that sets GenerationPlatform,
                                // restricting it to Platform.WPF. The group's Caption id refers to
                                // paragraphs while its ItemName is TextToolsGroup.
                                CommandName = "SetVerticalAlignment", CommandParameter = VerticalAlignmentKind.Top, GlyphType = GlyphType.Small,
                                ItemStyle = ItemStyle.SmallWithoutText, ItemName = DefaultBarItemNames.VerticalTextAlignmentTop,
                                GroupId = DefaultBarItemNames.VerticalTextAlignmentButtonGroup
                            },
                            new BarCheckItem {
                                CommandName = "SetVerticalAlignment", CommandParameter = VerticalAlignmentKind.Center, GlyphType = GlyphType.Small,
                                ItemStyle = ItemStyle.SmallWithoutText, GroupId = DefaultBarItemNames.VerticalTextAlignmentButtonGroup,
                                ItemName = DefaultBarItemNames.VerticalTextAlignmentCenter
                            },
                            new BarCheckItem {
                                CommandName = "SetVerticalAlignment", CommandParameter = VerticalAlignmentKind.Bottom, GlyphType = GlyphType.Small,
                                ItemStyle = ItemStyle.SmallWithoutText, GroupId = DefaultBarItemNames.VerticalTextAlignmentButtonGroup, 
                                ItemName = DefaultBarItemNames.VerticalTextAlignmentBottom
                            },
                            new BarCheckItem {
                                CommandName = "SetHorizontalAlignment", CommandParameter = TextAlignmentKind.Left, GlyphType = GlyphType.Small,
                                ItemStyle = ItemStyle.SmallWithoutText, GroupId = DefaultBarItemNames.HorizontalTextAlignmentButtonGroup,
                                ItemName = DefaultBarItemNames.HorizontalTextAlignmentLeft
                            },
                            new BarCheckItem {
                                CommandName = "SetHorizontalAlignment", CommandParameter = TextAlignmentKind.Center, GlyphType = GlyphType.Small,
                                ItemStyle = ItemStyle.SmallWithoutText, GroupId = DefaultBarItemNames.HorizontalTextAlignmentButtonGroup,
                                ItemName = DefaultBarItemNames.HorizontalTextAlignmentCenter
                            },
                            new BarCheckItem {
                                CommandName = "SetHorizontalAlignment", CommandParameter = TextAlignmentKind.Right, GlyphType = GlyphType.Small,
                                ItemStyle = ItemStyle.SmallWithoutText, GroupId = DefaultBarItemNames.HorizontalTextAlignmentButtonGroup,
                                ItemName = DefaultBarItemNames.HorizontalTextAlignmentRight
                            },
                            new BarCheckItem {
                                CommandName = "SetHorizontalAlignment", CommandParameter = TextAlignmentKind.Justify, GlyphType = GlyphType.Small,
                                ItemStyle = ItemStyle.SmallWithoutText, GroupId = DefaultBarItemNames.HorizontalTextAlignmentButtonGroup,
                                ItemName = DefaultBarItemNames.HorizontalTextAlignmentJustify, GenerationPlatform = Platform.WPF
                            },
                        }
                    },
                    new PageGroup {
                        Caption = DiagramControlStringId.RibbonPageGroup_Tools, ItemName = DefaultBarItemNames.ToolsGroup,
                        Items = new List<BarItem> {
                            new BarCheckItem {
                                // Unlike most items here, each tool item sets ThemeKeyName,
                                // CaptionId and GlyphName as string literals. The strings follow
                                // one pattern per tool: SelectTool_X for the glyph,
                                // SelectTool_XCommandItemStyle for the theme key and
                                // DiagramCommand_SelectTool_X for the caption id. A new tool entry
                                // must follow the same pattern for its strings to line up.
                                CommandName = "SelectPointerTool", GlyphType = GlyphType.Small, ItemStyle = ItemStyle.SmallWithText,
                                ItemName = DefaultBarItemNames.PointerTool, ThemeKeyName = "SelectTool_PointerToolCommandItemStyle",
                                CaptionId = "DiagramCommand_SelectTool_PointerTool", GlyphName = "SelectTool_PointerTool"
                            },
                            new BarCheckItem {
                                CommandName = "SelectConnectorTool", GlyphType = GlyphType.Small, ItemStyle = ItemStyle.SmallWithText,
                                ItemName = DefaultBarItemNames.ConnectorTool, ThemeKeyName = "SelectTool_ConnectorToolCommandItemStyle",
                                CaptionId = "DiagramCommand_SelectTool_ConnectorTool", GlyphName = "SelectTool_ConnectorTool"
                            },
                            new BarCheckDropDownItem {
                                ItemName = DefaultBarItemNames.ToolsContainer, GlyphType = GlyphType.None, ItemStyle = ItemStyle.SmallWithText,
                                Items = new List<BarItem> {
                                    new BarCheckItem {
                                        // The four shape tools sit inside one
                                        // BarCheckDropDownItem, which has no command or glyph of
                                        // its own and differs from its siblings only in holding
                                        // children. They use the same three-string pattern as the
                                        // pointer and connector tools.
                                        CommandName = "SelectRectangleTool", GlyphType = GlyphType.Small, ItemStyle = ItemStyle.SmallWithText,
                                        ItemName = DefaultBarItemNames.RectangleTool, ThemeKeyName = "SelectTool_RectangleToolCommandItemStyle",
                                        CaptionId = "DiagramCommand_SelectTool_RectangleTool", GlyphName = "SelectTool_RectangleTool"
                                    },
                                    new BarCheckItem {
                                        CommandName = "SelectEllipseTool", GlyphType = GlyphType.Small, ItemStyle = ItemStyle.SmallWithText,
                                        ItemName =DefaultBarItemNames.EllipseTool, ThemeKeyName = "SelectTool_EllipseToolCommandItemStyle",
                                        CaptionId = "DiagramCommand_SelectTool_EllipseTool", GlyphName = "SelectTool_EllipseTool"
                                    },
                                    new BarCheckItem {
                                        CommandName = "SelectRightTriangleTool", GlyphType = GlyphType.Small, ItemStyle = ItemStyle.SmallWithText,
                                        ItemName = DefaultBarItemNames.RightTriangleTool, ThemeKeyName = "SelectTool_RightTriangleToolCommandItemStyle",
                                        CaptionId = "DiagramCommand_SelectTool_RightTriangleTool", GlyphName = "SelectTool_RightTriangleTool"
                                    },
                                    new BarCheckItem {
                                        CommandName = "SelectHexagonTool", GlyphType = GlyphType.Small, ItemStyle = ItemStyle.SmallWithText,
                                        ItemName = DefaultBarItemNames.HexagonTool, ThemeKeyName = "SelectTool_HexagonToolCommandItemStyle",
                                        CaptionId = "DiagramCommand_SelectTool_HexagonTool", GlyphName = "SelectTool_HexagonTool"
                                    }
                                }
                            },
                            new BarCheckItem {
                                CommandName = "SelectPanTool", ItemName = DefaultBarItemNames.PanTool, GlyphName = "SelectTool_PanTool",
                                GlyphType = GlyphType.Small, ItemStyle = ItemStyle.SmallWithoutText, ThemeKeyName = "SelectTool_PanToolCommandItemStyle",
                                CaptionId = "DiagramCommand_SelectTool_PanTool"
                            }
                        }
                    },
                    new PageGroup {
                        Caption = DiagramControlStringId.RibbonPageGroup_ShapeStyles, ItemName = DefaultBarItemNames.ShapeStylesGroup,
                        Items = new List<BarItem> {
                            new RibbonGalleryBarItem {
                                // The style gallery declares DiagramItemStyleId as its
                                // ContentType. The two color splits that follow have no
                                // CommandName and are told apart by ItemName and by GlyphName
                                // (FillBackground or FillStroke).
                                GlyphType = GlyphType.None, ItemName = DefaultBarItemNames.ShapeStyles, ContentType = typeof(DiagramItemStyleId)
                            },
                            new BarColorSplitButtonItem {
                                ItemName = DefaultBarItemNames.BackgroundColor, GlyphType = GlyphType.Small, ItemStyle = ItemStyle.SmallWithText,
                                GlyphName = "FillBackground"
                            },
                            new BarColorSplitButtonItem {
                                ItemName = DefaultBarItemNames.StrokeColor, GlyphType = GlyphType.Small,ItemStyle = ItemStyle.SmallWithText,
                                GlyphName = "FillStroke"
                            }
                        }
                    },
                    new PageGroup {
                        Caption = DiagramControlStringId.RibbonPageGroup_Arrange, ItemName = DefaultBarItemNames.ArrangeGroup,
                        Items = new List<BarItem> {
                            new BarSplitButtonItem {
                                // The split button carries BringToFront itself, and its second
                                // child runs the same command; the first child runs BringForward.
                                // The SendToBack split repeats this shape with SendBackward and
                                // SendToBack, so the main part of each split and one of its
                                // children trigger the same command name.
                                CommandName = "BringToFront", GlyphType = GlyphType.Small, ItemStyle = ItemStyle.SmallWithText,
                                ItemName = DefaultBarItemNames.BringToFrontContainer,
                                Items = new List<BarItem> {
                                    new BarButtonItem { CommandName = "BringForward", GlyphType = GlyphType.Small, ItemName = DefaultBarItemNames.BringForward },
                                    new BarButtonItem { CommandName = "BringToFront", GlyphType = GlyphType.Small, ItemName = DefaultBarItemNames.BringToFront }
                                }
                            },
                            new BarSplitButtonItem {
                                CommandName = "SendToBack", GlyphType = GlyphType.Small, ItemStyle = ItemStyle.SmallWithText,
                                ItemName = DefaultBarItemNames.SendToBackContainer,
                                Items = new List<BarItem> {
                                    new BarButtonItem { CommandName = "SendBackward", GlyphType = GlyphType.Small, ItemName = DefaultBarItemNames.SendBackward },
                                    new BarButtonItem { CommandName = "SendToBack", GlyphType = GlyphType.Small, ItemName = DefaultBarItemNames.SendToBack }
                                }
                            }
                        }
                    }
                }
            };
            // The Insert page holds one group with two large items.
            InsertPage = new Page {
                Caption = DiagramControlStringId.RibbonPage_Insert, ItemName = DefaultBarItemNames.InsertRibbonPage,
                Items = new List<GroupItem> {
                    new PageGroup {
                        // The container split sets ContentType to ContainerShapeDescription and
                        // DropDownType to GalleryDropDown, and has no Items list. Unlike the other
                        // split buttons in this file, it sets a Caption id explicitly. The Picture
                        // button beside it runs InsertImage.
                        Caption = DiagramControlStringId.RibbonPageGroup_DiagramParts, ItemName = DefaultBarItemNames.DiagramPartsRibbonGroup,
                        Items = new List<BarItem> {
                            new BarSplitButtonItem {
                                // ContainerShapeDescription is also the ContentType of the
                                // ContainerStyles gallery on the container tools page, so both
                                // places are typed to the same kind of content.
                                ItemName = DefaultBarItemNames.InsertContainer, ContentType = typeof(ContainerShapeDescription),
                                Caption = DiagramControlStringId.InsertContainer, ItemStyle = ItemStyle.Large, GlyphName = "InsertContainer",
                                DropDownType = DropDownType.GalleryDropDown
                            },
                            new BarButtonItem { CommandName = "InsertImage", ItemStyle = ItemStyle.Large, ItemName = DefaultBarItemNames.Picture },
                        }
                    },
                }
            };
            // The page sets a PageCategory with its own Caption, ItemName, Color string and
            // PageCategoryType.Custom. Only this page and the container tools page set a
            // PageCategory, and CreateRibbon lists both last.
            ImageToolsPage = new Page {
                Caption = DiagramControlStringId.RibbonPage_FormatImage, ItemName = DefaultBarItemNames.ImageToolsRibbonPage,
                PageCategory = new PageCategory {
                    Caption = DiagramControlStringId.RibbonPageCategory_ImageTools, ItemName = DefaultBarItemNames.ImageToolsPageCategory, Color = "#FF49A349", Type = PageCategoryType.Custom
                },
                Items = new List<GroupItem> {
                    new PageGroup {
                        // This group repeats the Home page's arrange commands (BringForward,
                        // BringToFront, SendBackward, SendToBack) under ImageTools-prefixed
                        // ItemName constants. Here the split buttons carry a Caption id, a large
                        // GlyphType and a GlyphName, but no CommandName, whereas the Home splits
                        // do set one.
                        Caption = DiagramControlStringId.RibbonPageGroup_ImageTools_Arrange, ItemName = DefaultBarItemNames.ImageToolsArrangeGroup,
                        Items = new List<BarItem> {
                            new BarSplitButtonItem {
                                // Rotate is issued twice with different AngleParameters values,
                                // Right90 and Left90, and FlipImage twice with
                                // ImageFlipMode.Vertical and ImageFlipMode.Horizontal. This is the
                                // same pattern of one command name plus a parameter used
                                // throughout the file. The three stretch-mode check items share
                                // SetSelectedImagesStretchMode and differ only by StretchMode. The
                                // image-scale sub-item lists no children; instead it names
                                // ItemsSources.ImageScales and sets ItemsSourceItemType to
                                // BarCheckItem.
                                ItemName = DefaultBarItemNames.ImageToolsBringToFrontContainer, Caption = DiagramControlStringId.DiagramCommand_BringToFront,
                                GlyphType = GlyphType.Large, GlyphName = "BringToFront",
                                Items =  new List<BarItem> {
                                    new BarButtonItem { CommandName = "BringForward", GlyphType = GlyphType.Small, ItemName = DefaultBarItemNames.ImageToolsBringForward },
                                    new BarButtonItem { CommandName = "BringToFront", GlyphType = GlyphType.Small, ItemName = DefaultBarItemNames.ImageToolsBringToFront }
                                }
                            },
                            new BarSplitButtonItem {
                                ItemName = DefaultBarItemNames.ImageToolsSendToBackContainer, Caption = DiagramControlStringId.DiagramCommand_SendToBack,
                                GlyphType = GlyphType.Large, GlyphName = "SendToBack",
                                Items =  new List<BarItem> {
                                    new BarButtonItem { CommandName = "SendBackward", GlyphType = GlyphType.Small, ItemName = DefaultBarItemNames.ImageToolsSendBackward },
                                    new BarButtonItem { CommandName = "SendToBack", GlyphType = GlyphType.Small, ItemName = DefaultBarItemNames.ImageToolsSendToBack }
                                }
                            }
                        }
                    },
                    new PageGroup {
                        Caption = DiagramControlStringId.RibbonPageGroup_ImageTools_Picture, ItemName = DefaultBarItemNames.ImageToolsImagePictureGroup,
                        Items = new List<BarItem> {
                            new BarSubItem { ItemName = DefaultBarItemNames.ImageToolsRotate, Caption = DiagramControlStringId.ImageToolsRotate, GlyphType = GlyphType.Large, GlyphName = "Rotate_Right90",
                                Items = new List<BarItem> {
                                    new BarButtonItem { CommandName = "Rotate", CommandParameter = AngleParameters.Right90, GlyphType = GlyphType.Small, ItemName = DefaultBarItemNames.ImageToolsRotateRight90 },
                                    new BarButtonItem { CommandName = "Rotate", CommandParameter = AngleParameters.Left90, GlyphType = GlyphType.Small, ItemName = DefaultBarItemNames.ImageToolsRotateLeft90},
                                    new BarButtonItem { CommandName = "FlipImage", CommandParameter = ImageFlipMode.Vertical, GlyphType = GlyphType.Small, ItemName = DefaultBarItemNames.ImageToolsFlipVertical },
                                    new BarButtonItem { CommandName = "FlipImage", CommandParameter = ImageFlipMode.Horizontal, GlyphType = GlyphType.Small, ItemName = DefaultBarItemNames.ImageToolsFlipHorizontal }
                                }
                            },
                            new BarSubItem { ItemName = DefaultBarItemNames.ImageToolsStretchMode, GlyphType = GlyphType.Large, GlyphName = "Image_StretchMode",
                                Items = new List<BarItem> {
                                    new BarCheckItem { CommandName = "SetSelectedImagesStretchMode", CommandParameter = StretchMode.Stretch,
                                        GlyphType = GlyphType.Small, ItemName = DefaultBarItemNames.ImageToolsStretchModeStretch
                                    },
                                    new BarCheckItem { CommandName = "SetSelectedImagesStretchMode", CommandParameter = StretchMode.Uniform,
                                        GlyphType = GlyphType.Small, ItemName = DefaultBarItemNames.ImageToolsStretchModeUniform
                                    },
                                    new BarCheckItem { CommandName = "SetSelectedImagesStretchMode", CommandParameter = StretchMode.UniformToFill,
                                        GlyphType = GlyphType.Small, ItemName = DefaultBarItemNames.ImageToolsStretchModeUniformToFill
                                    }
                                 }
                            },
                            new BarSubItem { ItemName = DefaultBarItemNames.ImageToolsSetImageScale, ItemsSourceItemType = typeof(BarCheckItem), ItemsSource = ItemsSources.ImageScales },
                            new BarButtonItem { ItemName = DefaultBarItemNames.ImageToolsResetToOriginalSize, CommandName = "ResetSelectedImages", GlyphType = GlyphType.Large },
                            new BarButtonItem { CommandName = "LoadImage", ItemName = DefaultBarItemNames.ImageToolsLoadImage, GlyphType = GlyphType.Large }
                        }
                    },
                }
            };
            // This is the second page with a PageCategory, again of type Custom, with its own
            // Caption id, ItemName and Color string.
            ContainerToolsPage = new Page {
                Caption = DiagramControlStringId.RibbonPage_FormatContainer, ItemName = DefaultBarItemNames.ContainerToolsRibbonPage,
                PageCategory = new PageCategory {
                    Caption = DiagramControlStringId.RibbonPageCategory_ContainerTools, ItemName = DefaultBarItemNames.ContainerToolsPageCategory, Color = "#FFFF9D00", Type = PageCategoryType.Custom
                },
                Items = new List<GroupItem> {
                    new PageGroup {
                        // Padding and header padding are separate sub-items but both draw their
                        // BarCheckItem children from the same ItemsSources.ContainerPaddings
                        // source. The styles group pairs a gallery, typed to
                        // ContainerShapeDescription with the InsertContainer glyph, with a
                        // ShowContainerHeader check item.
                        Caption = DiagramControlStringId.RibbonPageGroup_ContainerSize, ItemName = DefaultBarItemNames.ContainerSizeGroup,
                        Items = new List<BarItem> {
                            new BarSubItem { ItemName = DefaultBarItemNames.ContainerPadding, ItemsSourceItemType = typeof(BarCheckItem), ItemsSource = ItemsSources.ContainerPaddings },
                            new BarSubItem { ItemName = DefaultBarItemNames.ContainerHeaderPadding, ItemsSourceItemType = typeof(BarCheckItem), ItemsSource = ItemsSources.ContainerPaddings }
                        }
                    },
                    new PageGroup {
                        Caption = DiagramControlStringId.RibbonPageGroup_ContainerStyles, ItemName = DefaultBarItemNames.ContainerStylesGroup,
                        Items = new List<BarItem> {
                            new RibbonGalleryBarItem { GlyphType = GlyphType.None, ItemName = DefaultBarItemNames.ContainerStyles, GlyphName = "InsertContainer", ContentType = typeof(ContainerShapeDescription) },
                            new BarCheckItem { CommandName = "ShowContainerHeader", GlyphType = GlyphType.Large, ItemName = DefaultBarItemNames.ShowContainerHeader }
                        }
                    },
                }
            };
            // On the Design page, two of the four PageGroups set a CommandName and a
            // CommandParameter of their own. No other group in this file does this.
            DesignPage = new Page() {
                Caption = DiagramControlStringId.RibbonPage_Design, ItemName = DefaultBarItemNames.DesignRibbonPage,
                Items = new List<GroupItem>() {
                    new PageGroup() {
                        // The group runs SetPageParameters with PageSetupTabs.PageSize, and the
                        // MorePageSize button inside the page-size sub-item repeats that exact
                        // command and parameter. The page-size sub-item combines an ItemsSource
                        // (PaperSizes) with explicit Items: a separator, FitToDrawing and
                        // MorePageSize. Orientation and AutoSize use only their sources,
                        // Orientations and CanvasSizeModes. The Themes gallery is typed to
                        // DiagramTheme. The SnapToItems and SnapToGrid check items set no
                        // CommandName.
                        Caption = DiagramControlStringId.RibbonPageGroup_PageSetup, ItemName = DefaultBarItemNames.PageSetupGroup,
                        CommandName = "SetPageParameters", CommandParameter = PageSetupTabs.PageSize,
                        Items = new List<BarItem>() {
                            new BarSubItem() { ItemName = DefaultBarItemNames.PageOrientation, ItemsSourceItemType = typeof(BarCheckItem), ItemsSource = ItemsSources.Orientations },
                            new BarSubItem() {
                                ItemName = DefaultBarItemNames.PageSize, ItemsSourceItemType = typeof(BarCheckItem), ItemsSource = ItemsSources.PaperSizes,
                                Items = new List<BarItem>() {
                                    new BarItemSeparator() { ItemName = DefaultBarItemNames.PageSizeSeparator },
                                    new BarButtonItem() { CommandName = "FitToDrawing", ItemName = DefaultBarItemNames.FitToDrawing },
                                    new BarButtonItem() { CommandName = "SetPageParameters", CommandParameter = PageSetupTabs.PageSize, ItemName = DefaultBarItemNames.MorePageSize, GlyphType = GlyphType.None }
                                }
                            },
                            new BarSubItem() { ItemName = DefaultBarItemNames.AutoSize, ItemsSourceItemType = typeof(BarCheckItem), ItemsSource = ItemsSources.CanvasSizeModes }
                        }
                    },
                    new PageGroup() {
                        Caption = DiagramControlStringId.RibbonPageGroup_Themes, ItemName = DefaultBarItemNames.ThemesGroup,
                        Items = new List<BarItem>() {
                            new RibbonGalleryBarItem() { GlyphType = GlyphType.None, ItemName = DefaultBarItemNames.Themes, ContentType = typeof(DiagramTheme) }
                        }
                    },
                    new PageGroup() {
                        Caption = DiagramControlStringId.RibbonPageGroup_Options, ItemName = DefaultBarItemNames.OptionsGroup,
                        Items = new List<BarItem>() {
                            new BarCheckItem() { GlyphType = GlyphType.None, ItemName = DefaultBarItemNames.SnapToItems },
                            new BarCheckItem() { GlyphType = GlyphType.None, ItemName = DefaultBarItemNames.SnapToGrid }
                        }
                    },
                    new PageGroup() {
                        Caption = DiagramControlStringId.RibbonPageGroup_TreeLayout, ItemName = DefaultBarItemNames.LayoutGroup,
                        CommandName = "SetPageParameters", CommandParameter = PageSetupTabs.LayoutAndRouting,
                        Items = new List<BarItem>() {
                            new BarSubItem() { ItemName = DefaultBarItemNames.ReLayout,
                                Items = new List<BarItem>() {
                                    new BarHeaderItem() { ItemName = DefaultBarItemNames.ReLayoutTree },
                                    new BarButtonItem() {
                                        CommandName = "TreeLayout", GlyphType = GlyphType.Large, GlyphName = "TopDown",
                                        CommandParameter = Direction.Down, ItemName = DefaultBarItemNames.ReLayoutTreeTopToBottom
                                    },
                                    new BarButtonItem() {
                                        CommandName = "TreeLayout", GlyphType = GlyphType.Large, GlyphName = "DownTop",
                                        CommandParameter = Direction.Up, ItemName = DefaultBarItemNames.ReLayoutTreeBottomToTop
                                    },
                                    new BarButtonItem() {
                                        CommandName = "TreeLayout", GlyphType = GlyphType.Large, GlyphName = "LeftRight",
                                        CommandParameter = Direction.Right, ItemName = DefaultBarItemNames.ReLayoutTreeLeftToRight
                                    },
                                    new BarButtonItem() {
                                        CommandName = "TreeLayout", GlyphType = GlyphType.Large, GlyphName = "RightLeft",
                                        CommandParameter = Direction.Left, ItemName = DefaultBarItemNames.ReLayoutTreeRightToLeft
                                    },
                                    new BarHeaderItem() { ItemName = DefaultBarItemNames.ReLayoutTipOverTreeHeader },
                                    new BarButtonItem() {
                                        CommandName = "TipOverTreeLayout", GlyphType = GlyphType.Large, GlyphName = "TipOverTree_Right",
                                        CommandParameter = TipOverDirection.LeftToRight, ItemName = DefaultBarItemNames.ReLayoutTipOverTreeLeftToRight
                                    },
                                    new BarButtonItem() {
                                        CommandName = "TipOverTreeLayout", GlyphType = GlyphType.Large, GlyphName = "TipOverTree_Left",
                                        CommandParameter = TipOverDirection.RightToLeft, ItemName = DefaultBarItemNames.ReLayoutTipOverTreeRightToLeft
                                    },
                                    new BarHeaderItem() { ItemName = DefaultBarItemNames.ReLayoutSugiyama },
                                    new BarButtonItem() {
                                        CommandName = "SugiyamaLayout", GlyphType = GlyphType.Large, GlyphName = "Sugiyama_TopDown",
                                        CommandParameter = Direction.Down, ItemName = DefaultBarItemNames.ReLayoutSugiyamaTopToBottom
                                    },
                                    new BarButtonItem() {
                                        CommandName = "SugiyamaLayout", GlyphType = GlyphType.Large, GlyphName = "Sugiyama_DownTop",
                                        CommandParameter = Direction.Up, ItemName = DefaultBarItemNames.ReLayoutSugiyamaBottomToTop
                                    },
                                    new BarButtonItem() {
                                        CommandName = "SugiyamaLayout", GlyphType = GlyphType.Large, GlyphName = "Sugiyama_LeftRight",
                                        CommandParameter = Direction.Right, ItemName = DefaultBarItemNames.ReLayoutSugiyamaLeftToRight
                                    },
                                    new BarButtonItem() {
                                        CommandName = "SugiyamaLayout", GlyphType = GlyphType.Large, GlyphName = "Sugiyama_RightLeft",
                                        CommandParameter = Direction.Left, ItemName = DefaultBarItemNames.ReLayoutSugiyamaRightToLeft
                                    },
                                    new BarHeaderItem() { ItemName = DefaultBarItemNames.ReLayoutCircularHeader },
                                    new BarButtonItem() {
                                        CommandName = "CircularLayout", GlyphType = GlyphType.Large, GlyphName = "CircularLayout", ItemName = DefaultBarItemNames.ReLayoutCircular
                                    },
                                }
                            },
                            new BarSubItem() { ItemName = DefaultBarItemNames.ChangeConnectorType, GlyphType = GlyphType.Large, GlyphName = "ChangeConnectorType",
                                Items = new List<BarItem>() {
                                    new BarButtonItem() {
                                        // The three connector items share ChangeConnectorType and
                                        // differ only by their ConnectorType parameter. In the
                                        // ReLayout sub-item above, BarHeaderItem entries divide
                                        // the layouts into families: TreeLayout and SugiyamaLayout
                                        // take a Direction (Down, Up, Right or Left),
                                        // TipOverTreeLayout takes a TipOverDirection, and
                                        // CircularLayout takes no parameter. The ReLayoutParts
                                        // sub-item below reuses the tree glyph names but sends the
                                        // ForSubordinates commands, and its tree entries take
                                        // LayoutDirection (for example TopToBottom) rather than
                                        // Direction. Edits there must keep that parameter type.
                                        CommandName = "ChangeConnectorType", GlyphType = GlyphType.Small, GlyphName = "RightAngleConnector",
                                        CommandParameter = ConnectorType.RightAngle, ItemName = DefaultBarItemNames.RightAngleConnectorType
                                    },
                                    new BarButtonItem() {
                                        CommandName = "ChangeConnectorType", GlyphType = GlyphType.Small, GlyphName = "CurvedConnector",
                                        CommandParameter = ConnectorType.Curved, ItemName = DefaultBarItemNames.CurvedConnectorType
                                    },
                                    new BarButtonItem() {
                                        CommandName = "ChangeConnectorType", GlyphType = GlyphType.Small, GlyphName = "StraightConnector",
                                        CommandParameter = ConnectorType.Straight, ItemName = DefaultBarItemNames.StraightConnectorType
                                    }
                                }
                            },
                            new BarSubItem() { ItemName = DefaultBarItemNames.ReLayoutParts, GlyphType = GlyphType.Large, GlyphName = "ReLayoutParts",
                                Items = new List<BarItem>() {
                                    new BarHeaderItem() { ItemName = DefaultBarItemNames.ReLayoutPartsTreeHeader },
                                    new BarButtonItem() {
                                        CommandName = "TreeLayoutForSubordinates", GlyphType = GlyphType.Large, GlyphName = "TopDown",
                                        CommandParameter = LayoutDirection.TopToBottom, ItemName = DefaultBarItemNames.ReLayoutPartsTreeTopToBottom
                                    },
                                    new BarButtonItem() {
                                        CommandName = "TreeLayoutForSubordinates", GlyphType = GlyphType.Large, GlyphName = "DownTop",
                                        CommandParameter = LayoutDirection.BottomToTop, ItemName = DefaultBarItemNames.ReLayoutPartsTreeBottomToTop
                                    },
                                    new BarButtonItem() {
                                        CommandName = "TreeLayoutForSubordinates", GlyphType = GlyphType.Large, GlyphName = "LeftRight",
                                        CommandParameter = LayoutDirection.LeftToRight, ItemName = DefaultBarItemNames.ReLayoutPartsTreeLeftToRight
                                    },
                                    new BarButtonItem() {
                                        CommandName = "TreeLayoutForSubordinates", GlyphType = GlyphType.Large, GlyphName = "RightLeft",
                                        CommandParameter = LayoutDirection.RightToLeft, ItemName = DefaultBarItemNames.ReLayoutPartsTreeRightToLeft
                                    },
                                    new BarHeaderItem() { ItemName = DefaultBarItemNames.ReLayoutPartsTipOverTreeHeader },
                                    new BarButtonItem() {
                                        CommandName = "TipOverTreeLayoutForSubordinates", GlyphType = GlyphType.Large, GlyphName = "TipOverTree_Right",
                                        CommandParameter = TipOverDirection.LeftToRight, ItemName = DefaultBarItemNames.ReLayoutPartsTipOverTreeLeftToRight
                                    },
                                    new BarButtonItem() {
                                        CommandName = "TipOverTreeLayoutForSubordinates", GlyphType = GlyphType.Large, GlyphName = "TipOverTree_Left",
                                        CommandParameter = TipOverDirection.RightToLeft, ItemName = DefaultBarItemNames.ReLayoutPartsTipOverTreeRightToLeft
                                    }
                                }
                            }
                        }
                    }
                }
            };
        }
    }
}
