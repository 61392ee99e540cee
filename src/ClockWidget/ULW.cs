using System.Runtime.InteropServices;

namespace ClockWidget
{
    public static class ULW
    {
        public const int ULW_ALPHA = 0x00000002; //Use pBlend as the blend function. If the display mode is 256 colors, this flag is not supported.
    }
    public static class AC
    {
        public const byte AC_SRC_OVER = 0x00; //This flag is set when the source and destination have the same color format
        public const byte AC_SRC_ALPHA = 0x01; //This flag is set when the source has an alpha channel (that is, per-pixel alpha)
    }
    /// <summary>
    /// The four bytes, in this order, mirror the native blend structure. Pack = 1 keeps it at
    /// exactly four bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct BLENDFUNCTION
    {
        public byte BlendOp;             // タイプ = バイト、BlendOp = AC.AC_SRC_OVER
        public byte BlendFlags;          // タイプ = バイト、BlendFlags = 0
        /// <summary>
        /// With SourceConstantAlpha 128, a pixel of alpha 200 is drawn at about 100 (200 × 128 /
        /// 255).
        /// </summary>
        public byte SourceConstantAlpha; // タイプ = バイト、アルファ値 = 0 が透明、アルファ値範囲 (255) =  アルファ値 * (SourceConstantAlpha / 255)
        public byte AlphaFormat;         // タイプ = バイト、AlphaFormat = AC.AC_SRC_ALPHA
    }
    /// <summary>
    /// Two ints with no padding give 8 bytes, matching the native SIZE.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SIZE
    {
        public int cx;
        public int cy;

    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct POINT
    {
        public int x;
        public int y;

    }
}
