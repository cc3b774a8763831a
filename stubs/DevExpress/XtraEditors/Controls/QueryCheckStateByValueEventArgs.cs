// Stand-in for DevExpress QueryCheckStateByValueEventArgs: asks a check editor's handler which check state a cell value stands for; CheckState starts as the editor's own answer.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public delegate void QueryCheckStateByValueEventHandler(object sender, QueryCheckStateByValueEventArgs e);

    public class QueryCheckStateByValueEventArgs : EventArgs
    {
        public QueryCheckStateByValueEventArgs(object value, CheckState checkState)
        {
            Value = value;
            CheckState = checkState;
        }

        public object Value { get; }

        public CheckState CheckState { get; set; }
    }
}
