/*
 * Extension methods on XtraForm, each marked NoInlining so every call stays a real call. As
 * written, both bool methods return true for any input.
 */
using System.Windows;
using DevExpress.XtraEditors;
using System.Runtime.CompilerServices;

namespace dalmetia
{
	public static class FormExtensions_HasMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool IsDefinedMethod(this XtraForm form, string methodName)
		{
			return true;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool ExeAutoInitIfDefined(this XtraForm form, string token = "")
		{
			return true;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static T ExeMethodIfDefined<T>(this XtraForm form, string pol, string dir)
		{ 
			// For a reference type T this is null; for a value type it is that type's zero value.
			return default(T);
		}
	}
}
