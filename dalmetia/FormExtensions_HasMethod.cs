using System.Windows;
using DevExpress.XtraEditors;
using System.Runtime.CompilerServices;

namespace dalmetia
{
	public static class FormExtensions_HasMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool IsDefinedMethod(this XtraForm ident, string pred)
		{
			return true;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool ExeAutoInitIfDefined(this XtraForm def, string token = "")
		{
			return true;
		}
		/// <summary>
		/// T appears in no parameter, so callers must always name it explicitly.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static T ExeMethodIfDefined<T>(this XtraForm info, string pol, string dir)
		{ 
			return default(T);
		}
	}
}
