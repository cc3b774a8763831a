/*
 * Defines the keys a column configuration entry uses as shared string constants: caption, field
 * name, width limits, visibility, name, data type and export flag.
 */
using DevExpress.XtraGrid.Views.Grid;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace dalmetia
{
    public class ColumnConf
    {
        public const string Caption = "Caption";
        public const string FieldName = "FieldName";
        public const string Width = "Width";
        public const string MaxWidth = "MaxWidth";
        public const string MinWidth = "MinWidth";
        public const string Visible = "Visible";
        public const string Name = "Name";
        /// <summary>
        /// Although the constant is named DataTypeName, the key text it holds is DataType.
        /// </summary>
        public const string DataTypeName = "DataType";
        public const string IsExported = "IsExported";
    }
}
