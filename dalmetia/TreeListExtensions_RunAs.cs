/*
 * Extension methods on a TreeList that set and read lists of read-only and editable columns and an
 * EGridViewRunAs mode, with shortcut methods for the reader, editor and Psi variants. As written,
 * the setters and shortcuts do nothing, the column-list getter returns null and the run-as getter
 * returns the enum's default value.
 */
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
	public static class TreeListExtensions_RunAs
	{
		/// <summary>
		/// Static, so a single value is shared by every TreeList in the process.
		/// </summary>
		static string m_RepositoryRole;

		static string facadeRole;

		static string m_IndexerRole;
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetReadColumnListProperty(this TreeList treeList, List<string> columns)
		{

		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetEditColumnListProperty(this TreeList treeList, List<string> columns)
		{

		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static List<string> GetReadColumnListProperty(this TreeList treeList)
		{
			// Returns null rather than an empty list, so a caller that loops over the result must
			// check for null first.
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetRunAsProperty(this TreeList treeList, EGridViewRunAs runAs)
		{

		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static EGridViewRunAs GetRunAsProperty(this TreeList treeList)
		{
			// default(EGridViewRunAs) is the enum value whose number is 0, whether or not a named
			// member has that number.
			return default(EGridViewRunAs);
		}
		/// <summary>
		/// The default true for checkDefault is compiled into each call site, so changing it reaches a
		/// caller only when that caller is rebuilt.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetRunAs(this TreeList treeList, EGridViewRunAs runAs, bool checkDefault = true)
		{

		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void RunAsReader(this TreeList treeList)
		{

		}
		/// <summary>
		/// where is optional, and null is its default.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void RunAsEditor(this TreeList treeList, Func<bool> where = null)
		{

		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void RunAsPsiReader(this TreeList treeList)
		{

		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void RunAsPsiEditor(this TreeList treeList)
		{

		}
		/// <summary>
		/// columns is a single string here, unlike the List&lt;string&gt; taken by the column-list
		/// setters.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetCanEdit(this TreeList treeList, string columns)
		{

		}
	}
}
