// Stand-in for DevExpress RepositoryItemCheckEdit: a check box editor for a grid column; ValueChecked / ValueUnchecked are the cell values a tick and no tick store, QueryCheckStateByValue lets a handler read other values, and DisplayValue... are the texts for the two states.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public object ValueChecked { get; set; } = true;

        public object ValueUnchecked { get; set; } = false;

        public string DisplayValueChecked { get; set; } = "Checked";

        public string DisplayValueUnchecked { get; set; } = "Unchecked";

        public event QueryCheckStateByValueEventHandler QueryCheckStateByValue;

        /// <summary>The check state a cell value stands for: Checked / Unchecked when it equals ValueChecked /
        /// ValueUnchecked (also after conversion to their type), else Indeterminate; a QueryCheckStateByValue handler has the last word.</summary>
        internal CheckState GetCheckState(object value)
        {
            CheckState state = Matches(value, ValueChecked) ? CheckState.Checked
                : Matches(value, ValueUnchecked) ? CheckState.Unchecked : CheckState.Indeterminate;
            if (QueryCheckStateByValue != null && value != null)
            {
                var args = new QueryCheckStateByValueEventArgs(value, state);
                QueryCheckStateByValue(this, args);
                state = args.CheckState;
            }
            return state;
        }

        /// <summary>The cell value a tick (true) or no tick (false) stores.</summary>
        internal object GetValue(bool isChecked) => isChecked ? ValueChecked : ValueUnchecked;

        internal string GetDisplayText(CheckState state) =>
            state == CheckState.Checked ? DisplayValueChecked : state == CheckState.Unchecked ? DisplayValueUnchecked : "";

        private static bool Matches(object value, object wanted)
        {
            if (Equals(value, wanted)) return true;
            if (value == null || wanted == null || !(value is IConvertible)) return false;
            try { return Equals(Convert.ChangeType(value, wanted.GetType()), wanted); }
            catch (Exception ex) when (ex is InvalidCastException || ex is FormatException || ex is OverflowException) { return false; }
        }
    }
}
