/*
 * Holds the fixed Win32 and COM values that the dialog core passes to native shell APIs: buffer
 * limits, marshaled struct sizes, interface and class identifiers in two forms, and the
 * identifiers grouped under BHID. The only code that runs here is static initialization. Constants
 * and each nested class initialize on their own, the first time that class is touched. Struct
 * sizes are measured once through MarshalHelper.SizeOf and then reused, and the Guid fields are
 * parsed from their literals at that same first touch. Callers only read these values, so the
 * order in which they are used does not matter.
 */
using System;
using System.Runtime.InteropServices.ComTypes;
using DevExpress.Dialogs.Core.Base.Helpers;
using DevExpress.Dialogs.Core.Base.Structures;

namespace DevExpress.Dialogs.Core.Base {
    /// <summary>
    /// Constants, Interfaces and BHID each have their own type initializer. Code that reads only
    /// Interfaces or BHID never triggers the struct size measurements below. An exception thrown
    /// while initializing one class surfaces as a TypeInitializationException only when that class
    /// is used.
    /// </summary>
    static class Constants {
        /// <summary>
        /// Length of a path buffer in characters, as Win32 defines it, including the terminating
        /// null; a buffer of this size holds a path of at most 259 characters.
        /// </summary>
        public const int MAX_PATH = 260;
        /// <summary>
        /// Same length Win32 gives the szTypeName character field of SHFILEINFO, so a field sized
        /// from it lines up with the native layout.
        /// </summary>
        public const int MAX_TYPE_LENGTH = 80;
        /// <summary>
        /// CMD_FIRST and CMD_LAST bound a range of command identifiers, with CMD_FIRST below
        /// CMD_LAST. Ids allocated inclusively between them give CMD_LAST - CMD_FIRST + 1 values,
        /// which is 0x7530 here.
        /// </summary>
        public const int CMD_FIRST = 0x00000001;
        public const int CMD_LAST = 0x00007530;

        /// <summary>
        /// Character size of an info-tip text buffer, the same value Win32 uses for INFOTIPSIZE.
        /// </summary>
        public const int INFOTIPSIZE = 1024;

        /// <summary>
        /// SHGetFileInfo takes the size of the SHFILEINFO buffer it fills, so this value must be
        /// the marshaled size rather than the managed one. It is measured once, when Constants is
        /// first initialized.
        /// </summary>
        public readonly static int ShFileInfoStructSize = MarshalHelper.SizeOf(typeof(SHFILEINFO));
        public static uint reserved = 0;
        /// <summary>
        /// MENUINFO and MENUITEMINFO begin with a cbSize field that the Win32 menu functions read
        /// to tell which layout they were given; these measured sizes are the values that field
        /// takes.
        /// </summary>
        public readonly static int MenuInfoStructSize = MarshalHelper.SizeOf(typeof(MENUINFO));
        public readonly static int MenuItemInfoStructSize = MarshalHelper.SizeOf(typeof(MENUITEMINFO));
        /// <summary>
        /// CMINVOKECOMMANDINFOEX carries its own size in cbSize, and IContextMenu::InvokeCommand
        /// reads that field to tell the extended structure from the plain CMINVOKECOMMANDINFO.
        /// </summary>
        public readonly static int InvokeCommandStructSize = MarshalHelper.SizeOf(typeof(CMINVOKECOMMANDINFOEX));
        /// <summary>
        /// SFV_CREATE also starts with a cbSize field, which SHCreateShellFolderView reads.
        /// </summary>
        public readonly static int SFV_CREATEStructSize = MarshalHelper.SizeOf(typeof(SFV_CREATE));
        /// <summary>
        /// CM_COLUMNINFO is exchanged with IColumnManager with its cbSize set, so the size must
        /// match the marshaled declaration.
        /// </summary>
        public readonly static int CM_COLUMNINFOStructSize = MarshalHelper.SizeOf(typeof(CM_COLUMNINFO));
        /// <summary>
        /// Fully qualified to the framework's ComTypes BIND_OPTS, the COM structure whose cbStruct
        /// field holds its own size.
        /// </summary>
        public readonly static int BIND_OPTSStructSize = MarshalHelper.SizeOf(typeof(System.Runtime.InteropServices.ComTypes.BIND_OPTS));

