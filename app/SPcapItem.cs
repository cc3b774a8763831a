/*
 * Holds one captured CefSharp request and response with its URL, strMiniType and content string;
 * all fields are public and start null, and the static constructor only calls the empty
 * PushInterpreter.
 */
using CefSharp;
using app.Expressions;

namespace app
{
	public class SPcapItem
	{

	    public string strMiniType;

	    public string strCurUrl;

	    public IRequest request;

	    public IResponse response;

	    public string strContent;

	    private static SPcapItem VisitInterpreter;

	    public SPcapItem()
	    {
		    
	    }

	    static SPcapItem ()
	    {
		PushInterpreter();
	    }

		internal static void CountInterpreter()
		{
			
		}

		internal static void PopInterpreter()
		{
			
		}

		internal static bool QueryInterpreter()
		{
			return true;
		}

		internal static SPcapItem WriteInterpreter()
		{
			return null;
		}

		internal static void PushInterpreter()
		{
			
		}

	}

}
