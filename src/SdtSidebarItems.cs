/*
 * Holds a three-level sidebar menu: a top item owns a collection of sub items, and each sub item
 * owns a collection of sub-sub items. A whole menu is a collection of top items, walked depth
 * first as Program.cs and the tests do. Every level keeps an Id, a Title and a Target as plain
 * strings, and only the top level has an Icon. The two upper levels add a Hassubitems flag. The
 * classes only store what is set; nothing here fills, orders or checks them.
 */
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.genexusunanimo {
	public class SdtSidebarItems_SidebarItem
	{
		/// <summary>
		/// Creating the children collection here means gxTpr_Sidebarsubitems is never null, so a
		/// caller can add children or iterate at once; an item with no children iterates as empty.
		/// </summary>
		public SdtSidebarItems_SidebarItem( IGxContext context )
		{
			gxTv_SdtSidebarItems_SidebarItem_Sidebarsubitems = new GXBaseCollection<SdtSidebarItems_SidebarItem_SubItem>( context, "SubItem", "GeneXusUnanimo");
		}

		public string gxTpr_Id
		{
			get { return gxTv_SdtSidebarItems_SidebarItem_Id; }
			set { gxTv_SdtSidebarItems_SidebarItem_Id = value; }
		}

		public string gxTpr_Title
		{
			get { return gxTv_SdtSidebarItems_SidebarItem_Title; }
			set { gxTv_SdtSidebarItems_SidebarItem_Title = value; }
		}

		public string gxTpr_Icon
		{
			get { return gxTv_SdtSidebarItems_SidebarItem_Icon; }
			set { gxTv_SdtSidebarItems_SidebarItem_Icon = value; }
		}

		public string gxTpr_Target
		{
			get { return gxTv_SdtSidebarItems_SidebarItem_Target; }
			set { gxTv_SdtSidebarItems_SidebarItem_Target = value; }
		}

		/// <summary>
		/// The flag is stored on its own and not computed from gxTpr_Sidebarsubitems, so whoever
		/// adds children must set it to match; the tests expect True for every item holding sub
		/// items.
		/// </summary>
		public bool gxTpr_Hassubitems
		{
			get { return gxTv_SdtSidebarItems_SidebarItem_Hassubitems; }
			set { gxTv_SdtSidebarItems_SidebarItem_Hassubitems = value; }
		}

		/// <summary>
		/// Get-only, so the collection built in the constructor stays for the item's lifetime and
		/// children are added to it, for example Add(sub, 0) appends and Add(sub, 1) inserts at the
		/// front.
		/// </summary>
		public GXBaseCollection<SdtSidebarItems_SidebarItem_SubItem> gxTpr_Sidebarsubitems
		{
			get { return gxTv_SdtSidebarItems_SidebarItem_Sidebarsubitems; }
		}

		/// <summary>
		/// Every string starts as "", so an unset property reads as empty rather than null and
		/// joins into output as an empty field.
		/// </summary>
		private string gxTv_SdtSidebarItems_SidebarItem_Id = "";
		private string gxTv_SdtSidebarItems_SidebarItem_Title = "";
		private string gxTv_SdtSidebarItems_SidebarItem_Icon = "";
		private string gxTv_SdtSidebarItems_SidebarItem_Target = "";
		private bool gxTv_SdtSidebarItems_SidebarItem_Hassubitems = false;
		private GXBaseCollection<SdtSidebarItems_SidebarItem_SubItem> gxTv_SdtSidebarItems_SidebarItem_Sidebarsubitems;
	}

	/// <summary>
	/// The middle level mirrors the top one without an Icon.
	/// </summary>
	public class SdtSidebarItems_SidebarItem_SubItem
	{
		public SdtSidebarItems_SidebarItem_SubItem( IGxContext context )
		{
			gxTv_SdtSidebarItems_SidebarItem_SubItem_Sidebarsubsubitems = new GXBaseCollection<SdtSidebarItems_SidebarItem_SubItem_SubSubItem>( context, "SubSubItem", "GeneXusUnanimo");
		}

		public string gxTpr_Id
		{
			get { return gxTv_SdtSidebarItems_SidebarItem_SubItem_Id; }
			set { gxTv_SdtSidebarItems_SidebarItem_SubItem_Id = value; }
		}

		public string gxTpr_Title
		{
			get { return gxTv_SdtSidebarItems_SidebarItem_SubItem_Title; }
			set { gxTv_SdtSidebarItems_SidebarItem_SubItem_Title = value; }
		}

		public string gxTpr_Target
		{
			get { return gxTv_SdtSidebarItems_SidebarItem_SubItem_Target; }
			set { gxTv_SdtSidebarItems_SidebarItem_SubItem_Target = value; }
		}

		/// <summary>
		/// As at the top level, this flag is independent of the sub-sub collection and must be kept
		/// in step by hand.
		/// </summary>
		public bool gxTpr_Hassubitems
		{
			get { return gxTv_SdtSidebarItems_SidebarItem_SubItem_Hassubitems; }
			set { gxTv_SdtSidebarItems_SidebarItem_SubItem_Hassubitems = value; }
		}

		public GXBaseCollection<SdtSidebarItems_SidebarItem_SubItem_SubSubItem> gxTpr_Sidebarsubsubitems
		{
			get { return gxTv_SdtSidebarItems_SidebarItem_SubItem_Sidebarsubsubitems; }
		}

		private string gxTv_SdtSidebarItems_SidebarItem_SubItem_Id = "";
		private string gxTv_SdtSidebarItems_SidebarItem_SubItem_Title = "";
		private string gxTv_SdtSidebarItems_SidebarItem_SubItem_Target = "";
		private bool gxTv_SdtSidebarItems_SidebarItem_SubItem_Hassubitems = false;
		private GXBaseCollection<SdtSidebarItems_SidebarItem_SubItem_SubSubItem> gxTv_SdtSidebarItems_SidebarItem_SubItem_Sidebarsubsubitems;
	}

	/// <summary>
	/// The leaf level has no children collection and no Hassubitems flag, and its constructor
	/// ignores the context while keeping the same signature as the other two levels.
	/// </summary>
	public class SdtSidebarItems_SidebarItem_SubItem_SubSubItem
	{
		public SdtSidebarItems_SidebarItem_SubItem_SubSubItem( IGxContext context )
		{
		}

		public string gxTpr_Id
		{
			get { return gxTv_SdtSidebarItems_SidebarItem_SubItem_SubSubItem_Id; }
			set { gxTv_SdtSidebarItems_SidebarItem_SubItem_SubSubItem_Id = value; }
		}

		public string gxTpr_Title
		{
			get { return gxTv_SdtSidebarItems_SidebarItem_SubItem_SubSubItem_Title; }
			set { gxTv_SdtSidebarItems_SidebarItem_SubItem_SubSubItem_Title = value; }
		}

		public string gxTpr_Target
		{
			get { return gxTv_SdtSidebarItems_SidebarItem_SubItem_SubSubItem_Target; }
			set { gxTv_SdtSidebarItems_SidebarItem_SubItem_SubSubItem_Target = value; }
		}

		private string gxTv_SdtSidebarItems_SidebarItem_SubItem_SubSubItem_Id = "";
		private string gxTv_SdtSidebarItems_SidebarItem_SubItem_SubSubItem_Title = "";
		private string gxTv_SdtSidebarItems_SidebarItem_SubItem_SubSubItem_Target = "";
	}

}
