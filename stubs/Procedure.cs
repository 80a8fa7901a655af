// Stand-in for the runtime's procedure base class. Submitted work runs on background tasks that a
// host waits for with WaitForSubmitted; ExitApp returns to the caller instead of ending the process.
using GeneXus.Application;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
namespace GeneXus.Procedure {
	public abstract class GXProcedure
	{
		static readonly List<Task> submitted = new List<Task>();
		public IGxContext context;
		protected bool IsMain;

		public abstract void cleanup( );

		public abstract void initialize( );

		protected string formatLink( string link )
		{
			return GxContext.ToURL( link);
		}

		protected void ExitApp( )
		{
		}

		protected void Submit( Action<object> callback, object state )
		{
			lock ( submitted )
			{
				submitted.Add( Task.Run( () => callback( state)));
			}
		}

		/// <summary>
		/// Waits for all the work submitted so far and rethrows the first failure of it.
		/// </summary>
		public static void WaitForSubmitted( )
		{
			Task[] tasks;
			lock ( submitted )
			{
				tasks = submitted.ToArray( );
				submitted.Clear( );
			}
			Task.WhenAll( tasks).GetAwaiter( ).GetResult( );
		}
	}

}
