/*
 * Builds a fixed, three-level sidebar menu tree in memory and returns it as a collection of
 * sidebar items. Nothing is read from a data source: every top-level group, subitem and
 * sub-subitem comes from literal values in executePrivate. A caller creates an instance and calls
 * execute or executeUdp, which create the root collection, run initialize, then fill the tree and
 * call cleanup. executeSubmit instead prepares a separate instance and hands its build to Submit.
 * The three Gxm1/Gxm3/Gxm4 fields are reused while building, so each holds whichever node was
 * created most recently at its level.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs.genexusunanimo;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	public class sidebaritemsdp : GXProcedure {
		/// <summary>
		/// Target of the out argument when executeUdp calls execute; it ends up referring to the
		/// same collection that executeUdp returns.
		/// </summary>
		private GXBaseCollection<SdtSidebarItems_SidebarItem> aP0_Gxm2rootcol;
		/// <summary>
		/// Root collection of top-level sidebar items. It is created fresh in execute and
		/// executeSubmit before any building, so executePrivate must not run before one of them.
		/// </summary>
		GXBaseCollection<SdtSidebarItems_SidebarItem> Gxm2rootcol;
		/// <summary>
		/// Current top-level item being filled. It is reassigned for each of the three groups
		/// (Controls, Navigation, Interaction).
		/// </summary>
		SdtSidebarItems_SidebarItem Gxm1sidebaritems;
		/// <summary>
		/// Current second-level subitem. It is reassigned for each subitem and always belongs to
		/// the group in Gxm1sidebaritems.
		/// </summary>
		SdtSidebarItems_SidebarItem_SubItem Gxm3sidebaritems_sidebarsubitems;
		/// <summary>
		/// Current third-level item. It is reassigned for each leaf under the subitem in
		/// Gxm3sidebaritems.
		/// </summary>
		SdtSidebarItems_SidebarItem_SubItem_SubSubItem Gxm4sidebaritems_sidebarsubitems_sidebarsubsubitems;
		/// <summary>
		/// Standalone entry point: the instance owns a new context, loads data stores and sets the
		/// default theme. Because IsMain is true, cleanup also closes this context's connections.
		/// </summary>
		public sidebaritemsdp( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusUnanimo.UnanimoWeb");
		}

		/// <summary>
		/// Used when another program already holds a context. IsMain is false, so cleanup leaves
		/// that shared context's connections open for the caller.
		/// </summary>
		public sidebaritemsdp( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The root collection is created before initialize and executePrivate, because
		/// executePrivate adds to it directly. After the build, the same collection is passed out.
		/// </summary>
		public void execute( out GXBaseCollection<SdtSidebarItems_SidebarItem> aP0_Gxm2rootcol )
		{
			this.Gxm2rootcol = new GXBaseCollection<SdtSidebarItems_SidebarItem>( context, "SidebarItem", "GeneXusUnanimo");
			initialize();
			executePrivate();
			aP0_Gxm2rootcol=this.Gxm2rootcol;
		}

		/// <summary>
		/// Convenience wrapper that returns the built collection instead of using an out parameter.
		/// </summary>
		public GXBaseCollection<SdtSidebarItems_SidebarItem> executeUdp( )
		{
			execute(out aP0_Gxm2rootcol);
			return Gxm2rootcol;
		}

		/// <summary>
		/// Creates a new instance with its own context, copies the submit settings from this
		/// context and initializes it. Submit then runs executePrivateCatch with that instance as
		/// its state object, so the build happens on the new instance rather than on this one.
		/// </summary>
		public void executeSubmit( out GXBaseCollection<SdtSidebarItems_SidebarItem> aP0_Gxm2rootcol )
		{
			sidebaritemsdp objsidebaritemsdp;
			objsidebaritemsdp = new sidebaritemsdp();
			objsidebaritemsdp.Gxm2rootcol = new GXBaseCollection<SdtSidebarItems_SidebarItem>( context, "SidebarItem", "GeneXusUnanimo");
			objsidebaritemsdp.context.SetSubmitInitialConfig(context);
			objsidebaritemsdp.initialize();
			Submit( executePrivateCatch,objsidebaritemsdp);
			aP0_Gxm2rootcol=this.Gxm2rootcol;
		}

		/// <summary>
		/// Runs the build for the instance passed as state. Any exception is written to the event
		/// log under the "Stable" source, and the bare throw rethrows it with its original stack
		/// trace.
		/// </summary>
		void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((sidebaritemsdp)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Stable", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Each node is created, added to its parent collection first, and filled in
			// afterwards. This pattern repeats for every node below: groups go into Gxm2rootcol,
			// subitems into the group's Sidebarsubitems, and leaves into the subitem's
			// Sidebarsubsubitems.
			Gxm1sidebaritems = new SdtSidebarItems_SidebarItem(context);
			Gxm2rootcol.Add(Gxm1sidebaritems, 0);
			Gxm1sidebaritems.gxTpr_Id = "Controls";
			Gxm1sidebaritems.gxTpr_Title = "Controls";
			// The icon is looked up by image key under the current theme, then turned into a URL.
			// For the standalone constructor, that theme is the one set in the constructor.
			Gxm1sidebaritems.gxTpr_Icon = context.convertURL( context.GetImagePath("a385d54c-cd91-4d0c-8bc9-5f99384f18ce", "", context.GetTheme( )));
			// Nodes that open a submenu get an empty Target and Hassubitems set to true. Nodes
			// that navigate get a formatLink page and never set Hassubitems.
			Gxm1sidebaritems.gxTpr_Target = "";
			Gxm1sidebaritems.gxTpr_Hassubitems = true;
			// Controls has four subitems: Button, Grid, Attribute/variable and Textblock. The
			// first three carry leaves of their own, while Textblock is a direct link.
			Gxm3sidebaritems_sidebarsubitems = new SdtSidebarItems_SidebarItem_SubItem(context);
			Gxm1sidebaritems.gxTpr_Sidebarsubitems.Add(Gxm3sidebaritems_sidebarsubitems, 0);
			Gxm3sidebaritems_sidebarsubitems.gxTpr_Id = "Button";
			Gxm3sidebaritems_sidebarsubitems.gxTpr_Title = "Button";
			Gxm3sidebaritems_sidebarsubitems.gxTpr_Target = "";
			Gxm3sidebaritems_sidebarsubitems.gxTpr_Hassubitems = true;
			Gxm4sidebaritems_sidebarsubitems_sidebarsubsubitems = new SdtSidebarItems_SidebarItem_SubItem_SubSubItem(context);
			Gxm3sidebaritems_sidebarsubitems.gxTpr_Sidebarsubsubitems.Add(Gxm4sidebaritems_sidebarsubitems_sidebarsubsubitems, 0);
			Gxm4sidebaritems_sidebarsubitems_sidebarsubsubitems.gxTpr_Id = "Primary button";
			Gxm4sidebaritems_sidebarsubitems_sidebarsubsubitems.gxTpr_Title = "Primary button";
			Gxm4sidebaritems_sidebarsubitems_sidebarsubsubitems.gxTpr_Target = formatLink("buttonprimaryunanimo.aspx") ;
			// Creating a new object before the next Add keeps each leaf distinct, even though the
			// same field is reused. The same pattern follows for every later leaf.
			Gxm4sidebaritems_sidebarsubitems_sidebarsubsubitems = new SdtSidebarItems_SidebarItem_SubItem_SubSubItem(context);
			Gxm3sidebaritems_sidebarsubitems.gxTpr_Sidebarsubsubitems.Add(Gxm4sidebaritems_sidebarsubitems_sidebarsubsubitems, 0);
			Gxm4sidebaritems_sidebarsubitems_sidebarsubsubitems.gxTpr_Id = "Secondary button";
			Gxm4sidebaritems_sidebarsubitems_sidebarsubsubitems.gxTpr_Title = "Secondary button";
			Gxm4sidebaritems_sidebarsubitems_sidebarsubsubitems.gxTpr_Target = formatLink("buttonsecondaryunanimo.aspx") ;
			Gxm4sidebaritems_sidebarsubitems_sidebarsubsubitems = new SdtSidebarItems_SidebarItem_SubItem_SubSubItem(context);
			Gxm3sidebaritems_sidebarsubitems.gxTpr_Sidebarsubsubitems.Add(Gxm4sidebaritems_sidebarsubitems_sidebarsubsubitems, 0);
			Gxm4sidebaritems_sidebarsubitems_sidebarsubsubitems.gxTpr_Id = "Tertiary button";
			Gxm4sidebaritems_sidebarsubitems_sidebarsubsubitems.gxTpr_Title = "Tertiary button";
			Gxm4sidebaritems_sidebarsubitems_sidebarsubsubitems.gxTpr_Target = formatLink("buttontertiaryunanimo.aspx") ;
			Gxm4sidebaritems_sidebarsubitems_sidebarsubsubitems = new SdtSidebarItems_SidebarItem_SubItem_SubSubItem(context);
			Gxm3sidebaritems_sidebarsubitems.gxTpr_Sidebarsubsubitems.Add(Gxm4sidebaritems_sidebarsubitems_sidebarsubsubitems, 0);
			Gxm4sidebaritems_sidebarsubitems_sidebarsubsubitems.gxTpr_Id = "Rounded button";
			Gxm4sidebaritems_sidebarsubitems_sidebarsubsubitems.gxTpr_Title = "Rounded button";
			Gxm4sidebaritems_sidebarsubitems_sidebarsubsubitems.gxTpr_Target = formatLink("buttonroundedunanimo.aspx") ;
			// Grid gets two leaves, Standard Grid and Free Style Grid, each linking to its own
			// page.
			Gxm3sidebaritems_sidebarsubitems = new SdtSidebarItems_SidebarItem_SubItem(context);
			Gxm1sidebaritems.gxTpr_Sidebarsubitems.Add(Gxm3sidebaritems_sidebarsubitems, 0);
			Gxm3sidebaritems_sidebarsubitems.gxTpr_Id = "Grid";
			Gxm3sidebaritems_sidebarsubitems.gxTpr_Title = "Grid";
			Gxm3sidebaritems_sidebarsubitems.gxTpr_Target = "";
			Gxm3sidebaritems_sidebarsubitems.gxTpr_Hassubitems = true;
			Gxm4sidebaritems_sidebarsubitems_sidebarsubsubitems = new SdtSidebarItems_SidebarItem_SubItem_SubSubItem(context);
			Gxm3sidebaritems_sidebarsubitems.gxTpr_Sidebarsubsubitems.Add(Gxm4sidebaritems_sidebarsubitems_sidebarsubsubitems, 0);
			Gxm4sidebaritems_sidebarsubitems_sidebarsubsubitems.gxTpr_Id = "Standard Grid";
			Gxm4sidebaritems_sidebarsubitems_sidebarsubsubitems.gxTpr_Title = "Standard Grid";
			Gxm4sidebaritems_sidebarsubitems_sidebarsubsubitems.gxTpr_Target = formatLink("gridunanimo.aspx") ;
			Gxm4sidebaritems_sidebarsubitems_sidebarsubsubitems = new SdtSidebarItems_SidebarItem_SubItem_SubSubItem(context);
			Gxm3sidebaritems_sidebarsubitems.gxTpr_Sidebarsubsubitems.Add(Gxm4sidebaritems_sidebarsubitems_sidebarsubsubitems, 0);
			Gxm4sidebaritems_sidebarsubitems_sidebarsubsubitems.gxTpr_Id = "Free Style Grid";
			Gxm4sidebaritems_sidebarsubitems_sidebarsubsubitems.gxTpr_Title = "Free Style Grid";
			Gxm4sidebaritems_sidebarsubitems_sidebarsubsubitems.gxTpr_Target = formatLink("freestylegridunanimo.aspx") ;
			// Attribute/variable gets four leaves: Edit, Date Picker, Check Box and Radio Button.
			Gxm3sidebaritems_sidebarsubitems = new SdtSidebarItems_SidebarItem_SubItem(context);
			Gxm1sidebaritems.gxTpr_Sidebarsubitems.Add(Gxm3sidebaritems_sidebarsubitems, 0);
			Gxm3sidebaritems_sidebarsubitems.gxTpr_Id = "Attribute/variable";
			Gxm3sidebaritems_sidebarsubitems.gxTpr_Title = "Attribute/variable";
			Gxm3sidebaritems_sidebarsubitems.gxTpr_Target = "";
			Gxm3sidebaritems_sidebarsubitems.gxTpr_Hassubitems = true;
			Gxm4sidebaritems_sidebarsubitems_sidebarsubsubitems = new SdtSidebarItems_SidebarItem_SubItem_SubSubItem(context);
			Gxm3sidebaritems_sidebarsubitems.gxTpr_Sidebarsubsubitems.Add(Gxm4sidebaritems_sidebarsubitems_sidebarsubsubitems, 0);
			Gxm4sidebaritems_sidebarsubitems_sidebarsubsubitems.gxTpr_Id = "Edit";
			Gxm4sidebaritems_sidebarsubitems_sidebarsubsubitems.gxTpr_Title = "Edit";
			Gxm4sidebaritems_sidebarsubitems_sidebarsubsubitems.gxTpr_Target = formatLink("editunanimo.aspx") ;
			Gxm4sidebaritems_sidebarsubitems_sidebarsubsubitems = new SdtSidebarItems_SidebarItem_SubItem_SubSubItem(context);
			Gxm3sidebaritems_sidebarsubitems.gxTpr_Sidebarsubsubitems.Add(Gxm4sidebaritems_sidebarsubitems_sidebarsubsubitems, 0);
			Gxm4sidebaritems_sidebarsubitems_sidebarsubsubitems.gxTpr_Id = "Date Picker";
			Gxm4sidebaritems_sidebarsubitems_sidebarsubsubitems.gxTpr_Title = "Date Picker";
			Gxm4sidebaritems_sidebarsubitems_sidebarsubsubitems.gxTpr_Target = formatLink("datepickerunanimo.aspx") ;
			Gxm4sidebaritems_sidebarsubitems_sidebarsubsubitems = new SdtSidebarItems_SidebarItem_SubItem_SubSubItem(context);
			Gxm3sidebaritems_sidebarsubitems.gxTpr_Sidebarsubsubitems.Add(Gxm4sidebaritems_sidebarsubitems_sidebarsubsubitems, 0);
			Gxm4sidebaritems_sidebarsubitems_sidebarsubsubitems.gxTpr_Id = "Check Box";
			Gxm4sidebaritems_sidebarsubitems_sidebarsubsubitems.gxTpr_Title = "Check Box";
			Gxm4sidebaritems_sidebarsubitems_sidebarsubsubitems.gxTpr_Target = formatLink("checkboxunanimo.aspx") ;
			Gxm4sidebaritems_sidebarsubitems_sidebarsubsubitems = new SdtSidebarItems_SidebarItem_SubItem_SubSubItem(context);
			Gxm3sidebaritems_sidebarsubitems.gxTpr_Sidebarsubsubitems.Add(Gxm4sidebaritems_sidebarsubitems_sidebarsubsubitems, 0);
			Gxm4sidebaritems_sidebarsubitems_sidebarsubsubitems.gxTpr_Id = "Radio Button";
			Gxm4sidebaritems_sidebarsubitems_sidebarsubsubitems.gxTpr_Title = "Radio Button";
			Gxm4sidebaritems_sidebarsubitems_sidebarsubsubitems.gxTpr_Target = formatLink("radiobuttonunanimo.aspx") ;
			// Textblock is a second-level item with a link target and no sub-subitems.
			Gxm3sidebaritems_sidebarsubitems = new SdtSidebarItems_SidebarItem_SubItem(context);
			Gxm1sidebaritems.gxTpr_Sidebarsubitems.Add(Gxm3sidebaritems_sidebarsubitems, 0);
			Gxm3sidebaritems_sidebarsubitems.gxTpr_Id = "Textblock";
			Gxm3sidebaritems_sidebarsubitems.gxTpr_Title = "Textblock";
			Gxm3sidebaritems_sidebarsubitems.gxTpr_Target = formatLink("textblockunanimo.aspx") ;
			// Reassigning Gxm1sidebaritems starts the second group. Later subitem Adds therefore
			// go to Navigation, not Controls.
			Gxm1sidebaritems = new SdtSidebarItems_SidebarItem(context);
			Gxm2rootcol.Add(Gxm1sidebaritems, 0);
			Gxm1sidebaritems.gxTpr_Id = "Navigation";
			Gxm1sidebaritems.gxTpr_Title = "Navigation";
			Gxm1sidebaritems.gxTpr_Icon = context.convertURL( context.GetImagePath("db54626e-5526-4c4c-9b60-a79009e01744", "", context.GetTheme( )));
			Gxm1sidebaritems.gxTpr_Target = "";
			Gxm1sidebaritems.gxTpr_Hassubitems = true;
			// Navigation's three subitems (Breadcrumb, Tab, Action group) are all direct links
			// with no third level.
			Gxm3sidebaritems_sidebarsubitems = new SdtSidebarItems_SidebarItem_SubItem(context);
			Gxm1sidebaritems.gxTpr_Sidebarsubitems.Add(Gxm3sidebaritems_sidebarsubitems, 0);
			Gxm3sidebaritems_sidebarsubitems.gxTpr_Id = "Breadcrumb";
			Gxm3sidebaritems_sidebarsubitems.gxTpr_Title = "Breadcrumb";
			Gxm3sidebaritems_sidebarsubitems.gxTpr_Target = formatLink("breadcrumbunanimo.aspx") ;
			Gxm3sidebaritems_sidebarsubitems = new SdtSidebarItems_SidebarItem_SubItem(context);
			Gxm1sidebaritems.gxTpr_Sidebarsubitems.Add(Gxm3sidebaritems_sidebarsubitems, 0);
			Gxm3sidebaritems_sidebarsubitems.gxTpr_Id = "Tab";
			Gxm3sidebaritems_sidebarsubitems.gxTpr_Title = "Tab";
			Gxm3sidebaritems_sidebarsubitems.gxTpr_Target = formatLink("tabcontrolunanimo.aspx") ;
			Gxm3sidebaritems_sidebarsubitems = new SdtSidebarItems_SidebarItem_SubItem(context);
			Gxm1sidebaritems.gxTpr_Sidebarsubitems.Add(Gxm3sidebaritems_sidebarsubitems, 0);
			Gxm3sidebaritems_sidebarsubitems.gxTpr_Id = "Action group";
			Gxm3sidebaritems_sidebarsubitems.gxTpr_Title = "Action group";
			Gxm3sidebaritems_sidebarsubitems.gxTpr_Target = formatLink("actiongroupunanimo.aspx") ;
			// The third and last group, Interaction, has four direct-link subitems: Alert,
			// Progress bar, Switch and Slider.
			Gxm1sidebaritems = new SdtSidebarItems_SidebarItem(context);
			Gxm2rootcol.Add(Gxm1sidebaritems, 0);
			Gxm1sidebaritems.gxTpr_Id = "Interaction";
			Gxm1sidebaritems.gxTpr_Title = "Interaction";
			Gxm1sidebaritems.gxTpr_Icon = context.convertURL( context.GetImagePath("f65bdd94-fc54-478d-ba7a-e59ee2158f0b", "", context.GetTheme( )));
			Gxm1sidebaritems.gxTpr_Target = "";
			Gxm1sidebaritems.gxTpr_Hassubitems = true;
			Gxm3sidebaritems_sidebarsubitems = new SdtSidebarItems_SidebarItem_SubItem(context);
			Gxm1sidebaritems.gxTpr_Sidebarsubitems.Add(Gxm3sidebaritems_sidebarsubitems, 0);
			Gxm3sidebaritems_sidebarsubitems.gxTpr_Id = "Alert";
			Gxm3sidebaritems_sidebarsubitems.gxTpr_Title = "Alert";
			Gxm3sidebaritems_sidebarsubitems.gxTpr_Target = formatLink("alertunanimo.aspx") ;
			Gxm3sidebaritems_sidebarsubitems = new SdtSidebarItems_SidebarItem_SubItem(context);
			Gxm1sidebaritems.gxTpr_Sidebarsubitems.Add(Gxm3sidebaritems_sidebarsubitems, 0);
			Gxm3sidebaritems_sidebarsubitems.gxTpr_Id = "Progress bar";
			Gxm3sidebaritems_sidebarsubitems.gxTpr_Title = "Progress bar";
			Gxm3sidebaritems_sidebarsubitems.gxTpr_Target = formatLink("progressindicatorunanimo.aspx") ;
			Gxm3sidebaritems_sidebarsubitems = new SdtSidebarItems_SidebarItem_SubItem(context);
			Gxm1sidebaritems.gxTpr_Sidebarsubitems.Add(Gxm3sidebaritems_sidebarsubitems, 0);
			Gxm3sidebaritems_sidebarsubitems.gxTpr_Id = "Switch";
			Gxm3sidebaritems_sidebarsubitems.gxTpr_Title = "Switch";
			Gxm3sidebaritems_sidebarsubitems.gxTpr_Target = formatLink("switchunanimo.aspx") ;
			Gxm3sidebaritems_sidebarsubitems = new SdtSidebarItems_SidebarItem_SubItem(context);
			Gxm1sidebaritems.gxTpr_Sidebarsubitems.Add(Gxm3sidebaritems_sidebarsubitems, 0);
			Gxm3sidebaritems_sidebarsubitems.gxTpr_Id = "Slider";
			Gxm3sidebaritems_sidebarsubitems.gxTpr_Title = "Slider";
			Gxm3sidebaritems_sidebarsubitems.gxTpr_Target = formatLink("sliderunanimo.aspx") ;
			// Cleanup runs as the last step of every build, so connection closing and ExitApp
			// happen inside execute, before the collection is passed out.
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context (IsMain). A
		/// context borrowed through the second constructor stays open.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Gives each cursor field a non-null object and resets the context error code to 0 before
		/// a build. executePrivate replaces all three objects as it creates nodes.
		/// </summary>
		public override void initialize( )
		{
			Gxm1sidebaritems = new SdtSidebarItems_SidebarItem(context);
			Gxm3sidebaritems_sidebarsubitems = new SdtSidebarItems_SidebarItem_SubItem(context);
			Gxm4sidebaritems_sidebarsubitems_sidebarsubsubitems = new SdtSidebarItems_SidebarItem_SubItem_SubSubItem(context);
			context.Gx_err = 0;
		}

	}

}
