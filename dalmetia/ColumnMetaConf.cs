/*
 * String constants naming the keys of a column's settings: field name, standard and shown
 * captions, checked state, footer statistic, fixed and editable flags, rounding and default,
 * maximum and minimum widths. Each constant's value equals its own name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DevExpress.XtraEditors;
using System.Runtime.CompilerServices;

namespace dalmetia
{
	/// <summary>
	/// Holds only const fields, so each value is compiled into every place that reads it.
	/// </summary>
	public class ColumnMetaConf
	{ 
		public const string FieldName = "FieldName";

		public const string StdCaption = "StdCaption";

		public const string ShowCaption = "ShowCaption";

		public const string IsChecked = "IsChecked";

		public const string FooterStat = "FooterStat";

		public const string IsFixedCol = "IsFixedCol";

		public const string IsEditCol = "IsEditCol";

		public const string DotRound = "DotRound";

		public const string DefWidth = "DefWidth";

		public const string MaxWidth = "MaxWidth";

		public const string MinWidth = "MinWidth";

		public const string Name = "Name";
	}
}
