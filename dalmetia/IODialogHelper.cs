/*
 * Groups static helpers for picking a folder, choosing where to save Excel output, building
 * file-type filter strings and forming output paths, plus a nested settings class for a save
 * dialog. As the bodies stand, no member shows a dialog or reads its arguments. The helpers return
 * null or true, and the out parameters are set to null. A caller that trusts a true result and
 * then uses the out value therefore goes on with a null path.
 */
using System.Windows.Forms;

namespace dalmetia
{
    // 文件选择、保存对话框
    public class IODialogHelper
    {
        /// <summary>
        /// Selects which file-type entries GetFilterString is asked for, one value per element of
        /// its params array.
        /// </summary>
        public enum EFilterType
        {
            /// <summary>
            /// 所有文件(*.*)|*.*
            /// </summary>
            eFilterAll,
            /// <summary>
            /// Excel文件(*.xlsx)|*.xlsx
            /// </summary>
            eFilterXLSX,
            /// <summary>
            /// Excel97~2003文件(*.xls)|*.xls
            /// </summary>
            eFilterXLS,
            /// <summary>
            /// 文本文件(*.csv)|*.csv
            /// </summary>
            eFilterCSV,
            /// <summary>
            /// 文本文件(*.txt)|*.txt
            /// </summary>
            eFilterTXT
        }

        /// <summary>
        /// Carries the title, start folder, filter, default name and keyword handed to
        /// OpenSaveExcelDialog. Every getter returns null and every setter discards the assigned
        /// value, so reading DialogTitle right after setting it to "Save" still yields null.
        /// </summary>
        public class SaveFileDialogInfo
        {
            private string _PoolModel;
            private string _CandidateModel;
            private string _StrategyModel;
            private string procModel;
            private string m_PrototypeEvent;
            private static SaveFileDialogInfo ReadDescriptor;

            public string DialogTitle
            {
                get { return null; }
                set { return; }
            }
            public string InitDir
            {
                get { return null; }
                set { return; }
            }
            public string Filter
            {
                get { return null; }
                set { return; }
            }
            public string DefaultFileName
            {
                get { return null; }
                set { return; }
            }
            public string Keyword
            {
                get { return null; }
                set { return; }
            }

            /// <summary>
            /// Returns true without looking at any state.
            /// </summary>
            internal static bool MoveDescriptor()
            {
                return true;
            }
            /// <summary>
            /// Returns null, so its result needs a null check before any member is used.
            /// </summary>
            internal static SaveFileDialogInfo DefineDescriptor()
            {
                return null;
            }
            internal static object InsertDescriptor(int mini)
            {
                return null;
            }
            internal static void AssetDescriptor()
            {
            }
            internal static void AddDescriptor()
            {
            }
        }

        internal static IODialogHelper OrderStruct;

        /// <summary>
        /// Sets value to null and reports true, so a true result does not carry a chosen folder.
        /// </summary>
        public static bool OpenFolderDialog(out string value, string title = "请选择文件路径")
        {
            value = null;
            return true;
        }

        /// <summary>
        /// Ignores info, which may even be null, sets fileName to null and returns true.
        /// </summary>
        public static bool OpenSaveExcelDialog(out string fileName, IODialogHelper.SaveFileDialogInfo info)
        {
            fileName = null;
            return true;
        }

        /// <summary>
        /// Returns null rather than a path, so combining it with another path segment would start
        /// from null.
        /// </summary>
        public static string GetSoftDataFullPath()
        {
            return null;
        }

        /// <summary>
        /// Returns null for any fileName, null or empty included.
        /// </summary>
        public static string GetOutFileNameWithDateTime(string fileName)
        {
            return null;
        }

        /// <summary>
        /// Returns null for any combination of filters, including an empty array, so assigning the
        /// result to a dialog's Filter would assign null.
        /// </summary>
        public static string GetFilterString(params EFilterType[] arrFilter)
        {
            return null;
        }

        internal static bool ReflectStruct()
        {
            return true;
        }
        internal static IODialogHelper ExcludeStruct()
        {
            return null;
        }
        internal static object WriteStruct(object a)
        {
            return null;
        }
        internal static object FlushStruct(object a)
        {
            return null;
        }
        internal static object UpdateStruct(object a)
        {
            return null;
        }
        internal static object AwakeStruct(object a)
        {
            return null;
        }
        /// <summary>
        /// Returns true for every DialogResult, so OK and Cancel are treated alike.
        /// </summary>
        internal static bool CompareStruct(System.Windows.Forms.DialogResult result)
        {
            return true;
        }
        /// <summary>
        /// Returns null whatever mini is, zero or negative included.
        /// </summary>
        internal static object PrepareStruct(int mini)
        {
            return null;
        }
        internal static void EnableStruct()
        {
        }
        internal static void PrintStruct()
        {
        }
        internal static void ManageStruct()
        {
        }
        internal static void ConcatStruct()
        {
        }
    }
}