        /// <summary>
        /// Keeps most identifiers twice: as a Guid field for runtime calls and as a const string.
        /// C# attribute arguments must be compile-time constants, and a Guid value cannot be one,
        /// so only the string form fits inside [Guid(...)]. No code links the two forms, so
        /// changing an entry means changing its twin by hand.
        /// </summary>
        public static class Interfaces {
            /// <summary>
            /// These are plain static fields rather than readonly, so they can be passed by ref to
            /// P/Invoke and COM signatures declared with ref Guid without a defensive copy. Since
            /// they are shared and writable, a reassignment is seen by every later reader.
            /// </summary>
            public static Guid IShellItemGuid = new Guid("43826d1e-e718-42ee-bc55-a1e261c37bfe");
            public static Guid IShellItem2Guid = new Guid("7e9fb0d3-919f-4307-ab2e-9b1860310c93");

            /// <summary>
            /// new Guid(string) throws FormatException for a malformed literal. Inside this
            /// initializer that becomes a TypeInitializationException on the first access to any
            /// member of Interfaces, not just the broken one.
            /// </summary>
            public static Guid IShellFolderGuid = new Guid("000214E6-0000-0000-C000-000000000046");
            public static Guid IShellFolder2Guid = new Guid("93F2F68C-1D1B-11d3-A30E-00C04F79ABD1");
            public static Guid IEnumIDListGuid = new Guid("000214F2-0000-0000-C000-000000000046");
            public static Guid IShellItemImageFactoryGuid = new Guid("bcc18b79-ba16-442f-80c4-8a59c30c463b");
            public static Guid IEnumShellItemsGuid = new Guid("70629033-e363-4a28-a567-0db78006e6d7");
            public static Guid IKnownFolderManagerGuid = new Guid("8BE2D872-86AA-4d47-B776-32CCA40C7018");
            public static Guid IKnownFolderGuid = new Guid("3AA7AF7E-9B36-420c-A8E3-F77D4674A488");

            public static Guid IDragSourceHelperGuid = new Guid("DE5BF786-477A-11D2-839D-00C04FD918D0");
            public static Guid IDropTargetHelperGuid = new Guid("4657278B-411B-11D2-839A-00C04FD918D0");
            public static Guid IDragSourceHelper2Guid = new Guid("83E07D0D-0C5F-4163-BF1A-60B274051E40");
            public static Guid IDropTargetGuid = new Guid("00000122-0000-0000-C000-000000000046");
            public static Guid IShellItemArrayGuid = new Guid("b63ea76d-1f85-456f-a19c-48159efa858b");
            public static Guid IShellLinkGuid = new Guid("000214F9-0000-0000-C000-000000000046");
            public static Guid ShellLinkGuid = new Guid("00021401-0000-0000-C000-000000000046");
            public static Guid IPersistFileGuid = new Guid("0000010b-0000-0000-C000-000000000046");
            public static Guid IDataObjectGuid = new Guid("0000010E-0000-0000-C000-000000000046");
            public static Guid IDropSourceGuid = new Guid("00000121-0000-0000-C000-000000000046");

            public static Guid IContextMenuGuid = new Guid("000214e4-0000-0000-c000-000000000046");
            public static Guid IContextMenu2Guid = new Guid("000214f4-0000-0000-c000-000000000046");
            public static Guid IContextMenu3Guid = new Guid("BCFCE0A0-EC17-11d0-8D10-00A0C90F2719");

            public static Guid IShellViewGuid = new Guid("000214E3-0000-0000-C000-000000000046");
            public static Guid IShellFolderViewCBGuid = new Guid("2047E320-F2A9-11CE-AE65-08002B2E1262");
            public static Guid IFolderViewGuid = new Guid("cde725b0-ccc9-4519-917e-325d72fab4ce");
            public static Guid IFolderView2Guid = new Guid("1af3a467-214f-4298-908e-06b03e0b39f9");
            public static Guid IShellBrowserGuid = new Guid("000214E2-0000-0000-C000-000000000046");
            public static Guid IExplorerBrowserGuid = new Guid("dfd3b6b5-c10c-4be9-85f6-a66969f402f6");
            public static Guid INamedPropertyStoreGuid = new Guid("71604b0f-97b0-4764-8577-2f13e98a1422");
            public static Guid IPropertyBagGuid = new Guid("55272A00-42CB-11CE-8135-00AA004BB851");
            public static Guid IPropertyStoreGuid = new Guid("886d8eeb-8cf2-4446-8d02-cdba1dbdcf99");


