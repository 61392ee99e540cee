namespace ClockWidget
{
    /// <summary>
    /// バージョン情報の自動取得区分
    /// </summary>
    public class AutoGetVersionType
    {
        /// <summary>
        /// 自動で取得しない
        /// </summary>
        public const int 自動取得しない = 0;

        /// <summary>
        /// 日次
        /// </summary>
        public const int 日次 = 1;

        /// <summary>
        /// 週次
        /// </summary>
        public const int 週次 = 2;

        /// <summary>
        /// 月次
        /// </summary>
        public const int 月次 = 3;
    }

    /// <summary>
    /// アラーム時音を鳴らすの区分
    /// </summary>
    public class PlaySoundType
    {
        /// <summary>
        /// 未指定
        /// </summary>
        public const int 未指定 = 0;

        /// <summary>
        /// 再生しない
        /// </summary>
        public const int 再生しない = 1;

        /// <summary>
        /// デフォルト通知音
        /// </summary>
        public const int デフォルト通知音 = 2;

        /// <summary>
        /// ユーザー指定音
        /// </summary>
        public const int ユーザー指定音 = 3;
    }

    /// <summary>
    /// 表示位置
    /// </summary>
    public class DisplayPosition
    {
        /// <summary>
        /// 左上
        /// </summary>
        public const int 左上 = 1;

        /// <summary>
        /// 右上
        /// </summary>
        public const int 右上 = 2;

        /// <summary>
        /// 中心
        /// </summary>
        public const int 中心 = 3;

        /// <summary>
        /// 左下
        /// </summary>
        public const int 左下 = 4;

        /// <summary>
        /// 右下
        /// </summary>
        public const int 右下 = 5;
    }

    /// <summary>
    /// カーソル合わせ会議の情報の表示区分
    /// </summary>
    public class OnCursorMeetingType
    {
        /// <summary>
        /// 当日のすべての会議
        /// </summary>
        public const int 当日すべての会議 = 1;

        /// <summary>
        /// 時間内の会議のみ
        /// </summary>
        public const int 時間内の会議のみ = 2;
    }
}
