// Stand-in for the runtime's collection and event log. The event log here is standard error.
using GeneXus.Application;
using System;
using System.Collections.Generic;
namespace GeneXus.Utils {
	public class GXBaseCollection<T> : List<T>
	{
		public GXBaseCollection( IGxContext context, string type, string nameSpace )
		{
		}

		/// <summary>
		/// Position 0 appends; a position n above 0 inserts the item at 1-based position n.
		/// </summary>
		public void Add( T item, int idx )
		{
			if ( idx == 0 )
			{
				Add( item);
			}
			else
			{
				Insert( idx - 1, item);
			}
		}
	}

	public static class GXUtil
	{
		public static void SaveToEventLog( string source, Exception e )
		{
			Console.Error.WriteLine( source + ": " + e);
		}
	}

}