            public static Guid IShellExtInitGuid = new Guid("000214e8-0000-0000-c000-000000000046");
            public static Guid IColumnManagerGuid = new Guid("d8ec27bb-3f3b-4042-b10a-4acfd924d453");
            public static Guid IEnumExtraSearchGuid = new Guid("0E700BE1-9DB6-11d1-A1CE-00C04FD75D13");

            public static Guid ICommDlgBrowserGuid = new Guid("000214F1-0000-0000-C000-000000000046");
            public static Guid ICommDlgBrowser2Guid = new Guid("10339516-2894-11d2-9039-00C04F8EEB3E");

            public static Guid IThumbnailCacheGuid = new Guid("F676C15D-596A-4ce2-8234-33996F445DB1");
            public static Guid ISharedBitmapGuid = new Guid("091162a4-bc96-411f-aae8-c5122cd03363");

            public static Guid IShellLibraryGuid = new Guid("11a66efa-382e-451a-9234-1e0e12ef3085");
            public static Guid ISearchFolderItemFactoryGuid = new Guid("a0ffbc28-5482-4366-be27-3e81e78e06c2");
            public static Guid IConditionGuid = new Guid("0FC988D4-C935-4b97-A973-46282EA175C8");
            public static Guid IRichChunkGuid = new Guid("4FDEF69C-DBC9-454e-9910-B34F3C64B510");
            public static Guid IPersistGuid = new Guid("0000010C-0000-0000-C000-000000000046");
            public static Guid IPersistStreamGuid = new Guid("00000109-0000-0000-C000-000000000046");
            public static Guid IQueryParserGuid = new Guid("2EBDEE67-3505-43f8-9946-EA44ABC8E5B0");
            public static Guid IQueryParserManagerGuid = new Guid("A879E3C4-AF77-44fb-8F37-EBD1487CF920");
            public static Guid IConditionFactoryGuid = new Guid("A5EFE073-B16F-474f-9F3E-9F8B497A3E08");
            public static Guid IEnumUnknownGuid = new Guid("00000100-0000-0000-C000-000000000046");
            public static Guid IQuerySolutionGuid = new Guid("D6EBC66B-8921-4193-AFDD-A1789FB7FF57");
            public static Guid IEntityGuid = new Guid("24264891-E80B-4fd3-B7CE-4FF2FAE8931F");
            public static Guid INamedEntityGuid = new Guid("ABDBD0B1-7D54-49fb-AB5C-BFF4130004CD");
            public static Guid IRelationshipGuid = new Guid("2769280B-5108-498c-9C7F-A51239B63147");
            public static Guid IFileSystemBindDataGuid = new Guid("01E18D10-4D8B-11d2-855D-006008059367");
            public static Guid IFileSystemBindData2Guid = new Guid("3acf075f-71db-4afa-81f0-3fc4fdf2a5b8");

            /// <summary>
            /// Built from numeric parts rather than a string, and it has no string twin. The first
            /// literal does not fit in an int, so overload resolution picks the constructor taking
            /// uint and ushort parts.
            /// </summary>
            public static Guid UnknownJunction = new Guid(0xfc0a77e6, 0x9d70, 0x4258, 0x97, 0x83, 0x6d, 0xab, 0x1d, 0x0f, 0xe3, 0x1e);

            /// <summary>
            /// Same parsing rule as above: a malformed string here fails the whole Interfaces
            /// initializer.
            /// </summary>
            public static Guid IStorageGuid = new Guid("0000000B-0000-0000-C000-000000000046");
            public static Guid IStreamGuid = new Guid("0000000c-0000-0000-C000-000000000046");
            public static Guid IEnumSTATSTGGuid = new Guid("0000000d-0000-0000-C000-000000000046");

            public static Guid ACListISFGuid = new Guid("03c036f1-a186-11d0-824a-00aa005b4383");
            public static Guid IPersistFolderFGuid = new Guid("000214EA-0000-0000-C000-000000000046");
            public static Guid IEnumStringGuid = new Guid("00000101-0000-0000-C000-000000000046");
            /// <summary>
            /// Guid parsing ignores letter case, so the mixed-case digits in this literal give the
            /// same value as an all-lowercase one; Guid equality compares values, not text.
            /// </summary>
            public static Guid IACListGuid = new Guid("77A130B0-94FD-11D0-A544-00C04FD7d062");
            public static Guid IACList2Guid = new Guid("470141a0-5186-11d2-bbb6-0060977b464c");


