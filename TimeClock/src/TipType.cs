namespace TimeClock
{
    /// <summary>
    /// 提醒类型
    /// </summary>
    public class TipType
    {
        public const int tip_minute = 0;
        public const int tip_hour = 1;
        public const int tip_day = 2;
        public const int tip_thetime = 3;
        public const int tip_week = 4;
        public const int tip_month = 5;
        public const int tip_year = 6;
        public const int tip_winstart = 7;
    }
}
