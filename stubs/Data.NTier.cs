// Stand-in for the runtime's data store loader: there is no database, so loading the data stores
// only marks the context's connections open.
using GeneXus.Application;
namespace GeneXus.Data.NTier {
	public static class DataStoreUtil
	{
		public static void LoadDataStores( IGxContext context )
		{
			((GxContext)context).ConnectionsOpen = true;
		}
	}

}