            /// <summary>
            /// Const strings are inlined at each use site at compile time. Changing one takes
            /// effect only in code recompiled against the new value, and each must stay textually
            /// equal in value to its Guid twin above.
            /// </summary>
            public const string IShellItemGuidString = "43826d1e-e718-42ee-bc55-a1e261c37bfe";
            public const string IShellItem2GuidString = "7e9fb0d3-919f-4307-ab2e-9b1860310c93";

            public const string IShellFolderGuidString = "000214E6-0000-0000-C000-000000000046";
            public const string IShellFolder2GuidString = "93F2F68C-1D1B-11d3-A30E-00C04F79ABD1";
            public const string IEnumIDListGuidString = "000214F2-0000-0000-C000-000000000046";
            public const string IShellItemImageFactoryGuidString = "bcc18b79-ba16-442f-80c4-8a59c30c463b";
            /// <summary>
            /// From here on, several entries exist only as strings. Runtime code that needs one as
            /// a Guid has to parse it with new Guid(string) or read it from the attribute of a type
            /// declared with it.
            /// </summary>
            public const string IFileOperationProgressSinkGuidString = "04b0f1a7-9490-44bc-96e1-4296a31252e2";
            public const string IFileOperationGuidString = "947aab5f-0a5c-4c13-b4d6-4bf7836fc9f8";
            public const string FileOperationGuidString = "3ad05575-8857-4850-9277-11b85bdb8e09";
            public const string IEnumShellItemsGuidString = "70629033-e363-4a28-a567-0db78006e6d7";
            public const string IKnownFolderManagerGuidString = "8BE2D872-86AA-4d47-B776-32CCA40C7018";
            public const string KnownFolderManagerGuidString = "4df0c730-df9d-4ae3-9153-aa6b82e9795a";
            public const string IKnownFolderGuidString = "3AA7AF7E-9B36-420c-A8E3-F77D4674A488";

            public const string IDragSourceHelperGuidString = "DE5BF786-477A-11D2-839D-00C04FD918D0";
            public const string IDragSourceHelper2GuidString = "83E07D0D-0C5F-4163-BF1A-60B274051E40";
            /// <summary>
            /// String-only entry; it has no Guid field in the list above.
            /// </summary>
            public const string DragDropHelperGuidString = "4657278A-411B-11d2-839A-00C04FD918D0";
            public const string IDropTargetHelperGuidString = "4657278B-411B-11D2-839A-00C04FD918D0";
            public const string IDropTargetGuidString = "00000122-0000-0000-C000-000000000046";
            public const string IShellItemArrayGuidString = "b63ea76d-1f85-456f-a19c-48159efa858b";
            public const string IShellLinkGuidString = "000214F9-0000-0000-C000-000000000046";
            public const string ShellLinkGuidString = "00021401-0000-0000-C000-000000000046";
            public const string IPersistFileGuidString = "0000010b-0000-0000-C000-000000000046";
            public const string IDataObjectGuidString = "0000010E-0000-0000-C000-000000000046";
            public const string IDropSourceGuidString = "00000121-0000-0000-C000-000000000046";

            public const string IContextMenuGuidString = "000214e4-0000-0000-c000-000000000046";
            public const string IContextMenu2GuidString = "000214f4-0000-0000-c000-000000000046";
            public const string IContextMenu3GuidString = "BCFCE0A0-EC17-11d0-8D10-00A0C90F2719";

