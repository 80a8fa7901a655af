/*
 * Builds the sidebar menu through sidebaritemsdp in three ways and checks both the result and the
 * effects on the context. Lines flattens a built menu into one string per node, tab-indented by
 * depth, so a whole tree compares against Menu in one assertion. The checks cover a stand-alone
 * build that opens and closes its own connections, and a build for a caller that uses the caller's
 * theme and leaves its connections open. A submitted build's failure must both reach the event log
 * and come back through GXProcedure.WaitForSubmitted.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Programs.genexusunanimo;
using GeneXus.Utils;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

// One class, so that the tests run one at a time: the submitted build shares the host's wait and standard error.
public class sidebaritemsdpTests
{
	/// <summary>
	/// Each entry is one node as Lines writes it: top items "Title|Icon|Target|Hassubitems", sub
	/// items one tab deep without an icon, sub-sub items two tabs deep with only Title and Target.
	/// An empty field leaves nothing between bars, as in "Controls|Resources/controls.svg||True",
	/// which has no target.
	/// </summary>
	static readonly string[] Menu = {
		"Controls|Resources/controls.svg||True",
		"\tButton||True",
		"\t\tPrimary button|buttonprimaryunanimo.aspx",
		"\t\tSecondary button|buttonsecondaryunanimo.aspx",
		"\t\tTertiary button|buttontertiaryunanimo.aspx",
		"\t\tRounded button|buttonroundedunanimo.aspx",
		"\tGrid||True",
		"\t\tStandard Grid|gridunanimo.aspx",
		"\t\tFree Style Grid|freestylegridunanimo.aspx",
		"\tAttribute/variable||True",
		"\t\tEdit|editunanimo.aspx",
		"\t\tDate Picker|datepickerunanimo.aspx",
		"\t\tCheck Box|checkboxunanimo.aspx",
		"\t\tRadio Button|radiobuttonunanimo.aspx",
		"\tTextblock|textblockunanimo.aspx|False",
		"Navigation|Resources/navigation.svg||True",
		"\tBreadcrumb|breadcrumbunanimo.aspx|False",
		"\tTab|tabcontrolunanimo.aspx|False",
		"\tAction group|actiongroupunanimo.aspx|False",
		"Interaction|Resources/interaction.svg||True",
		"\tAlert|alertunanimo.aspx|False",
		"\tProgress bar|progressindicatorunanimo.aspx|False",
		"\tSwitch|switchunanimo.aspx|False",
		"\tSlider|sliderunanimo.aspx|False",
	};

	static List<string> Lines( GXBaseCollection<SdtSidebarItems_SidebarItem> menu )
	{
		List<string> lines = new List<string>();
		foreach ( SdtSidebarItems_SidebarItem item in menu)
		{
			// Every node must carry its title as its Id too, at all three levels.
			Assert.Equal( item.gxTpr_Title, item.gxTpr_Id);
			lines.Add( string.Join("|", item.gxTpr_Title, item.gxTpr_Icon, item.gxTpr_Target, item.gxTpr_Hassubitems));
			foreach ( SdtSidebarItems_SidebarItem_SubItem subItem in item.gxTpr_Sidebarsubitems)
			{
				Assert.Equal( subItem.gxTpr_Title, subItem.gxTpr_Id);
				lines.Add( string.Join("|", "\t" + subItem.gxTpr_Title, subItem.gxTpr_Target, subItem.gxTpr_Hassubitems));
				foreach ( SdtSidebarItems_SidebarItem_SubItem_SubSubItem subSubItem in subItem.gxTpr_Sidebarsubsubitems)
				{
					Assert.Equal( subSubItem.gxTpr_Title, subSubItem.gxTpr_Id);
					lines.Add( "\t\t" + subSubItem.gxTpr_Title + "|" + subSubItem.gxTpr_Target);
				}
			}
		}
		return lines;
	}

	[Fact]
	public void StandAloneBuildGivesTheWholeMenuAndClosesItsConnections( )
	{
		sidebaritemsdp dp = new sidebaritemsdp( );
		// Connections are already open right after construction, before any build runs.
		Assert.True( dp.context.ConnectionsOpen);
		dp.execute( out GXBaseCollection<SdtSidebarItems_SidebarItem> menu);
		Assert.Equal( Menu, Lines( menu));
		Assert.False( dp.context.ConnectionsOpen);
		// A second build through executeUdp, after the first closed the connections, must still
		// give the same menu.
		Assert.Equal( Menu, Lines( dp.executeUdp( )));
	}

	[Fact]
	public void BuildForACallerUsesItsThemeAndLeavesItsConnectionsOpen( )
	{
		// The table lists three identifiers in an order unlike the menu's, so the expected icon
		// order shows lookup by identifier, not by line.
		File.WriteAllText( Path.Combine( AppContext.BaseDirectory, "Caller.txt"),
			"f65bdd94-fc54-478d-ba7a-e59ee2158f0b Caller/interaction.png\n" +
			"a385d54c-cd91-4d0c-8bc9-5f99384f18ce Caller/controls.png\n" +
			"db54626e-5526-4c4c-9b60-a79009e01744 Caller/navigation.png\n");
		GxContext caller = new GxContext( );
		caller.SetDefaultTheme("Caller");
		DataStoreUtil.LoadDataStores( caller);
		// Presetting 1 lets the last assertion show that the build resets the error to 0.
		caller.Gx_err = 1;
		GXBaseCollection<SdtSidebarItems_SidebarItem> menu = new sidebaritemsdp( caller).executeUdp( );
		Assert.Equal( new[] { "Caller/controls.png", "Caller/navigation.png", "Caller/interaction.png" }, menu.Select( item => item.gxTpr_Icon));
		Assert.True( caller.ConnectionsOpen);
		Assert.Equal( 0, caller.Gx_err);
	}

	[Fact]
	public void SubmittedBuildLogsAndRethrowsItsFailure( )
	{
		// GXUtil.SaveToEventLog writes to standard error, so it is captured here and restored in
		// the finally block even when an assertion fails.
		TextWriter standardError = Console.Error;
		StringWriter eventLog = new StringWriter( );
		Console.SetError( eventLog);
		try
		{
			new sidebaritemsdp( ).executeSubmit( out _);
			// WaitForSubmitted also clears the list, so this build's task is not awaited again by
			// the second wait.
			GXProcedure.WaitForSubmitted( );
			Assert.Equal( "", eventLog.ToString( ));

			GxContext caller = new GxContext( );
			// This theme has no table file, so reading its image table throws
			// FileNotFoundException on the background task, which is then logged under the source
			// name "Stable" and rethrown by the wait.
			caller.SetDefaultTheme("NoSuchTheme");
			new sidebaritemsdp( caller).executeSubmit( out _);
			Assert.Throws<FileNotFoundException>( GXProcedure.WaitForSubmitted);
			Assert.StartsWith("Stable: System.IO.FileNotFoundException", eventLog.ToString( ));
		}
		finally
		{
			Console.SetError( standardError);
		}
	}

}
