// Stand-in for the runtime's application context: no database and no web server. It keeps the
// theme in force, reads a theme's image table from "<theme>.txt" beside the running program and
// only records whether its data store connections are open.
using System;
using System.IO;
using System.Linq;
namespace GeneXus.Application {
	public interface IGxContext
	{
		short Gx_err { get; set; }
		bool ConnectionsOpen { get; }
		void SetDefaultTheme( string theme );
		string GetTheme( );
		string GetImagePath( string imageId, string kbId, string theme );
		string convertURL( string path );
		void SetSubmitInitialConfig( IGxContext context );
		void CloseConnections( );
	}

	public class GxContext : IGxContext
	{
		string theme = "";
		public short Gx_err { get; set; }
		public bool ConnectionsOpen { get; internal set; }

		public void SetDefaultTheme( string theme )
		{
			this.theme = theme;
		}

		public string GetTheme( )
		{
			return theme;
		}

		/// <summary>
		/// Each line of the table is "<identifier> <path>". An identifier the table lacks gives "".
		/// </summary>
		public string GetImagePath( string imageId, string kbId, string theme )
		{
			foreach ( string line in File.ReadLines( Path.Combine( AppContext.BaseDirectory, theme + ".txt")))
			{
				string[] fields = line.Split(' ', 2);
				if ( fields[0] == imageId )
				{
					return fields[1];
				}
			}
			return "";
		}

		public string convertURL( string path )
		{
			return ToURL( path);
		}

		/// <summary>
		/// An address: forward slashes between the parts, each part escaped.
		/// </summary>
		internal static string ToURL( string path )
		{
			return string.Join("/", path.Split('/', '\\').Select(Uri.EscapeDataString));
		}

		public void SetSubmitInitialConfig( IGxContext context )
		{
			theme = context.GetTheme( );
		}

		public void CloseConnections( )
		{
			ConnectionsOpen = false;
		}
	}

}
