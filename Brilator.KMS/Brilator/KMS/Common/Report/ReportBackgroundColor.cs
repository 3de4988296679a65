/*
 * Holds one report background colour choice: an id and the colour value, both kept as strings.
 */
using System;
using System.Collections.Generic;

namespace Brilator.KMS.Common.Report
{
    /// <summary>
    /// 报表背景色
    /// </summary>
    [Serializable]
    public class ReportBackgroundColor
    {
        public string ColorId { get; set; }
        public string ColorValue { get; set; }
    }
}
