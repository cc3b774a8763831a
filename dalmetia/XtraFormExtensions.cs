/*
 * Declares extension methods for DevExpress XtraForm and WinForms Form windows. SetOffset,
 * SetEscExist and SetModel have empty bodies, so calling them leaves the form unchanged. The
 * static constructor calls three empty helpers in order.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace dalmetia
{
    public static class XtraFormExtensions
    {
        static XtraFormExtensions()
        {
            XtraFormExtensions.CalculateDatabase();
            XtraFormExtensions.RestartDatabase();
            XtraFormExtensions.InstantiateDatabase();
        }

        /// <summary>
        /// The defaults of 60 apply only when a caller omits the arguments; neither value is read.
        /// </summary>
        public static void SetOffset(this XtraForm form, int col_high = 60, int rulehigh = 60)
        {
        }

        /// <summary>
        /// Takes a plain WinForms Form, so it also accepts forms that are not XtraForm.
        /// </summary>
        public static void SetEscExist(this Form form)
        {
        }

        private static void SetModel(object instance, object second)
        {
        }

        internal static bool VisitDatabase()
        {
            return true;
        }

        internal static void CalculateDatabase()
        {
        }

        internal static void RestartDatabase()
        {
        }

        internal static void InstantiateDatabase()
        {
        }
    }
}
