/*
 * Lists the date units by which report data is grouped.
 */
namespace Core.Model.Bll.Report
{
    /// <summary>
    /// 日期分组方式
    /// </summary>
    public enum DateMode
    {
        Day = 0,
        Month = 1,
        Year = 2,
        /// <summary>
        /// Hour is 3, so numeric order does not follow unit size.
        /// </summary>
        Hour = 3
    }
}
