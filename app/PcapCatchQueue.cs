using System.Collections.Generic;
using app.Expressions;

namespace app
{
	/// <summary>
	/// Static holder for captured browser traffic items, shared process-wide.
	/// </summary>
	public class PcapCatchQueue
	{

	    private static List<SPcapItem> m_ItemList;

	    internal static PcapCatchQueue AddInterpreter;

	    /// <summary>
	    /// An auto-property, so it is separate from m_ItemList and starts null.
	    /// </summary>
	    public static List<SPcapItem> pcapItemList
	    {
	        get;
	        set;
	    }

	    public PcapCatchQueue()
	    {
		    
	    }

	    /// <summary>
	    /// The backing list is created only after the other initialisers have run.
	    /// </summary>
	    static PcapCatchQueue ()
	    {
		ExcludeInterpreter();
		ResolveInterpreter();
		CalcInterpreter();
		m_ItemList = new List<SPcapItem>();
	    }

		internal static void ResolveInterpreter()
		{
			
		}

		internal static void CalcInterpreter()
		{
			
		}

		internal static bool StartInterpreter()
		{
			return true;
		}

		internal static PcapCatchQueue AssetInterpreter()
		{
			return null;
		}

		internal static void ExcludeInterpreter()
		{
			
		}

	}

}
