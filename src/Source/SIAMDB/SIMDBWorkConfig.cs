/*
 * Holds the settings of one processing run: page size, sorted and sub-table output, the
 * type-select filter and image output. The Editor attributes give the PropertyGrid a numeric
 * up-down limited to the stated range, or a file path button. Clone is shallow, so a copy shares
 * the TypeSelectColumns and TypeSelectItems arrays with the original.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace SIAMDB
{
    public class SIMDBWorkConfig : ICloneable
    {
        [Editor(typeof(SINumericUpDownEditor), typeof(UITypeEditor)), NumericEditorSettings(1, 100000)]
        public int PageSize { get; set; } = 100;
        public string WorkTableName { get; set; } = "WorkTable";

        public int SortOrder { get; set; }          // 0: 오름차순, 1: 내림차순
        public string SortedTableName { get; set; } = "SortedTable";
        public bool CreateSubTable { get; set; }
        [Editor(typeof(SINumericUpDownEditor), typeof(UITypeEditor)), NumericEditorSettings(1, 100000)]
        public int SubTableEndRow { get; set; } = 100;

        public bool TypeSelect { get; set; }
        public string TypeSelectTableName { get; set; } = "TypeSelectTable";
        /// <summary>
        /// The array defaults are empty rather than null, so joining or looping over them before
        /// they are set yields no items.
        /// </summary>
        public string[] TypeSelectColumns { get; set; } = new string[0];
        public string TypeSelectName { get; set; } = string.Empty;
        public string[] TypeSelectItems { get; set; } = new string[0];

        public bool ShowImageColumn { get; set; }
        [Editor(typeof(SINumericUpDownEditor), typeof(UITypeEditor)), NumericEditorSettings(10, 1000)]
        public int ImagRowSize { get; set; } = 100;
        [Editor(typeof(SINumericUpDownEditor), typeof(UITypeEditor)), NumericEditorSettings(10, 1000)]
        public int ImageColSize { get; set; } = 100;
        [Editor(typeof(SIFilePathButtonPropertyEditor), typeof(UITypeEditor))]
        public string ResulImagePath { get; set; } = string.Empty;
        public string ImageFieldColumn { get; set; } = string.Empty;

        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
