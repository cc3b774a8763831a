/*
 * Names configuration keys as string constants whose values match their own identifiers, so
 * PddCommentSpider_ConfNameSpace.sUrl reads back as "sUrl" and can serve as a lookup key.
 */
using app.Expressions;

namespace app
{
	public class PddCommentSpider_ConfNameSpace
	{

	    public const string sUrl = "sUrl";

	    public const string bEnableCharCount = "bEnableCharCount";

	    public const string sMinCharCount = "sMinCharCount";

	    public const string sMaxCharCount = "sMaxCharCount";

	    public const string bEnableExceptWords = "bEnableExceptWords";

	    public const string sExceptWords = "sExceptWords";

	    public const string sTotalCount = "sTotalCount";

	    public static string sEveryCount ;

	    public static string sSaveDir ;

	    private static PddCommentSpider_ConfNameSpace InsertInterpreter;

	    public PddCommentSpider_ConfNameSpace()
	    {
		    
	    }

	    /// <summary>
	    /// The static constructor runs once, before first use of the class.
	    /// </summary>
	    static PddCommentSpider_ConfNameSpace ()
	    {
		MapInterpreter();
		CancelInterpreter();
		CustomizeInterpreter();
		// DestroyInterpreter returns null for any argument, such as 6198 here, and casting null to
		// string succeeds, so sEveryCount and sSaveDir both end up null after the static
		// constructor.
		sEveryCount = (string)DestroyInterpreter(6198);
		sSaveDir = (string)DestroyInterpreter(6224);
	    }

		internal static void CustomizeInterpreter()
		{
			
		}

		/// <summary>
		/// Returns true on every call and reads no state.
		/// </summary>
		internal static bool ViewInterpreter()
		{
			return true;
		}

		internal static PddCommentSpider_ConfNameSpace SetupInterpreter()
		{
			return null;
		}

		internal static void MapInterpreter()
		{
			
		}

		internal static void CancelInterpreter()
		{
			
		}

		/// <summary>
		/// Ignores maxfirst and returns null, which is the value the static constructor assigns to
		/// both string fields.
		/// </summary>
		internal static object DestroyInterpreter(int maxfirst)
		{
			return null;
		}

	}

}
