/*
 * Declares the managed view of a barcode COM control: a dispatch-only event interface whose
 * methods the control calls by DispId, one delegate per event with the same parameter list so
 * handlers can be attached per event, and a set of enums whose integer values are what the control
 * receives for its settings. No enum here is a flags type, and each member has one explicit value,
 * so the number is the contract, not the name or the declaration order. Members are declared in
 * name order, which often differs from value order, so read the assigned numbers when adding or
 * reordering members.
 */
namespace BARCODELib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The control raises these events through IDispatch, so the calls are routed by the DispId
    /// values and not by method order. Changing a DispId stops that event from arriving.
    /// </summary>
    [ComImport, Guid("2EA98E82-8A5D-11D0-AEF4-444553540000"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DBarcodeEvents
    {
        /// <summary>
        /// DispIds -600 through -607 are the standard OLE stock-event identifiers for click,
        /// double-click, key and mouse events. These methods have no managed body, and PreserveSig
        /// keeps each signature exactly as declared instead of rewriting it around an HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-600)]
        void Click();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-601)]
        void DblClick();
        /// <summary>
        /// KeyCode is passed by reference, so a value a handler assigns to it goes back to the
        /// control through the COM call, while Shift arrives by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-602)]
        void KeyDown(ref short KeyCode, short Shift);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-603)]
        void KeyPress(ref short KeyAscii);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-604)]
        void KeyUp(ref short KeyCode, short Shift);
        /// <summary>
        /// The ComAliasName attributes mark x and y as OLE pixel coordinates carried as int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-605)]
        void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-606)]
        void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-607)]
        void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        /// <summary>
        /// Changed uses the positive DispId 1 rather than an identifier from the negative stock
        /// range.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void Changed();
    }

    /// <summary>
    /// Each delegate below copies the parameter list of the _DBarcodeEvents method with the same
    /// name, including ref and ComAliasName markings, so a handler receives exactly what the
    /// control sends. ComVisible(false) keeps the delegates out of any COM type export of this
    /// assembly.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DBarcodeEvents_ChangedEventHandler();

    [ComVisible(false)]
    public delegate void _DBarcodeEvents_ClickEventHandler();

    [ComVisible(false)]
    public delegate void _DBarcodeEvents_DblClickEventHandler();

    [ComVisible(false)]
    public delegate void _DBarcodeEvents_KeyDownEventHandler(ref short KeyCode, short Shift);

    [ComVisible(false)]
    public delegate void _DBarcodeEvents_KeyPressEventHandler(ref short KeyAscii);

    [ComVisible(false)]
    public delegate void _DBarcodeEvents_KeyUpEventHandler(ref short KeyCode, short Shift);

    [ComVisible(false)]
    public delegate void _DBarcodeEvents_MouseDownEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    [ComVisible(false)]
    public delegate void _DBarcodeEvents_MouseMoveEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    [ComVisible(false)]
    public delegate void _DBarcodeEvents_MouseUpEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    /// <summary>
    /// addon_2 and addon_5 equal the number in their names, and addon_KEIN is 0. Values 1, 3 and 4
    /// have no name, so casting such an int gives an unnamed member.
    /// </summary>
    public enum enumAddon
    {
        addon_2 = 2,
        addon_5 = 5,
        addon_KEIN = 0
    }

    /// <summary>
    /// The values 0, 2 and 6 are not consecutive, so code that iterates or range-checks by number
    /// must use these exact three values, not 0 to 2.
    /// </summary>
    public enum enumAlignment
    {
        LINKS = 0,
        RECHTS = 2,
        ZENTRIERT = 6
    }

    /// <summary>
    /// Each value is the angle in the name divided by 90. For example, GRAD_270 gives 270 / 90 = 3,
    /// covering multiples of 90 from 0 to 270.
    /// </summary>
    public enum enumAngles
    {
        GRAD_0 = 0,
        GRAD_180 = 2,
        GRAD_270 = 3,
        GRAD_90 = 1
    }

    /// <summary>
    /// The 28 members take every value from 0 to 0x1b exactly once, written in a mix of hex and
    /// decimal. By value the list starts at EAN_13 = 0 and ends at CC_COMPOSITE = 0x1b, so the next
    /// free number is 0x1c.
    /// </summary>
    public enum enumBarcodeType
    {
        AZTEC = 0x18,
        CC_COMPOSITE = 0x1b,
        CODABAR = 0x12,
        CODABAR_F = 0x15,
        CODE_128 = 5,
        CODE_128_B = 6,
        CODE_128_C = 7,
        CODE_39 = 10,
        CODE_39_EXT = 11,
        CODE_93 = 13,
        CODE_93_EXT = 14,
        CODE_EAN_128 = 8,
        CODE_UPS_128 = 9,
        DATA_MATRIX = 0x16,
        EAN_13 = 0,
        EAN_8 = 1,
        EAN_VELOCITY = 2,
        GS1_DATABAR = 0x1a,
        INDUSTRIE_2_5 = 15,
        INTERLEAVED_2_5 = 0x10,
        MAXI_CODE = 0x17,
        MSI_PLESSEY = 20,
        PDF417 = 0x13,
        POST_2_5 = 0x11,
        PZN = 12,
        QRCODE = 0x19,
        UPC_A = 3,
        UPC_E = 4
    }

    /// <summary>
    /// Values 0 to 4 follow the order EAN13, EAN8, UPCA, UPCE, EAN128, not the alphabetic order of
    /// the declarations.
    /// </summary>
    public enum enumCC
    {
        EAN128 = 4,
        EAN13 = 0,
        EAN8 = 1,
        UPCA = 2,
        UPCE = 3
    }

    /// <summary>
    /// The values 0 to 5 are each used once, and the zero member keine_Stelle_für_Leitcode is what
    /// an unset field of this type holds.
    /// </summary>
    public enum enumCustChars
    {
        drei_Stellen_für_Leitcode = 3,
        eine_Stelle_für_Leitcode = 1,
        fünf_Stellen_für_Leitcode = 5,
        keine_Stelle_für_Leitcode = 0,
        vier_Stellen_für_Leitcode = 4,
        zwei_Stellen_für_Leitcode = 2
    }

    /// <summary>
    /// Kein_Datum is 0 and the six patterns take 1 to 6, so an unset field of this type holds
    /// Kein_Datum.
    /// </summary>
    public enum enumDates
    {
        Kein_Datum = 0,
        MMJJ = 1,
        MMJJTT = 2,
        JJMMTT = 3,
        JJMMTTSS = 4,
        JJTTT = 5,
        JJTTTSS = 6
    }

    /// <summary>
    /// CODE_AUTO is 0 and the others take 1 to 6, so a default-initialized field of this type holds
    /// CODE_AUTO.
    /// </summary>
    public enum enumEncoding
    {
        CODE_ASCII = 1,
        CODE_AUTO = 0,
        CODE_BASE256 = 4,
        CODE_C40 = 2,
        CODE_EDF = 6,
        CODE_TEXT = 3,
        CODE_X12 = 5
    }

    /// <summary>
    /// Values rise in the order L, M, Q, H, from 0 to 3, which differs from the alphabetic
    /// declaration order.
    /// </summary>
    public enum enumErrCorr
    {
        H = 3,
        L = 0,
        M = 1,
        Q = 2
    }

    /// <summary>
    /// Each ErrorLevel_n has the value n, from 0 to 8.
    /// </summary>
    public enum enumErrLevel
    {
        ErrorLevel_0 = 0,
        ErrorLevel_1 = 1,
        ErrorLevel_2 = 2,
        ErrorLevel_3 = 3,
        ErrorLevel_4 = 4,
        ErrorLevel_5 = 5,
        ErrorLevel_6 = 6,
        ErrorLevel_7 = 7,
        ErrorLevel_8 = 8
    }

    /// <summary>
    /// DEF_ERR is 0, and the others run from 1 to 4 in the order LEVEL_ERR, FULL_ERR, COMPACT_ERR,
    /// RUNE.
    /// </summary>
    public enum enumErrLevels
    {
        COMPACT_ERR = 3,
        DEF_ERR = 0,
        FULL_ERR = 2,
        LEVEL_ERR = 1,
        RUNE = 4
    }

    /// <summary>
    /// The seven members take 0 to 6, and OMNIDIRECTIONAL at 0 is also the value of an unset field
    /// of this type.
    /// </summary>
    public enum enumGS1
    {
        EXPANDED = 5,
        EXPANDED_STACKED = 6,
        LIMITED = 4,
        OMNIDIRECTIONAL = 0,
        STACKED = 2,
        STACKED_OMNI = 3,
        TRUNCATED = 1
    }

    /// <summary>
    /// The value rises as the percentage in the name falls: size_100_Proc is 0, size_75_Proc is 1,
    /// and so on down to size_10_Proc at 7.
    /// </summary>
    public enum enumHeightSize
    {
        size_100_Proc = 0,
        size_10_Proc = 7,
        size_12_Proc = 6,
        size_20_Proc = 5,
        size_25_Proc = 4,
        size_33_Proc = 3,
        size_50_Proc = 2,
        size_75_Proc = 1
    }

    /// <summary>
    /// Square sizes take 1 to 0x18 in ascending size (M_10x10 = 1, M_144x144 = 0x18). The six
    /// rectangular sizes follow at 0x19 to 30, ordered by rows and then columns, and 0 is M_AUTO.
    /// </summary>
    public enum enumMatrix
    {
        M_10x10 = 1,
        M_104x104 = 0x15,
        M_12x12 = 2,
        M_120x120 = 0x16,
        M_12x26 = 0x1b,
        M_12x36 = 0x1c,
        M_132x132 = 0x17,
        M_14x14 = 3,
        M_144x144 = 0x18,
        M_16x16 = 4,
        M_16x36 = 0x1d,
        M_16x48 = 30,
        M_18x18 = 5,
        M_20x20 = 6,
        M_22x22 = 7,
        M_24x24 = 8,
        M_26x26 = 9,
        M_32x32 = 10,
        M_36x36 = 11,
        M_40x40 = 12,
        M_44x44 = 13,
        M_48x48 = 14,
        M_52x52 = 15,
        M_64x64 = 0x10,
        M_72x72 = 0x11,
        M_80x80 = 0x12,
        M_88x88 = 0x13,
        M_8x18 = 0x19,
        M_8x32 = 0x1a,
        M_96x96 = 20,
        M_AUTO = 0
    }

    /// <summary>
    /// MODE_n has the value n - 2, so MODE_2 is 0 and MODE_6 is 4.
    /// </summary>
    public enum enumMode
    {
        MODE_2 = 0,
        MODE_3 = 1,
        MODE_4 = 2,
        MODE_5 = 3,
        MODE_6 = 4
    }

    /// <summary>
    /// Values run from 0 to 0x47 with no gaps, and the micrometre figure in the name grows with the
    /// value. breite_190_µm = 0 rises to breite_1270_µm = 0x42, after which the five largest
    /// widths, 1500 to 3000, take 0x43 to 0x47.
    /// </summary>
    public enum enumModulBreite
    {
        breite_1006_µm = 50,
        breite_1023_µm = 0x33,
        breite_1039_µm = 0x34,
        breite_1056_µm = 0x35,
        breite_1072_µm = 0x36,
        breite_1089_µm = 0x37,
        breite_1105_µm = 0x38,
        breite_1122_µm = 0x39,
        breite_1138_µm = 0x3a,
        breite_1155_µm = 0x3b,
        breite_1171_µm = 60,
        breite_1188_µm = 0x3d,
        breite_1204_µm = 0x3e,
        breite_1221_µm = 0x3f,
        breite_1237_µm = 0x40,
        breite_1254_µm = 0x41,
        breite_1270_µm = 0x42,
        breite_1500_µm = 0x43,
        breite_1800_µm = 0x44,
        breite_190_µm = 0,
        breite_198_µm = 1,
        breite_2000_µm = 0x45,
        breite_214_µm = 2,
        breite_231_µm = 3,
        breite_247_µm = 4,
        breite_2500_µm = 70,
        breite_264_µm = 5,
        breite_280_µm = 6,
        breite_297_µm = 7,
        breite_3000_µm = 0x47,
        breite_313_µm = 8,
        breite_330_µm = 9,
        breite_346_µm = 10,
        breite_363_µm = 11,
        breite_379_µm = 12,
        breite_396_µm = 13,
        breite_412_µm = 14,
        breite_429_µm = 15,
        breite_445_µm = 0x10,
        breite_462_µm = 0x11,
        breite_478_µm = 0x12,
        breite_495_µm = 0x13,
        breite_511_µm = 20,
        breite_528_µm = 0x15,
        breite_544_µm = 0x16,
        breite_561_µm = 0x17,
        breite_577_µm = 0x18,
        breite_594_µm = 0x19,
        breite_610_µm = 0x1a,
        breite_627_µm = 0x1b,
        breite_643_µm = 0x1c,
        breite_660_µm = 0x1d,
        breite_673_µm = 30,
        breite_693_µm = 0x1f,
        breite_709_µm = 0x20,
        breite_726_µm = 0x21,
        breite_742_µm = 0x22,
        breite_759_µm = 0x23,
        breite_775_µm = 0x24,
        breite_792_µm = 0x25,
        breite_808_µm = 0x26,
        breite_825_µm = 0x27,
        breite_841_µm = 40,
        breite_858_µm = 0x29,
        breite_874_µm = 0x2a,
        breite_891_µm = 0x2b,
        breite_907_µm = 0x2c,
        breite_924_µm = 0x2d,
        breite_940_µm = 0x2e,
        breite_957_µm = 0x2f,
        breite_973_µm = 0x30,
        breite_990_µm = 0x31
    }

    /// <summary>
    /// Value = (ratio - 2.0) × 10. For example, Ratio_2_5 gives (2.5 - 2.0) × 10 = 5, so ratios 2.0
    /// to 3.0 map to 0 to 10.
    /// </summary>
    public enum enumNWRatio
    {
        Ratio_2_0 = 0,
        Ratio_2_1 = 1,
        Ratio_2_2 = 2,
        Ratio_2_3 = 3,
        Ratio_2_4 = 4,
        Ratio_2_5 = 5,
        Ratio_2_6 = 6,
        Ratio_2_7 = 7,
        Ratio_2_8 = 8,
        Ratio_2_9 = 9,
        Ratio_3_0 = 10
    }

    /// <summary>
    /// Auto is 0, Höhe is 1 and Breite is 2, so the declaration order is not the value order.
    /// </summary>
    public enum enumPDFSize
    {
        Auto = 0,
        Breite = 2,
        Höhe = 1
    }

    /// <summary>
    /// Zeilen_N has the value N - 1; for example, Zeilen_44 is 0x2b = 43. Because 0 is Zeilen_Auto,
    /// value 0 does not mean one row, and there is no Zeilen_1.
    /// </summary>
    public enum enumRows
    {
        Zeilen_10 = 9,
        Zeilen_11 = 10,
        Zeilen_12 = 11,
        Zeilen_13 = 12,
        Zeilen_14 = 13,
        Zeilen_15 = 14,
        Zeilen_16 = 15,
        Zeilen_17 = 0x10,
        Zeilen_18 = 0x11,
        Zeilen_19 = 0x12,
        Zeilen_2 = 1,
        Zeilen_20 = 0x13,
        Zeilen_21 = 20,
        Zeilen_22 = 0x15,
        Zeilen_23 = 0x16,
        Zeilen_24 = 0x17,
        Zeilen_25 = 0x18,
        Zeilen_26 = 0x19,
        Zeilen_27 = 0x1a,
        Zeilen_28 = 0x1b,
        Zeilen_29 = 0x1c,
        Zeilen_3 = 2,
        Zeilen_30 = 0x1d,
        Zeilen_31 = 30,
        Zeilen_32 = 0x1f,
        Zeilen_33 = 0x20,
        Zeilen_34 = 0x21,
        Zeilen_35 = 0x22,
        Zeilen_36 = 0x23,
        Zeilen_37 = 0x24,
        Zeilen_38 = 0x25,
        Zeilen_39 = 0x26,
        Zeilen_4 = 3,
        Zeilen_40 = 0x27,
        Zeilen_41 = 40,
        Zeilen_42 = 0x29,
        Zeilen_43 = 0x2a,
        Zeilen_44 = 0x2b,
        Zeilen_5 = 4,
        Zeilen_6 = 5,
        Zeilen_7 = 6,
        Zeilen_8 = 7,
        Zeilen_9 = 8,
        Zeilen_Auto = 0
    }

    /// <summary>
    /// SCn has the value n, from 0 to 9.
    /// </summary>
    public enum enumScalProc
    {
        SC0 = 0,
        SC1 = 1,
        SC2 = 2,
        SC3 = 3,
        SC4 = 4,
        SC5 = 5,
        SC6 = 6,
        SC7 = 7,
        SC8 = 8,
        SC9 = 9
    }

    /// <summary>
    /// Value = (factor - 0.25) / 0.05. For example, scal_1_00 gives (1.00 - 0.25) / 0.05 = 15, so
    /// factors 0.25 to 2.00 map to 0 to 0x23 in steps of 0.05.
    /// </summary>
    public enum enumSkalierung
    {
        scal_0_25 = 0,
        scal_0_30 = 1,
        scal_0_35 = 2,
        scal_0_40 = 3,
        scal_0_45 = 4,
        scal_0_50 = 5,
        scal_0_55 = 6,
        scal_0_60 = 7,
        scal_0_65 = 8,
        scal_0_70 = 9,
        scal_0_75 = 10,
        scal_0_80 = 11,
        scal_0_85 = 12,
        scal_0_90 = 13,
        scal_0_95 = 14,
        scal_1_00 = 15,
        scal_1_05 = 0x10,
        scal_1_10 = 0x11,
        scal_1_15 = 0x12,
        scal_1_20 = 0x13,
        scal_1_25 = 20,
        scal_1_30 = 0x15,
        scal_1_35 = 0x16,
        scal_1_40 = 0x17,
        scal_1_45 = 0x18,
        scal_1_50 = 0x19,
        scal_1_55 = 0x1a,
        scal_1_60 = 0x1b,
        scal_1_65 = 0x1c,
        scal_1_70 = 0x1d,
        scal_1_75 = 30,
        scal_1_80 = 0x1f,
        scal_1_85 = 0x20,
        scal_1_90 = 0x21,
        scal_1_95 = 0x22,
        scal_2_00 = 0x23
    }

    /// <summary>
    /// A to D take 0 to 3 in letter order.
    /// </summary>
    public enum enumStartStopChars
    {
        A = 0,
        B = 1,
        C = 2,
        D = 3
    }
}
