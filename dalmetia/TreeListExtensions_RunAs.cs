using DevExpress.XtraTreeList;
using System;
using System.Collections.Generic;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraNavBar;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Commands;
using DevExpress.Utils.Localization.Internal;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Commands;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using System.Runtime.CompilerServices;

namespace dalmetia
{
	/// <summary>
	/// Extension methods on TreeList for the EGridViewRunAs modes and the column lists those modes
	/// use.
	/// </summary>
	public static class TreeListExtensions_RunAs
	{
		static string m_RepositoryRole;

		static string facadeRole;

		static string m_IndexerRole;
		/// <summary>
		/// NoInlining keeps each of these methods in its own call frame, so the JIT never folds it
		/// into the caller and it stays visible in stack traces.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetReadColumnListProperty(this TreeList config, List<string> cfg)
		{

		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetEditColumnListProperty(this TreeList last, List<string> second)
		{

		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static List<string> GetReadColumnListProperty(this TreeList res)
		{
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetRunAsProperty(this TreeList key, EGridViewRunAs ord)
		{

		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static EGridViewRunAs GetRunAsProperty(this TreeList first)
		{
			return default(EGridViewRunAs);
		}
		/// <summary>
		/// The default true for isthird is compiled into each call site, so changing it reaches a
		/// caller only when that caller is rebuilt.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetRunAs(this TreeList var1, EGridViewRunAs ord, bool isthird = true)
		{

		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void RunAsReader(this TreeList setup)
		{

		}
		/// <summary>
		/// vis is optional, and null is its default.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void RunAsEditor(this TreeList first, Func<bool> vis = null)
		{

		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void RunAsPsiReader(this TreeList instance)
		{

		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void RunAsPsiEditor(this TreeList res)
		{

		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetCanEdit(this TreeList param, string ivk)
		{

		}
	}
}