            public const string IShellViewGuidString = "000214E3-0000-0000-C000-000000000046";
            public const string IShellFolderViewCBGuidString = "2047E320-F2A9-11CE-AE65-08002B2E1262";
            public const string IShellBrowserGuidString = "000214E2-0000-0000-C000-000000000046";
            public const string IFolderViewGuidString = "cde725b0-ccc9-4519-917e-325d72fab4ce";
            public const string IFolderView2GuidString = "1af3a467-214f-4298-908e-06b03e0b39f9";
            public const string IExplorerBrowserGuidString = "dfd3b6b5-c10c-4be9-85f6-a66969f402f6";
            public const string INamedPropertyStoreGuidString = "71604b0f-97b0-4764-8577-2f13e98a1422";
            public const string IPropertyBagGuidString = "55272A00-42CB-11CE-8135-00AA004BB851";
            public const string IPropertyStoreGuidString = "886d8eeb-8cf2-4446-8d02-cdba1dbdcf99";
            /// <summary>
            /// IFolderViewHostGuidString and FolderViewHostGuidString exist only in string form.
            /// </summary>
            public const string IFolderViewHostGuidString = "1ea58f02-d55a-411d-b09e-9e65ac21605b";
            public const string FolderViewHostGuidString = "20b1cb23-6968-4eb9-b7d4-a66d00d07cee";


            public const string IShellExtInitGuidString = "000214e8-0000-0000-c000-000000000046";
            public const string IColumnManagerGuidString = "d8ec27bb-3f3b-4042-b10a-4acfd924d453";
            public const string IEnumExtraSearchGuidString = "0E700BE1-9DB6-11d1-A1CE-00C04FD75D13";

            public const string ExplorerBrowserGuidString = "71f96385-ddd6-48d3-a0c1-ae06e8b055fb";
            public const string ICommDlgBrowserGuidString = "000214F1-0000-0000-C000-000000000046";
            public const string ICommDlgBrowser2GuidString = "10339516-2894-11d2-9039-00C04F8EEB3E";

            public const string IThumbnailCacheGuidString = "F676C15D-596A-4ce2-8234-33996F445DB1";
            public const string ISharedBitmapGuidString = "091162a4-bc96-411f-aae8-c5122cd03363";
            /// <summary>
            /// String-only entry with no Guid twin above.
            /// </summary>
            public const string LocalThumbnailCacheGuidString = "50EF4544-AC9F-4A8E-B21B-8A26180DB13F";

            public const string ISearchFolderItemFactoryGuidString = "a0ffbc28-5482-4366-be27-3e81e78e06c2";
            /// <summary>
            /// SearchFolderItemFactoryGuidString, QueryParserManagerGuidString and
            /// ConditionFactoryGuidString below are string-only entries. Their interface
            /// counterparts do have Guid twins.
            /// </summary>
            public const string SearchFolderItemFactoryGuidString = "14010e02-bbbd-41f0-88e3-eda371216584";
            public const string IConditionGuidString = "0FC988D4-C935-4b97-A973-46282EA175C8";
            public const string IRichChunkGuidString = "4FDEF69C-DBC9-454e-9910-B34F3C64B510";
            public const string IPersistGuidString = "0000010C-0000-0000-C000-000000000046";
            public const string IPersistStreamGuidString = "00000109-0000-0000-C000-000000000046";
            public const string IQueryParserManagerGuidString = "A879E3C4-AF77-44fb-8F37-EBD1487CF920";
            public const string QueryParserManagerGuidString = "5088B39A-29B4-4d9d-8245-4EE289222F66";
            public const string IQueryParserGuidString = "2EBDEE67-3505-43f8-9946-EA44ABC8E5B0";
            public const string IConditionFactoryGuidString = "A5EFE073-B16F-474f-9F3E-9F8B497A3E08";
            public const string ConditionFactoryGuidString = "E03E85B0-7BE3-4000-BA98-6C13DE9FA486";
            public const string IEnumUnknownGuidString = "00000100-0000-0000-C000-000000000046";
            public const string IQuerySolutionGuidString = "D6EBC66B-8921-4193-AFDD-A1789FB7FF57";
            public const string IEntityGuidString = "24264891-E80B-4fd3-B7CE-4FF2FAE8931F";
            public const string INamedEntityGuidString = "ABDBD0B1-7D54-49fb-AB5C-BFF4130004CD";
            public const string IRelationshipGuidString = "2769280B-5108-498c-9C7F-A51239B63147";
            public const string IShellLibraryGuidString = "11a66efa-382e-451a-9234-1e0e12ef3085";

            public const string IStorageGuidString = "0000000B-0000-0000-C000-000000000046";
            public const string IStreamGuidString = "0000000c-0000-0000-C000-000000000046";
            public const string IEnumSTATSTGGuidString = "0000000d-0000-0000-C000-000000000046";

