/*
 * Declares service kinds, with Unknown as the zero default, and four integer codes, 0 to 3, for
 * front-most display modes.
 */
namespace ClockWidget
{
    public enum ServiceType
    {
        Unknown = 0,
        Teams = 1,
        Zoom = 2,
        Webex = 3,
        Meet = 4
    };
    public static class TimeTopMostType
    {
        public const int 前面表示しない = 0;
        public const int 指定時間内のみ_一度だけ = 1;
        public const int 指定時間内のみ_常に = 2;
        public const int 常に前面表示 = 3;
    }
}
