/*
 * Collects comment models into the static concurrent m_Queue for a background Start routine;
 * PushData, PushDataList and Start have empty bodies here, so nothing is enqueued or drained.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using DataCollect.Models;
using app.Expressions;

namespace app
{
	public class RedirectIOThd_评论采集
	{

	    private static ConcurrentQueue<PddCommentModel> m_Queue;

	    private static bool exporter;

	    private static RedirectIOThd_评论采集 LogoutInterpreter;

	    /// <summary>
	    /// Auto-property that starts false, since nothing in this class sets it.
	    /// </summary>
	    public static bool IsRunning
	    {
	        get;
	        set;
	    }

	    public static void PushData(PddCommentModel model)
	    {
		
	    }

	    public static void PushDataList(List<PddCommentModel> models)
	    {
		
	    }

		/// <summary>
		/// Declared async void, so a caller cannot await it, and an exception thrown inside would
		/// not reach the caller.
		/// </summary>
		public static async void Start()
		{
			
		}

	    public RedirectIOThd_评论采集()
	    {
		    
	    }

	    static RedirectIOThd_评论采集 ()
	    {
		AwakeInterpreter();
		PostInterpreter();
		StopInterpreter();
		m_Queue = new ConcurrentQueue<PddCommentModel>();
	    }

		internal static bool InterruptInterpreter()
		{
			return true;
		}

		internal static RedirectIOThd_评论采集 ReflectInterpreter()
		{
			return null;
		}

		internal static void PostInterpreter()
		{
			
		}

		internal static void AwakeInterpreter()
		{
			
		}

		internal static void StopInterpreter()
		{
			
		}
	}
}
