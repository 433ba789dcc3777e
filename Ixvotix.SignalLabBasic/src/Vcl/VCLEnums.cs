/*
 * Defines drawing, font, mouse, pixel format, pump and shift-state enumerations. All of them
 * except FontCharset take sequential values from zero, so their member order fixes their numbers.
 */
namespace Vcl
{
    public enum BrushStyle
    {
        Solid,
        Clear,
        Horizontal,
        Vertical,
        FDiagonal,
        BDiagonal,
        Cross,
        DiagCross
    };

    /// <summary>
    /// The values are explicit and not contiguous, so casting an arbitrary int can yield a value
    /// that matches no member; Enum.IsDefined tells whether it does.
    /// </summary>
    public enum FontCharset
    {
        Ansi = 0,
        Default = 1,
        Symbol = 2,
        Mac = 77,
        Shiftjis = 128,
        Hangeul = 129,
        Johab = 130,
        GB2312 = 134,
        ChineseBig5 = 136,
        Greek = 161,
        Turkish = 162,
        Hebrew = 177,
        Arabic = 178,
        Balitic = 186,
        Russian = 204,
        Thai = 222,
        EastEurope = 238,
        OEM = 255
    };

    public enum FontPitch
    {
        Default,
        Variable,
        Fixed
    };

    public enum FontQuality
    {
        Default,
        Draft,
        Proof,
        NonAntialiased,
        Antialiased,
        ClearType,
        ClearTypeNatural
    };

    /// <summary>
    /// Members run from 0 to 3 and the enum has no Flags attribute, so each value is a position,
    /// not a bit, and OR-ing two members does not give a combination: Bold | Italic is 1, the same
    /// as Italic.
    /// </summary>
    public enum FontStyle
    {
        Bold,
        Italic,
        Underline,
        StrikeOut
    };

    public enum MouseButton
    {
        Left,
        Right,
        Middle
    };

    public enum PenMode
    {
        Black,
        White,
        Nop,
        Not,
        Copy,
        NotCopy,
        MergePenNot,
        MaskPenNot,
        MergeNotPen,
        MaskNotPen,
        Merge,
        NotMerge,
        Mask,
        NotMask,
        Xor,
        NotXor
    };

    public enum PenStyle
    {
        Solid,
        Dash,
        Dot,
        DashDot,
        DashDotDot,
        Clear,
        InsideFrame
    };

    public enum PixelFormat
    {
        pfDevice,
        pf1bit,
        pf4bit,
        pf8bit,
        pf15bit,
        pf16bit,
        pf24bit,
        pf32bit,
        pfCustom
    };

    public enum PumpType
    {
        None,
        Slave,
        Master,
        Hardware
    };

    /// <summary>
    /// These values are also sequential from zero with no Flags attribute: Shift is 0, Alt is 1 and
    /// Ctrl is 2.
    /// </summary>
    public enum ShiftStates
    {
        Shift,
        Alt,
        Ctrl,
        Left,
        Right,
        Middle,
        Double,
        Touch,
        Pen,
        Command
    };
}
