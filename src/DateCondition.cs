/*
 * Names date ranges from Today back to AYearAgo, with Custom as the last option.
 */
namespace SylaLor.Controls
{
    /// <summary>
    /// 通用的枚举
    /// </summary>
    public enum DateCondition
    {
        Today,
        Yesterday,
        SevenDayAgo,
        AMonthAgo,
        ThreeMonthAgo,
        AYearAgo,
        Custom
    }
}
