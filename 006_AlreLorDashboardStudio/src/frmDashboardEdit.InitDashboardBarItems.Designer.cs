namespace AlreLor.DashboardStudio
{
    public partial class frmDashboardEdit : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDashboardEdit));
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem18 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem19 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem20 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem21 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem22 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem23 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem24 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem25 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem26 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem27 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem28 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem29 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem30 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem31 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem32 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem33 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup2 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup3 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup4 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.Skins.SkinPaddingEdges skinPaddingEdges1 = new DevExpress.Skins.SkinPaddingEdges();
            // 
            // DashboardBackstageSaveButton1
            // 
            DashboardBackstageSaveButton1.Name = "DashboardBackstageSaveButton1";
            DashboardBackstageSaveButton1.ServiceProvider = DashboardDesigner1;
            // 
            // DashboardBackstageSaveAsButton1
            // 
            DashboardBackstageSaveAsButton1.ImageOptions.ItemNormal.Image = ((System.Drawing.Image)(resources.GetObject("DashboardBackstageSaveAsButton1.ImageOptions.ItemNormal.Image")));
            DashboardBackstageSaveAsButton1.ImageOptions.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("DashboardBackstageSaveAsButton1.ImageOptions.ItemNormal.SvgImage")));
            DashboardBackstageSaveAsButton1.ImageOptions.ItemNormal.SvgImageSize = new System.Drawing.Size(16, 16);
            DashboardBackstageSaveAsButton1.Name = "DashboardBackstageSaveAsButton1";
            DashboardBackstageSaveAsButton1.ServiceProvider = DashboardDesigner1;
            // 
            // FileNewBarItem1
            // 
            FileNewBarItem1.Id = 1;
            FileNewBarItem1.Name = "FileNewBarItem1";
            // 
            // FileOpenBarItem1
            // 
            FileOpenBarItem1.Id = 2;
            FileOpenBarItem1.Name = "FileOpenBarItem1";
            // 
            // FileSaveBarItem1
            // 
            FileSaveBarItem1.Id = 3;
            FileSaveBarItem1.Name = "FileSaveBarItem1";
            // 
            // FileSaveAsBarItem1
            // 
            FileSaveAsBarItem1.Id = 4;
            FileSaveAsBarItem1.Name = "FileSaveAsBarItem1";
            // 
            // QuickAccessUndoBarItem1
            // 
            QuickAccessUndoBarItem1.Id = 5;
            QuickAccessUndoBarItem1.Name = "QuickAccessUndoBarItem1";
            // 
            // QuickAccessRedoBarItem1
            // 
            QuickAccessRedoBarItem1.Id = 6;
            QuickAccessRedoBarItem1.Name = "QuickAccessRedoBarItem1";
            // 
            // UndoBarItem1
            // 
            UndoBarItem1.Id = 7;
            UndoBarItem1.Name = "UndoBarItem1";
            // 
            // RedoBarItem1
            // 
            RedoBarItem1.Id = 8;
            RedoBarItem1.Name = "RedoBarItem1";
            // 
            // InsertPivotBarItem1
            // 
            InsertPivotBarItem1.Id = 9;
            InsertPivotBarItem1.Name = "InsertPivotBarItem1";
            // 
            // InsertGridBarItem1
            // 
            InsertGridBarItem1.Id = 10;
            InsertGridBarItem1.Name = "InsertGridBarItem1";
            // 
            // InsertChartBarItem1
            // 
            InsertChartBarItem1.Id = 11;
            InsertChartBarItem1.Name = "InsertChartBarItem1";
            // 
            // InsertScatterChartBarItem1
            // 
            InsertScatterChartBarItem1.Id = 12;
            InsertScatterChartBarItem1.Name = "InsertScatterChartBarItem1";
            // 
            // InsertPiesBarItem1
            // 
            InsertPiesBarItem1.Id = 13;
            InsertPiesBarItem1.Name = "InsertPiesBarItem1";
            // 
            // InsertGaugesBarItem1
            // 
            InsertGaugesBarItem1.Id = 14;
            InsertGaugesBarItem1.Name = "InsertGaugesBarItem1";
            // 
            // InsertCardsBarItem1
            // 
            InsertCardsBarItem1.Id = 15;
            InsertCardsBarItem1.Name = "InsertCardsBarItem1";
            // 
            // InsertTreemapBarItem1
            // 
            InsertTreemapBarItem1.Id = 16;
            InsertTreemapBarItem1.Name = "InsertTreemapBarItem1";
            // 
            // InsertChoroplethMapBarItem1
            // 
            InsertChoroplethMapBarItem1.Id = 17;
            InsertChoroplethMapBarItem1.Name = "InsertChoroplethMapBarItem1";
            // 
            // InsertGeoPointMapBarSubItem1
            // 
            InsertGeoPointMapBarSubItem1.Id = 18;
            InsertGeoPointMapBarSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(InsertGeoPointMapBarItem1), new DevExpress.XtraBars.LinkPersistInfo(InsertBubbleMapBarItem1), new DevExpress.XtraBars.LinkPersistInfo(InsertPieMapBarItem1) });
            InsertGeoPointMapBarSubItem1.Name = "InsertGeoPointMapBarSubItem1";
            InsertGeoPointMapBarSubItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // InsertGeoPointMapBarItem1
            // 
            InsertGeoPointMapBarItem1.Id = 19;
            InsertGeoPointMapBarItem1.Name = "InsertGeoPointMapBarItem1";
            // 
            // InsertBubbleMapBarItem1
            // 
            InsertBubbleMapBarItem1.Id = 20;
            InsertBubbleMapBarItem1.Name = "InsertBubbleMapBarItem1";
            // 
            // InsertPieMapBarItem1
            // 
            InsertPieMapBarItem1.Id = 21;
            InsertPieMapBarItem1.Name = "InsertPieMapBarItem1";
            // 
            // InsertRangeFilterBarItem1
            // 
            InsertRangeFilterBarItem1.Id = 22;
            InsertRangeFilterBarItem1.Name = "InsertRangeFilterBarItem1";
            // 
            // InsertImagesBarSubItem1
            // 
            InsertImagesBarSubItem1.Id = 27;
            InsertImagesBarSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(InsertImageBarItem1), new DevExpress.XtraBars.LinkPersistInfo(InsertBoundImageBarItem1) });
            InsertImagesBarSubItem1.Name = "InsertImagesBarSubItem1";
            InsertImagesBarSubItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // InsertImageBarItem1
            // 
            InsertImageBarItem1.Id = 28;
            InsertImageBarItem1.Name = "InsertImageBarItem1";
            // 
            // InsertBoundImageBarItem1
            // 
            InsertBoundImageBarItem1.Id = 29;
            InsertBoundImageBarItem1.Name = "InsertBoundImageBarItem1";
            // 
            // InsertTextBoxBarItem1
            // 
            InsertTextBoxBarItem1.Id = 30;
            InsertTextBoxBarItem1.Name = "InsertTextBoxBarItem1";
            // 
            // InsertGroupBarItem1
            // 
            InsertGroupBarItem1.Id = 31;
            InsertGroupBarItem1.Name = "InsertGroupBarItem1";
            // 
            // DuplicateItemBarItem1
            // 
            DuplicateItemBarItem1.Id = 32;
            DuplicateItemBarItem1.Name = "DuplicateItemBarItem1";
            // 
            // DeleteItemBarItem1
            // 
            DeleteItemBarItem1.Id = 33;
            DeleteItemBarItem1.Name = "DeleteItemBarItem1";
            // 
            // RemoveDataItemsBarItem1
            // 
            RemoveDataItemsBarItem1.Id = 55;
            RemoveDataItemsBarItem1.Name = "RemoveDataItemsBarItem1";
            // 
            // TransposeItemBarItem1
            // 
            TransposeItemBarItem1.Id = 56;
            TransposeItemBarItem1.Name = "TransposeItemBarItem1";
            // 
            // EditRulesBarItem1
            // 
            EditRulesBarItem1.Id = 57;
            EditRulesBarItem1.Name = "EditRulesBarItem1";
            // 
            // DeleteGroupBarItem1
            // 
            DeleteGroupBarItem1.Id = 58;
            DeleteGroupBarItem1.Name = "DeleteGroupBarItem1";
            // 
            // DashboardTitleBarItem1
            // 
            DashboardTitleBarItem1.Id = 59;
            DashboardTitleBarItem1.Name = "DashboardTitleBarItem1";
            // 
            // SetCurrencyCultureBarItem1
            // 
            SetCurrencyCultureBarItem1.Id = 60;
            SetCurrencyCultureBarItem1.Name = "SetCurrencyCultureBarItem1";
            // 
            // DashboardColorSchemeBarItem1
            // 
            DashboardColorSchemeBarItem1.Id = 61;
            DashboardColorSchemeBarItem1.Name = "DashboardColorSchemeBarItem1";
            // 
            // DashboardAutomaticUpdatesBarItem1
            // 
            DashboardAutomaticUpdatesBarItem1.Id = 63;
            DashboardAutomaticUpdatesBarItem1.Name = "DashboardAutomaticUpdatesBarItem1";
            // 
            // UpdateDataBarItem1
            // 
            UpdateDataBarItem1.Id = 64;
            UpdateDataBarItem1.Name = "UpdateDataBarItem1";
            // 
            // NewDataSourceBarItem1
            // 
            NewDataSourceBarItem1.Id = 65;
            NewDataSourceBarItem1.Name = "NewDataSourceBarItem1";
            // 
            // EditSqlConnectionBarItem1
            // 
            EditSqlConnectionBarItem1.Id = 66;
            EditSqlConnectionBarItem1.Name = "EditSqlConnectionBarItem1";
            // 
            // EditOlapConnectionBarItem1
            // 
            EditOlapConnectionBarItem1.Id = 67;
            EditOlapConnectionBarItem1.Name = "EditOlapConnectionBarItem1";
            // 
            // EditObjectDataSourceBarItem1
            // 
            EditObjectDataSourceBarItem1.Id = 68;
            EditObjectDataSourceBarItem1.Name = "EditObjectDataSourceBarItem1";
            // 
            // EditExcelDataSourceBarItem1
            // 
            EditExcelDataSourceBarItem1.Id = 69;
            EditExcelDataSourceBarItem1.Name = "EditExcelDataSourceBarItem1";
            // 
            // EditEFDataSourceBarItem1
            // 
            EditEFDataSourceBarItem1.Id = 70;
            EditEFDataSourceBarItem1.Name = "EditEFDataSourceBarItem1";
            // 
            // EditExtractOptionsBarItem1
            // 
            EditExtractOptionsBarItem1.Id = 71;
            EditExtractOptionsBarItem1.Name = "EditExtractOptionsBarItem1";
            // 
            // RenameDataSourceBarItem1
            // 
            RenameDataSourceBarItem1.Id = 72;
            RenameDataSourceBarItem1.Name = "RenameDataSourceBarItem1";
            // 
            // DeleteDataSourceBarItem1
            // 
            DeleteDataSourceBarItem1.Id = 73;
            DeleteDataSourceBarItem1.Name = "DeleteDataSourceBarItem1";
            // 
            // ServerModeBarItem1
            // 
            ServerModeBarItem1.Id = 74;
            ServerModeBarItem1.Name = "ServerModeBarItem1";
            // 
            // UpateDataExtractBarItem1
            // 
            UpateDataExtractBarItem1.Id = 75;
            UpateDataExtractBarItem1.Name = "UpateDataExtractBarItem1";
            // 
            // AddQueryBarItem1
            // 
            AddQueryBarItem1.Id = 77;
            AddQueryBarItem1.Name = "AddQueryBarItem1";
            // 
            // EditQueryBarItem1
            // 
            EditQueryBarItem1.Id = 78;
            EditQueryBarItem1.Name = "EditQueryBarItem1";
            // 
            // RenameQueryBarItem1
            // 
            RenameQueryBarItem1.Id = 79;
            RenameQueryBarItem1.Name = "RenameQueryBarItem1";
            // 
            // EditQueryFilterBarItem1
            // 
            EditQueryFilterBarItem1.Id = 80;
            EditQueryFilterBarItem1.Name = "EditQueryFilterBarItem1";
            // 
            // DeleteQueryBarItem1
            // 
            DeleteQueryBarItem1.Id = 81;
            DeleteQueryBarItem1.Name = "DeleteQueryBarItem1";
            // 
            // EditExtractSourceConnectionBarItem1
            // 
            EditExtractSourceConnectionBarItem1.Id = 82;
            EditExtractSourceConnectionBarItem1.Name = "EditExtractSourceConnectionBarItem1";
            // 
            // EditExtractSourceBarItem1
            // 
            EditExtractSourceBarItem1.Id = 83;
            EditExtractSourceBarItem1.Name = "EditExtractSourceBarItem1";
            // 
            // EditExtractSourceQueryBarItem1
            // 
            EditExtractSourceQueryBarItem1.Id = 84;
            EditExtractSourceQueryBarItem1.Name = "EditExtractSourceQueryBarItem1";
            // 
            // EditDataSourceFilterBarItem1
            // 
            EditDataSourceFilterBarItem1.Id = 85;
            EditDataSourceFilterBarItem1.Name = "EditDataSourceFilterBarItem1";
            // 
            // ClearDataSourceFilterBarItem1
            // 
            ClearDataSourceFilterBarItem1.Id = 86;
            ClearDataSourceFilterBarItem1.Name = "ClearDataSourceFilterBarItem1";
            // 
            // DashboardSkinsBarItem1
            // 
            DashboardSkinsBarItem1.Gallery.AllowHoverImages = true;
            DashboardSkinsBarItem1.Gallery.ColumnCount = 4;
            DashboardSkinsBarItem1.Gallery.FixedHoverImageSize = false;
            galleryItemGroup1.Caption = "Standard Skins";
            galleryItem18.Caption = "DevExpress Style";
            galleryItem18.Checked = true;
            galleryItem18.Hint = "DevExpress Style";
            galleryItem18.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            galleryItem18.Tag = "DevExpress Style";
            galleryItem18.Value = "DevExpress Style";
            galleryItem19.Caption = "DevExpress Dark Style";
            galleryItem19.Hint = "DevExpress Dark Style";
            galleryItem19.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage1")));
            galleryItem19.Tag = "DevExpress Dark Style";
            galleryItem19.Value = "DevExpress Dark Style";
            galleryItem20.Caption = "Office 2016 Colorful";
            galleryItem20.Hint = "Office 2016 Colorful";
            galleryItem20.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage2")));
            galleryItem20.Tag = "Office 2016 Colorful";
            galleryItem20.Value = "Office 2016 Colorful";
            galleryItem21.Caption = "Office 2016 Dark";
            galleryItem21.Hint = "Office 2016 Dark";
            galleryItem21.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage3")));
            galleryItem21.Tag = "Office 2016 Dark";
            galleryItem21.Value = "Office 2016 Dark";
            galleryItem22.Caption = "Office 2016 Black";
            galleryItem22.Hint = "Office 2016 Black";
            galleryItem22.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage4")));
            galleryItem22.Tag = "Office 2016 Black";
            galleryItem22.Value = "Office 2016 Black";
            galleryItem23.Caption = "The Bezier";
            galleryItem23.Hint = "The Bezier";
            galleryItem23.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage5")));
            galleryItem23.Tag = "The Bezier";
            galleryItem23.Value = "The Bezier";
            galleryItem24.Caption = "Office 2013 White";
            galleryItem24.Hint = "Office 2013 White";
            galleryItem24.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage6")));
            galleryItem24.Tag = "Office 2013";
            galleryItem24.Value = "Office 2013";
            galleryItem25.Caption = "Office 2019 Colorful";
            galleryItem25.Hint = "Office 2019 Colorful";
            galleryItem25.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage7")));
            galleryItem25.Tag = "Office 2019 Colorful";
            galleryItem25.Value = "Office 2019 Colorful";
            galleryItem26.Caption = "Office 2013 Dark Gray";
            galleryItem26.Hint = "Office 2013 Dark Gray";
            galleryItem26.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage8")));
            galleryItem26.Tag = "Office 2013 Dark Gray";
            galleryItem26.Value = "Office 2013 Dark Gray";
            galleryItem27.Caption = "Office 2013 Light Gray";
            galleryItem27.Hint = "Office 2013 Light Gray";
            galleryItem27.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage9")));
            galleryItem27.Tag = "Office 2013 Light Gray";
            galleryItem27.Value = "Office 2013 Light Gray";
            galleryItem28.Caption = "Office 2010 Blue";
            galleryItem28.Hint = "Office 2010 Blue";
            galleryItem28.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage10")));
            galleryItem28.Tag = "Office 2010 Blue";
            galleryItem28.Value = "Office 2010 Blue";
            galleryItem29.Caption = "Office 2010 Black";
            galleryItem29.Hint = "Office 2010 Black";
            galleryItem29.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage11")));
            galleryItem29.Tag = "Office 2010 Black";
            galleryItem29.Value = "Office 2010 Black";
            galleryItem30.Caption = "Office 2010 Silver";
            galleryItem30.Hint = "Office 2010 Silver";
            galleryItem30.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage12")));
            galleryItem30.Tag = "Office 2010 Silver";
            galleryItem30.Value = "Office 2010 Silver";
            galleryItem31.Caption = "Visual Studio 2013 Blue";
            galleryItem31.Hint = "Visual Studio 2013 Blue";
            galleryItem31.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage13")));
            galleryItem31.Tag = "Visual Studio 2013 Blue";
            galleryItem31.Value = "Visual Studio 2013 Blue";
            galleryItem32.Caption = "Visual Studio 2013 Dark";
            galleryItem32.Hint = "Visual Studio 2013 Dark";
            galleryItem32.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage14")));
            galleryItem32.Tag = "Visual Studio 2013 Dark";
            galleryItem32.Value = "Visual Studio 2013 Dark";
            galleryItem33.Caption = "Visual Studio 2013 Light";
            galleryItem33.Hint = "Visual Studio 2013 Light";
            galleryItem33.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage15")));
            galleryItem33.Tag = "Visual Studio 2013 Light";
            galleryItem33.Value = "Visual Studio 2013 Light";
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem34 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            galleryItem34.Caption = "Seven Classic";
            galleryItem34.Hint = "Seven Classic";
            galleryItem34.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage16")));
            galleryItem34.Tag = "Seven Classic";
            galleryItem34.Value = "Seven Classic";
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem35 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            galleryItem35.Caption = "Visual Studio 2010";
            galleryItem35.Hint = "Visual Studio 2010";
            galleryItem35.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage17")));
            galleryItem35.Tag = "VS2010";
            galleryItem35.Value = "VS2010";
            galleryItemGroup1.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] { galleryItem18, galleryItem19, galleryItem20, galleryItem21, galleryItem22, galleryItem23, galleryItem24, galleryItem25, galleryItem26, galleryItem27, galleryItem28, galleryItem29, galleryItem30, galleryItem31, galleryItem32, galleryItem33, galleryItem34, galleryItem35 });
            galleryItemGroup2.Caption = "Bonus Skins";
            galleryItemGroup2.Visible = false;
            galleryItemGroup3.Caption = "Theme Skins";
            galleryItemGroup3.Visible = false;
            galleryItemGroup4.Caption = "Custom Skins";
            galleryItemGroup4.Visible = false;
            DashboardSkinsBarItem1.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] { galleryItemGroup1, galleryItemGroup2, galleryItemGroup3, galleryItemGroup4 });
            DashboardSkinsBarItem1.Gallery.ImageSize = new System.Drawing.Size(16, 16);
            DashboardSkinsBarItem1.Gallery.ItemCheckMode = DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode.SingleRadio;
            DashboardSkinsBarItem1.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.Squeeze;
            DashboardSkinsBarItem1.Gallery.ItemImageLocation = DevExpress.Utils.Locations.Top;
            skinPaddingEdges1.Left = 8;
            skinPaddingEdges1.Right = 8;
            DashboardSkinsBarItem1.Gallery.ItemImagePadding = skinPaddingEdges1;
            DashboardSkinsBarItem1.Gallery.ScaleImages = DevExpress.Utils.DefaultBoolean.False;
            DashboardSkinsBarItem1.Id = 87;
            DashboardSkinsBarItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("DashboardSkinsBarItem1.ImageOptions.Image")));
            DashboardSkinsBarItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("DashboardSkinsBarItem1.ImageOptions.LargeImage")));
            DashboardSkinsBarItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("DashboardSkinsBarItem1.ImageOptions.SvgImage")));
            DashboardSkinsBarItem1.Name = "DashboardSkinsBarItem1";
            DashboardSkinsBarItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // EditFilterBarItem1
            // 
            EditFilterBarItem1.Id = 88;
            EditFilterBarItem1.Name = "EditFilterBarItem1";
            // 
            // ClearFilterBarItem1
            // 
            ClearFilterBarItem1.Id = 89;
            ClearFilterBarItem1.Name = "ClearFilterBarItem1";
            // 
            // IgnoreMasterFiltersBarItem1
            // 
            IgnoreMasterFiltersBarItem1.Id = 90;
            IgnoreMasterFiltersBarItem1.Name = "IgnoreMasterFiltersBarItem1";
            // 
            // PivotInitialStateBarItem1
            // 
            PivotInitialStateBarItem1.Id = 93;
            PivotInitialStateBarItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(PivotAutoExpandColumnBarItem1), new DevExpress.XtraBars.LinkPersistInfo(PivotAutoExpandRowBarItem1) });
            PivotInitialStateBarItem1.Name = "PivotInitialStateBarItem1";
            PivotInitialStateBarItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // PivotAutoExpandColumnBarItem1
            // 
            PivotAutoExpandColumnBarItem1.Id = 94;
            PivotAutoExpandColumnBarItem1.Name = "PivotAutoExpandColumnBarItem1";
            // 
            // PivotAutoExpandRowBarItem1
            // 
            PivotAutoExpandRowBarItem1.Id = 95;
            PivotAutoExpandRowBarItem1.Name = "PivotAutoExpandRowBarItem1";
            // 
            // MasterFilterBarItem1
            // 
            MasterFilterBarItem1.Id = 115;
            MasterFilterBarItem1.Name = "MasterFilterBarItem1";
            // 
            // MultipleValuesMasterFilterBarItem1
            // 
            MultipleValuesMasterFilterBarItem1.Id = 116;
            MultipleValuesMasterFilterBarItem1.Name = "MultipleValuesMasterFilterBarItem1";
            // 
            // DrillDownBarItem1
            // 
            DrillDownBarItem1.Id = 117;
            DrillDownBarItem1.Name = "DrillDownBarItem1";
            // 
            // CrossDataSourceFilteringBarItem1
            // 
            CrossDataSourceFilteringBarItem1.Id = 118;
            CrossDataSourceFilteringBarItem1.Name = "CrossDataSourceFilteringBarItem1";
            // 
            // GridHorizontalLinesBarItem1
            // 
            GridHorizontalLinesBarItem1.Id = 119;
            GridHorizontalLinesBarItem1.Name = "GridHorizontalLinesBarItem1";
            // 
            // GridVerticalLinesBarItem1
            // 
            GridVerticalLinesBarItem1.Id = 120;
            GridVerticalLinesBarItem1.Name = "GridVerticalLinesBarItem1";
            // 
            // GridBandedRowsBarItem1
            // 
            GridBandedRowsBarItem1.Id = 121;
            GridBandedRowsBarItem1.Name = "GridBandedRowsBarItem1";
            // 
            // GridMergeCellsBarItem1
            // 
            GridMergeCellsBarItem1.Id = 122;
            GridMergeCellsBarItem1.Name = "GridMergeCellsBarItem1";
            // 
            // GridColumnHeadersBarItem1
            // 
            GridColumnHeadersBarItem1.Id = 123;
            GridColumnHeadersBarItem1.Name = "GridColumnHeadersBarItem1";
            // 
            // GridWordWrapBarItem1
            // 
            GridWordWrapBarItem1.Id = 124;
            GridWordWrapBarItem1.Name = "GridWordWrapBarItem1";
            // 
            // GridAutoFitToContentsColumnWidthModeBarItem1
            // 
            GridAutoFitToContentsColumnWidthModeBarItem1.Id = 125;
            GridAutoFitToContentsColumnWidthModeBarItem1.Name = "GridAutoFitToContentsColumnWidthModeBarItem1";
            // 
            // GridAutoFitToGridColumnWidthModeBarItem1
            // 
            GridAutoFitToGridColumnWidthModeBarItem1.Id = 126;
            GridAutoFitToGridColumnWidthModeBarItem1.Name = "GridAutoFitToGridColumnWidthModeBarItem1";
            // 
            // ManualGridColumnWidthModeBarItem1
            // 
            ManualGridColumnWidthModeBarItem1.Id = 127;
            ManualGridColumnWidthModeBarItem1.Name = "ManualGridColumnWidthModeBarItem1";
            // 
            // ChartTargetDimensionsArgumentsBarItem1
            // 
            ChartTargetDimensionsArgumentsBarItem1.Id = 128;
            ChartTargetDimensionsArgumentsBarItem1.Name = "ChartTargetDimensionsArgumentsBarItem1";
            // 
            // ChartTargetDimensionsSeriesBarItem1
            // 
            ChartTargetDimensionsSeriesBarItem1.Id = 129;
            ChartTargetDimensionsSeriesBarItem1.Name = "ChartTargetDimensionsSeriesBarItem1";
            // 
            // ChartTargetDimensionsPointsBarItem1
            // 
            ChartTargetDimensionsPointsBarItem1.Id = 130;
            ChartTargetDimensionsPointsBarItem1.Name = "ChartTargetDimensionsPointsBarItem1";
            // 
            // ChartRotateBarItem1
            // 
            ChartRotateBarItem1.Id = 131;
            ChartRotateBarItem1.Name = "ChartRotateBarItem1";
            // 
            // ChartXAxisSettingsBarItem1
            // 
            ChartXAxisSettingsBarItem1.Id = 132;
            ChartXAxisSettingsBarItem1.Name = "ChartXAxisSettingsBarItem1";
            // 
            // ChartYAxisSettingsBarItem1
            // 
            ChartYAxisSettingsBarItem1.Id = 133;
            ChartYAxisSettingsBarItem1.Name = "ChartYAxisSettingsBarItem1";
            // 
            // ChartShowLegendBarItem1
            // 
            ChartShowLegendBarItem1.Id = 134;
            ChartShowLegendBarItem1.Name = "ChartShowLegendBarItem1";
            // 
            // UseGlobalColorsBarItem1
            // 
            UseGlobalColorsBarItem1.Id = 137;
            UseGlobalColorsBarItem1.Name = "UseGlobalColorsBarItem1";
            // 
            // UseLocalColorsBarItem1
            // 
            UseLocalColorsBarItem1.Id = 138;
            UseLocalColorsBarItem1.Name = "UseLocalColorsBarItem1";
            // 
            // EditActualColorsBarItem1
            // 
            EditActualColorsBarItem1.Id = 139;
            EditActualColorsBarItem1.Name = "EditActualColorsBarItem1";
            // 
            // ScatterChartRotateBarItem1
            // 
            ScatterChartRotateBarItem1.Id = 140;
            ScatterChartRotateBarItem1.Name = "ScatterChartRotateBarItem1";
            // 
            // ScatterChartXAxisSettingsBarItem1
            // 
            ScatterChartXAxisSettingsBarItem1.Id = 141;
            ScatterChartXAxisSettingsBarItem1.Name = "ScatterChartXAxisSettingsBarItem1";
            // 
            // ScatterChartYAxisSettingsBarItem1
            // 
            ScatterChartYAxisSettingsBarItem1.Id = 142;
            ScatterChartYAxisSettingsBarItem1.Name = "ScatterChartYAxisSettingsBarItem1";
            // 
            // ScatterChartPointLabelOptionsBarItem1
            // 
            ScatterChartPointLabelOptionsBarItem1.Id = 143;
            ScatterChartPointLabelOptionsBarItem1.Name = "ScatterChartPointLabelOptionsBarItem1";
            // 
            // ScatterChartShowLegendBarItem1
            // 
            ScatterChartShowLegendBarItem1.Id = 144;
            ScatterChartShowLegendBarItem1.Name = "ScatterChartShowLegendBarItem1";
            // 
            // PieTargetDimensionsArgumentsBarItem1
            // 
            PieTargetDimensionsArgumentsBarItem1.Id = 146;
            PieTargetDimensionsArgumentsBarItem1.Name = "PieTargetDimensionsArgumentsBarItem1";
            // 
            // PieTargetDimensionsSeriesBarItem1
            // 
            PieTargetDimensionsSeriesBarItem1.Id = 147;
            PieTargetDimensionsSeriesBarItem1.Name = "PieTargetDimensionsSeriesBarItem1";
            // 
            // PieTargetDimensionsPointsBarItem1
            // 
            PieTargetDimensionsPointsBarItem1.Id = 148;
            PieTargetDimensionsPointsBarItem1.Name = "PieTargetDimensionsPointsBarItem1";
            // 
            // ContentAutoArrangeBarItem1
            // 
            ContentAutoArrangeBarItem1.Id = 149;
            ContentAutoArrangeBarItem1.Name = "ContentAutoArrangeBarItem1";
            // 
            // ContentArrangeInColumnsBarItem1
            // 
            ContentArrangeInColumnsBarItem1.Id = 150;
            ContentArrangeInColumnsBarItem1.Name = "ContentArrangeInColumnsBarItem1";
            // 
            // ContentArrangeInRowsBarItem1
            // 
            ContentArrangeInRowsBarItem1.Id = 151;
            ContentArrangeInRowsBarItem1.Name = "ContentArrangeInRowsBarItem1";
            // 
            // ContentArrangementCountBarItem1
            // 
            ContentArrangementCountBarItem1.Edit = RepositoryItemSpinEdit1;
            ContentArrangementCountBarItem1.Id = 152;
            ContentArrangementCountBarItem1.Name = "ContentArrangementCountBarItem1";
            // 
            // RepositoryItemSpinEdit1
            // 
            RepositoryItemSpinEdit1.AutoHeight = false;
            RepositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            RepositoryItemSpinEdit1.IsFloatValue = false;
            RepositoryItemSpinEdit1.Mask.EditMask = "N00";
            RepositoryItemSpinEdit1.MaxValue = new decimal(new int[] { 10000, 0, 0, 0 });
            RepositoryItemSpinEdit1.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            RepositoryItemSpinEdit1.Name = "RepositoryItemSpinEdit1";
            // 
            // PieLabelsDataLabelsBarItem1
            // 
            PieLabelsDataLabelsBarItem1.Id = 153;
            PieLabelsDataLabelsBarItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(PieLabelsDataLabelsNoneBarItem1), new DevExpress.XtraBars.LinkPersistInfo(PieLabelsDataLabelArgumentBarItem1), new DevExpress.XtraBars.LinkPersistInfo(PieLabelsDataLabelsValueBarItem1), new DevExpress.XtraBars.LinkPersistInfo(PieLabelsDataLabelsArgumentAndValueBarItem1), new DevExpress.XtraBars.LinkPersistInfo(PieLabelsDataLabelsPercentBarItem1), new DevExpress.XtraBars.LinkPersistInfo(PieLabelsDataLabelsValueAndPercentBarItem1), new DevExpress.XtraBars.LinkPersistInfo(PieLabelsDataLabelsArgumentAndPercentBarItem1), new DevExpress.XtraBars.LinkPersistInfo(PieLabelsDataLabelsArgumentValueAndPercentBarItem1) });
            PieLabelsDataLabelsBarItem1.Name = "PieLabelsDataLabelsBarItem1";
            PieLabelsDataLabelsBarItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // PieLabelsDataLabelsNoneBarItem1
            // 
            PieLabelsDataLabelsNoneBarItem1.Id = 154;
            PieLabelsDataLabelsNoneBarItem1.Name = "PieLabelsDataLabelsNoneBarItem1";
            // 
            // PieLabelsDataLabelArgumentBarItem1
            // 
            PieLabelsDataLabelArgumentBarItem1.Id = 155;
            PieLabelsDataLabelArgumentBarItem1.Name = "PieLabelsDataLabelArgumentBarItem1";
            // 
            // PieLabelsDataLabelsValueBarItem1
            // 
            PieLabelsDataLabelsValueBarItem1.Id = 156;
            PieLabelsDataLabelsValueBarItem1.Name = "PieLabelsDataLabelsValueBarItem1";
            // 
            // PieLabelsDataLabelsArgumentAndValueBarItem1
            // 
            PieLabelsDataLabelsArgumentAndValueBarItem1.Id = 157;
            PieLabelsDataLabelsArgumentAndValueBarItem1.Name = "PieLabelsDataLabelsArgumentAndValueBarItem1";
            // 
            // PieLabelsDataLabelsPercentBarItem1
            // 
            PieLabelsDataLabelsPercentBarItem1.Id = 158;
            PieLabelsDataLabelsPercentBarItem1.Name = "PieLabelsDataLabelsPercentBarItem1";
            // 
            // PieLabelsDataLabelsValueAndPercentBarItem1
            // 
            PieLabelsDataLabelsValueAndPercentBarItem1.Id = 159;
            PieLabelsDataLabelsValueAndPercentBarItem1.Name = "PieLabelsDataLabelsValueAndPercentBarItem1";
            // 
            // PieLabelsDataLabelsArgumentAndPercentBarItem1
            // 
            PieLabelsDataLabelsArgumentAndPercentBarItem1.Id = 160;
            PieLabelsDataLabelsArgumentAndPercentBarItem1.Name = "PieLabelsDataLabelsArgumentAndPercentBarItem1";
            // 
            // PieLabelsDataLabelsArgumentValueAndPercentBarItem1
            // 
            PieLabelsDataLabelsArgumentValueAndPercentBarItem1.Id = 161;
            PieLabelsDataLabelsArgumentValueAndPercentBarItem1.Name = "PieLabelsDataLabelsArgumentValueAndPercentBarItem1";
            // 
            // PieTooltipsBarItem1
            // 
            PieTooltipsBarItem1.Id = 162;
            PieTooltipsBarItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(PieLabelsTooltipsNoneBarItem1), new DevExpress.XtraBars.LinkPersistInfo(PieLabelsTooltipsArgumentBarItem1), new DevExpress.XtraBars.LinkPersistInfo(PieLabelsTooltipsValueBarItem1), new DevExpress.XtraBars.LinkPersistInfo(PieLabelsTooltipsArgumentAndValueBarItem1), new DevExpress.XtraBars.LinkPersistInfo(PieLabelsTooltipsPercentBarItem1), new DevExpress.XtraBars.LinkPersistInfo(PieLabelsTooltipsValueAndPercentBarItem1), new DevExpress.XtraBars.LinkPersistInfo(PieLabelsTooltipsArgumentAndPercentBarItem1), new DevExpress.XtraBars.LinkPersistInfo(PieLabelsTooltipsArgumentValueAndPercentBarItem1) });
            PieTooltipsBarItem1.Name = "PieTooltipsBarItem1";
            PieTooltipsBarItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // PieLabelsTooltipsNoneBarItem1
            // 
            PieLabelsTooltipsNoneBarItem1.Id = 163;
            PieLabelsTooltipsNoneBarItem1.Name = "PieLabelsTooltipsNoneBarItem1";
            // 
            // PieLabelsTooltipsArgumentBarItem1
            // 
            PieLabelsTooltipsArgumentBarItem1.Id = 164;
            PieLabelsTooltipsArgumentBarItem1.Name = "PieLabelsTooltipsArgumentBarItem1";
            // 
            // PieLabelsTooltipsValueBarItem1
            // 
            PieLabelsTooltipsValueBarItem1.Id = 165;
            PieLabelsTooltipsValueBarItem1.Name = "PieLabelsTooltipsValueBarItem1";
            // 
            // PieLabelsTooltipsArgumentAndValueBarItem1
            // 
            PieLabelsTooltipsArgumentAndValueBarItem1.Id = 166;
            PieLabelsTooltipsArgumentAndValueBarItem1.Name = "PieLabelsTooltipsArgumentAndValueBarItem1";
            // 
            // PieLabelsTooltipsPercentBarItem1
            // 
            PieLabelsTooltipsPercentBarItem1.Id = 167;
            PieLabelsTooltipsPercentBarItem1.Name = "PieLabelsTooltipsPercentBarItem1";
            // 
            // PieLabelsTooltipsValueAndPercentBarItem1
            // 
            PieLabelsTooltipsValueAndPercentBarItem1.Id = 168;
            PieLabelsTooltipsValueAndPercentBarItem1.Name = "PieLabelsTooltipsValueAndPercentBarItem1";
            // 
            // PieLabelsTooltipsArgumentAndPercentBarItem1
            // 
            PieLabelsTooltipsArgumentAndPercentBarItem1.Id = 169;
            PieLabelsTooltipsArgumentAndPercentBarItem1.Name = "PieLabelsTooltipsArgumentAndPercentBarItem1";
            // 
            // PieLabelsTooltipsArgumentValueAndPercentBarItem1
            // 
            PieLabelsTooltipsArgumentValueAndPercentBarItem1.Id = 170;
            PieLabelsTooltipsArgumentValueAndPercentBarItem1.Name = "PieLabelsTooltipsArgumentValueAndPercentBarItem1";
            // 
            // PieStylePieBarItem1
            // 
            PieStylePieBarItem1.Id = 171;
            PieStylePieBarItem1.Name = "PieStylePieBarItem1";
            // 
            // PieStyleDonutBarItem1
            // 
            PieStyleDonutBarItem1.Id = 172;
            PieStyleDonutBarItem1.Name = "PieStyleDonutBarItem1";
            // 
            // PieShowCaptionsBarItem1
            // 
            PieShowCaptionsBarItem1.Id = 173;
            PieShowCaptionsBarItem1.Name = "PieShowCaptionsBarItem1";
            // 
            // GaugeStyleFullCircularBarItem1
            // 
            GaugeStyleFullCircularBarItem1.Id = 174;
            GaugeStyleFullCircularBarItem1.Name = "GaugeStyleFullCircularBarItem1";
            // 
            // GaugeStyleHalfCircularBarItem1
            // 
            GaugeStyleHalfCircularBarItem1.Id = 175;
            GaugeStyleHalfCircularBarItem1.Name = "GaugeStyleHalfCircularBarItem1";
            // 
            // GaugeStyleLeftQuarterCircularBarItem1
            // 
            GaugeStyleLeftQuarterCircularBarItem1.Id = 176;
            GaugeStyleLeftQuarterCircularBarItem1.Name = "GaugeStyleLeftQuarterCircularBarItem1";
            // 
            // GaugeStyleRightQuarterCircularBarItem1
            // 
            GaugeStyleRightQuarterCircularBarItem1.Id = 177;
            GaugeStyleRightQuarterCircularBarItem1.Name = "GaugeStyleRightQuarterCircularBarItem1";
            // 
            // GaugeStyleThreeForthCircularBarItem1
            // 
            GaugeStyleThreeForthCircularBarItem1.Id = 178;
            GaugeStyleThreeForthCircularBarItem1.Name = "GaugeStyleThreeForthCircularBarItem1";
            // 
            // GaugeStyleLinearHorizontalBarItem1
            // 
            GaugeStyleLinearHorizontalBarItem1.Id = 179;
            GaugeStyleLinearHorizontalBarItem1.Name = "GaugeStyleLinearHorizontalBarItem1";
            // 
            // GaugeStyleLinearVerticalBarItem1
            // 
            GaugeStyleLinearVerticalBarItem1.Id = 180;
            GaugeStyleLinearVerticalBarItem1.Name = "GaugeStyleLinearVerticalBarItem1";
            // 
            // GaugeShowCaptionsBarItem1
            // 
            GaugeShowCaptionsBarItem1.Id = 181;
            GaugeShowCaptionsBarItem1.Name = "GaugeShowCaptionsBarItem1";
            // 
            // RangeFilterEditDateTimePeriodsBarItem1
            // 
            RangeFilterEditDateTimePeriodsBarItem1.Id = 183;
            RangeFilterEditDateTimePeriodsBarItem1.Name = "RangeFilterEditDateTimePeriodsBarItem1";
            // 
            // MapLoadBarItem1
            // 
            MapLoadBarItem1.Id = 184;
            MapLoadBarItem1.Name = "MapLoadBarItem1";
            // 
            // MapImportBarItem1
            // 
            MapImportBarItem1.Id = 185;
            MapImportBarItem1.Name = "MapImportBarItem1";
            // 
            // MapDefaultShapefileBarItem1
            // 
            MapDefaultShapefileBarItem1.Id = 186;
            MapDefaultShapefileBarItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(MapWorldCountriesBarItem1), new DevExpress.XtraBars.LinkPersistInfo(MapEuropeBarItem1), new DevExpress.XtraBars.LinkPersistInfo(MapAsiaBarItem1), new DevExpress.XtraBars.LinkPersistInfo(MapNorthAmericaBarItem1), new DevExpress.XtraBars.LinkPersistInfo(MapSouthAmericaBarItem1), new DevExpress.XtraBars.LinkPersistInfo(MapAfricaBarItem1), new DevExpress.XtraBars.LinkPersistInfo(MapUSABarItem1), new DevExpress.XtraBars.LinkPersistInfo(MapCanadaBarItem1) });
            MapDefaultShapefileBarItem1.Name = "MapDefaultShapefileBarItem1";
            MapDefaultShapefileBarItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // MapWorldCountriesBarItem1
            // 
            MapWorldCountriesBarItem1.Id = 187;
            MapWorldCountriesBarItem1.Name = "MapWorldCountriesBarItem1";
            // 
            // MapEuropeBarItem1
            // 
            MapEuropeBarItem1.Id = 188;
            MapEuropeBarItem1.Name = "MapEuropeBarItem1";
            // 
            // MapAsiaBarItem1
            // 
            MapAsiaBarItem1.Id = 189;
            MapAsiaBarItem1.Name = "MapAsiaBarItem1";
            // 
            // MapNorthAmericaBarItem1
            // 
            MapNorthAmericaBarItem1.Id = 190;
            MapNorthAmericaBarItem1.Name = "MapNorthAmericaBarItem1";
            // 
            // MapSouthAmericaBarItem1
            // 
            MapSouthAmericaBarItem1.Id = 191;
            MapSouthAmericaBarItem1.Name = "MapSouthAmericaBarItem1";
            // 
            // MapAfricaBarItem1
            // 
            MapAfricaBarItem1.Id = 192;
            MapAfricaBarItem1.Name = "MapAfricaBarItem1";
            // 
            // MapUSABarItem1
            // 
            MapUSABarItem1.Id = 193;
            MapUSABarItem1.Name = "MapUSABarItem1";
            // 
            // MapCanadaBarItem1
            // 
            MapCanadaBarItem1.Id = 194;
            MapCanadaBarItem1.Name = "MapCanadaBarItem1";
            // 
            // MapLockNavigationBarItem1
            // 
            MapLockNavigationBarItem1.Id = 195;
            MapLockNavigationBarItem1.Name = "MapLockNavigationBarItem1";
            // 
            // MapFullExtentBarItem1
            // 
            MapFullExtentBarItem1.Id = 196;
            MapFullExtentBarItem1.Name = "MapFullExtentBarItem1";
            // 
            // ChoroplethMapShapeLabelsAttributeBarItem1
            // 
            ChoroplethMapShapeLabelsAttributeBarItem1.Id = 197;
            ChoroplethMapShapeLabelsAttributeBarItem1.Name = "ChoroplethMapShapeLabelsAttributeBarItem1";
            // 
            // MapShowLegendBarItem1
            // 
            MapShowLegendBarItem1.Id = 198;
            MapShowLegendBarItem1.Name = "MapShowLegendBarItem1";
            // 
            // GeoPointMapClusterizationBarItem1
            // 
            GeoPointMapClusterizationBarItem1.Id = 200;
            GeoPointMapClusterizationBarItem1.Name = "GeoPointMapClusterizationBarItem1";
            // 
            // MapShapeTitleAttributeBarItem1
            // 
            MapShapeTitleAttributeBarItem1.Id = 201;
            MapShapeTitleAttributeBarItem1.Name = "MapShapeTitleAttributeBarItem1";
            // 
            // ChangeWeightedLegendTypeBarItem1
            // 
            ChangeWeightedLegendTypeBarItem1.Id = 202;
            ChangeWeightedLegendTypeBarItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(WeightedLegendNoneBarItem1), new DevExpress.XtraBars.LinkPersistInfo(WeightedLegendLinearBarItem1), new DevExpress.XtraBars.LinkPersistInfo(WeightedLegendNestedBarItem1) });
            ChangeWeightedLegendTypeBarItem1.Name = "ChangeWeightedLegendTypeBarItem1";
            ChangeWeightedLegendTypeBarItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // WeightedLegendNoneBarItem1
            // 
            WeightedLegendNoneBarItem1.Id = 203;
            WeightedLegendNoneBarItem1.Name = "WeightedLegendNoneBarItem1";
            // 
            // WeightedLegendLinearBarItem1
            // 
            WeightedLegendLinearBarItem1.Id = 204;
            WeightedLegendLinearBarItem1.Name = "WeightedLegendLinearBarItem1";
            // 
            // WeightedLegendNestedBarItem1
            // 
            WeightedLegendNestedBarItem1.Id = 205;
            WeightedLegendNestedBarItem1.Name = "WeightedLegendNestedBarItem1";
            // 
            // PieMapIsWeightedBarItem1
            // 
            PieMapIsWeightedBarItem1.Id = 207;
            PieMapIsWeightedBarItem1.Name = "PieMapIsWeightedBarItem1";
            // 
            // ComboBoxStandardTypeBarItem1
            // 
            ComboBoxStandardTypeBarItem1.Id = 208;
            ComboBoxStandardTypeBarItem1.Name = "ComboBoxStandardTypeBarItem1";
            // 
            // ComboBoxCheckedTypeBarItem1
            // 
            ComboBoxCheckedTypeBarItem1.Id = 209;
            ComboBoxCheckedTypeBarItem1.Name = "ComboBoxCheckedTypeBarItem1";
            // 
            // ListBoxCheckedTypeBarItem1
            // 
            ListBoxCheckedTypeBarItem1.Id = 210;
            ListBoxCheckedTypeBarItem1.Name = "ListBoxCheckedTypeBarItem1";
            // 
            // ListBoxRadioTypeBarItem1
            // 
            ListBoxRadioTypeBarItem1.Id = 211;
            ListBoxRadioTypeBarItem1.Name = "ListBoxRadioTypeBarItem1";
            // 
            // FilterElementShowAllValueBarItem1
            // 
            FilterElementShowAllValueBarItem1.Id = 212;
            FilterElementShowAllValueBarItem1.Name = "FilterElementShowAllValueBarItem1";
            // 
            // TreeViewAutoExpandBarItem1
            // 
            TreeViewAutoExpandBarItem1.Id = 213;
            TreeViewAutoExpandBarItem1.Name = "TreeViewAutoExpandBarItem1";
            // 
            // ImageSizeModeClipBarItem1
            // 
            ImageSizeModeClipBarItem1.Id = 214;
            ImageSizeModeClipBarItem1.Name = "ImageSizeModeClipBarItem1";
            // 
            // ImageSizeModeStretchBarItem1
            // 
            ImageSizeModeStretchBarItem1.Id = 215;
            ImageSizeModeStretchBarItem1.Name = "ImageSizeModeStretchBarItem1";
            // 
            // ImageSizeModeSqueezeBarItem1
            // 
            ImageSizeModeSqueezeBarItem1.Id = 216;
            ImageSizeModeSqueezeBarItem1.Name = "ImageSizeModeSqueezeBarItem1";
            // 
            // ImageSizeModeZoomBarItem1
            // 
            ImageSizeModeZoomBarItem1.Id = 217;
            ImageSizeModeZoomBarItem1.Name = "ImageSizeModeZoomBarItem1";
            // 
            // ImageAlignmentTopLeftBarItem1
            // 
            ImageAlignmentTopLeftBarItem1.Id = 218;
            ImageAlignmentTopLeftBarItem1.Name = "ImageAlignmentTopLeftBarItem1";
            ImageAlignmentTopLeftBarItem1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            // 
            // ImageAlignmentCenterLeftBarItem1
            // 
            ImageAlignmentCenterLeftBarItem1.Id = 219;
            ImageAlignmentCenterLeftBarItem1.Name = "ImageAlignmentCenterLeftBarItem1";
            ImageAlignmentCenterLeftBarItem1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            // 
            // ImageAlignmentBottomLeftBarItem1
            // 
            ImageAlignmentBottomLeftBarItem1.Id = 220;
            ImageAlignmentBottomLeftBarItem1.Name = "ImageAlignmentBottomLeftBarItem1";
            ImageAlignmentBottomLeftBarItem1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            // 
            // ImageAlignmentTopCenterBarItem1
            // 
            ImageAlignmentTopCenterBarItem1.Id = 221;
            ImageAlignmentTopCenterBarItem1.Name = "ImageAlignmentTopCenterBarItem1";
            ImageAlignmentTopCenterBarItem1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            // 
            // ImageAlignmentCenterCenterBarItem1
            // 
            ImageAlignmentCenterCenterBarItem1.Id = 222;
            ImageAlignmentCenterCenterBarItem1.Name = "ImageAlignmentCenterCenterBarItem1";
            ImageAlignmentCenterCenterBarItem1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            // 
            // ImageAlignmentBottomCenterBarItem1
            // 
            ImageAlignmentBottomCenterBarItem1.Id = 223;
            ImageAlignmentBottomCenterBarItem1.Name = "ImageAlignmentBottomCenterBarItem1";
            ImageAlignmentBottomCenterBarItem1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            // 
            // ImageAlignmentTopRightBarItem1
            // 
            ImageAlignmentTopRightBarItem1.Id = 224;
            ImageAlignmentTopRightBarItem1.Name = "ImageAlignmentTopRightBarItem1";
            ImageAlignmentTopRightBarItem1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            // 
            // ImageAlignmentCenterRightBarItem1
            // 
            ImageAlignmentCenterRightBarItem1.Id = 225;
            ImageAlignmentCenterRightBarItem1.Name = "ImageAlignmentCenterRightBarItem1";
            ImageAlignmentCenterRightBarItem1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            // 
            // ImageAlignmentBottomRightBarItem1
            // 
            ImageAlignmentBottomRightBarItem1.Id = 226;
            ImageAlignmentBottomRightBarItem1.Name = "ImageAlignmentBottomRightBarItem1";
            ImageAlignmentBottomRightBarItem1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            // 
            // TextBoxEditTextBarItem1
            // 
            TextBoxEditTextBarItem1.Id = 227;
            TextBoxEditTextBarItem1.Name = "TextBoxEditTextBarItem1";
            // 
            // TextBoxInsertFieldBarItem1
            // 
            TextBoxInsertFieldBarItem1.Id = 228;
            TextBoxInsertFieldBarItem1.Name = "TextBoxInsertFieldBarItem1";
            // 
            // TreemapSliceAndDiceLayoutAlgorithmBarItem1
            // 
            TreemapSliceAndDiceLayoutAlgorithmBarItem1.Id = 229;
            TreemapSliceAndDiceLayoutAlgorithmBarItem1.Name = "TreemapSliceAndDiceLayoutAlgorithmBarItem1";
            // 
            // TreemapSquarifiedLayoutAlgorithmBarItem1
            // 
            TreemapSquarifiedLayoutAlgorithmBarItem1.Id = 230;
        }
    }
}
