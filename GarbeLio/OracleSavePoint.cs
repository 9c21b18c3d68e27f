/*
 * Holds a savepoint's name with separate insert, update and delete counters whose sum is
 * TotalCount, and ToString returns the name for display.
 */
namespace GarbeLio
{
	public class OracleSavePoint
	{
		public string PointName { get; set; }
		public long InsertCount { get; set; }
		public long UpdateCount { get; set; }
		public long DeleteCount { get; set; }

		public long TotalCount { get { return InsertCount + UpdateCount + DeleteCount; } }

		public OracleSavePoint(string Name)
		{
			this.PointName = Name;
		}

		public override string ToString()
		{
			return this.PointName;
		}
	}
}
