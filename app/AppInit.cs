/*
 * Init does nothing when called, and AddTemplate returns true for any lastID.
 */
using app.Common;
using app;

using app.Services;
using app.Db;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using bstcs.Util;

namespace app
{
	public class AppInit
	{
		public static void Init()
		{
			
			
		}

        private static bool AddTemplate(int lastID)
        {
			return true;
		}

	}
}