            /// <summary>
            /// Each of these two strings matches a Guid field above, which is also built from a
            /// string literal.
            /// </summary>
            public const string IFileSystemBindDataGuidString = "01E18D10-4D8B-11d2-855D-006008059367";
            public const string IFileSystemBindData2GuidString = "3acf075f-71db-4afa-81f0-3fc4fdf2a5b8";

            public const string ACListISFGuidString = "03c036f1-a186-11d0-824a-00aa005b4383";
            /// <summary>
            /// Its Guid twin above is the field named IPersistFolderFGuid.
            /// </summary>
            public const string IPersistFolderGuidString = "000214EA-0000-0000-C000-000000000046";
            public const string IEnumStringGuidString = "00000101-0000-0000-C000-000000000046";
            public const string IACListGuidString = "77A130B0-94FD-11D0-A544-00C04FD7d062";
            public const string IACList2GuidString = "470141a0-5186-11d2-bbb6-0060977b464c";
        }

        /// <summary>
        /// Bind handler identifiers for IShellItem::BindToHandler, which selects the kind of object
        /// an item is bound to. Unlike Interfaces, no string forms are kept here, so these cannot
        /// appear in attributes.
        /// </summary>
        public static class BHID {
            /// <summary>
            /// Written with numeric constructors. Here 0xF0D6 does not fit a short, so the
            /// uint/ushort overload is chosen. Where every part fits the signed types, as for
            /// PropertyStore, the int/short overload is chosen. Either way the same 16 bytes
            /// result.
            /// </summary>
            public static Guid StorageEnum = new Guid(0x4621A4E3, 0xF0D6, 0x4773, 0x8A, 0x9C, 0x46, 0xE7, 0x7B, 0x17, 0x48, 0x40);
            /// <summary>
            /// SFViewObject, SFObject, SFUIObject, LinkTargetItem and Storage differ only in the
            /// low digit of their first component. A slip in that digit silently selects a
            /// different handler instead of failing.
            /// </summary>
            public static Guid SFViewObject = new Guid(0x3981e226, 0xf559, 0x11d3, 0x8e, 0x3a, 0x00, 0xc0, 0x4f, 0x68, 0x37, 0xd5);
            public static Guid SFObject = new Guid(0x3981e224, 0xf559, 0x11d3, 0x8e, 0x3a, 0x00, 0xc0, 0x4f, 0x68, 0x37, 0xd5);
            public static Guid SFUIObject = new Guid(0x3981e225, 0xf559, 0x11d3, 0x8e, 0x3a, 0x00, 0xc0, 0x4f, 0x68, 0x37, 0xd5);
            /// <summary>
            /// The first literal exceeds int range, so this line also resolves to the uint/ushort
            /// constructor, as does DataObject below.
            /// </summary>
            public static Guid EnumItems = new Guid(0x94f60519, 0x2850, 0x4924, 0xaa, 0x5a, 0xd1, 0x5e, 0x84, 0x86, 0x80, 0x39);
            public static Guid DataObject = new Guid(0xb8c0bd9f, 0xed24, 0x455c, 0x83, 0xe6, 0xd5, 0x39, 0x0c, 0x4f, 0xe8, 0xc4);
            public static Guid PropertyStore = new Guid(0x0384E1A4, 0x1523, 0x439C, 0xA4, 0xC8, 0xAB, 0x91, 0x10, 0x52, 0xF5, 0x86);
            public static Guid LinkTargetItem = new Guid(0x3981e228, 0xf559, 0x11d3, 0x8e, 0x3a, 0x00, 0xc0, 0x4f, 0x68, 0x37, 0xd5);
            public static Guid ThumbnailHandler = new Guid(0x7b2e650a, 0x8e20, 0x4f4a, 0xb0, 0x9e, 0x65, 0x97, 0xaf, 0xc7, 0x2f, 0xb0);
            public static Guid Storage = new Guid(0x3981e227, 0xf559, 0x11d3, 0x8e, 0x3a, 0x00, 0xc0, 0x4f, 0x68, 0x37, 0xd5);
            /// <summary>
            /// Same numeric form. Any malformed literal here would be caught at compile time rather
            /// than at type initialization, because no string parsing takes place in BHID.
            /// </summary>
            public static Guid Stream = new Guid(0x1cebb3ab, 0x7c10, 0x499a, 0xa4, 0x17, 0x92, 0xca, 0x16, 0xc4, 0xcb, 0x83);
        }
    }
}
