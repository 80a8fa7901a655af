// The host's part: builds the menu through the stand-alone entry and prints it as a tree.
using GeneXus.Programs;
using GeneXus.Programs.genexusunanimo;
using System;

foreach ( SdtSidebarItems_SidebarItem item in new sidebaritemsdp( ).executeUdp( ))
{
	Console.WriteLine( item.gxTpr_Title + "  icon: " + item.gxTpr_Icon + "  target: " + item.gxTpr_Target);
	foreach ( SdtSidebarItems_SidebarItem_SubItem subItem in item.gxTpr_Sidebarsubitems)
	{
		Console.WriteLine( "\t" + subItem.gxTpr_Title + "  target: " + subItem.gxTpr_Target);
		foreach ( SdtSidebarItems_SidebarItem_SubItem_SubSubItem subSubItem in subItem.gxTpr_Sidebarsubsubitems)
		{
			Console.WriteLine( "\t\t" + subSubItem.gxTpr_Title + "  target: " + subSubItem.gxTpr_Target);
		}
	}
}
