using System;
using System.Collections;
using System.ComponentModel;
using DevExpress.XtraBars;
using System.Windows.Forms;

namespace Common
{
	/// <summary>
	/// Collection of Shortcuts
	/// </summary>
	public class ShortcutCollection : CollectionBase
	{
		private Hashtable names;
		public event CollectionChangeEventHandler CollectionChange; 

		/// <summary>
		/// Creates new collection of shortcuts
		/// </summary>
		public ShortcutCollection()
		{
			names = new Hashtable();
		}

		/// <summary>
		/// Gets shortcut by it's Id
		/// </summary>
		public Shortcut this[int id]
		{
			get
			{
				// An unknown id yields null.
				return Names[id] as Shortcut;
			}
		}

		/// <summary>
		/// Returns index of shortcut
		/// </summary>
		public int IndexOf( Shortcut shortcut )
		{
			return List.IndexOf( shortcut );
		}

		/// <summary>
		/// Creates new Shortcut with given id and shortcut keys, adds it to the collection and returns it as a result
		/// </summary>
		/// <param name="id">Shortcut's id</param>
		/// <param name="shortcut">Pressed shortcut keys and modifiers</param>
		/// <returns>Shortcut instance</returns>
		public virtual Shortcut Add(int id, BarShortcut shortcut)
		{
			Shortcut sh = new Shortcut(id, shortcut);
			// A duplicate id throws here, so nothing is returned.
			Add(sh);
			return sh;
		}

		/// <summary>
		/// Adds new shortcut to collection
		/// </summary>
		public virtual int Add( Shortcut shortcut )
		{
			return List.Add( shortcut );
		}

		/// <summary>
		/// Returns hashtable mapping ids to shortcuts.
		/// </summary>
		protected Hashtable Names
		{
			get { return names; }
		}

		#region Overrides

		protected override void OnInsert( int position, object item )
		{
			Shortcut dwItem = item as Shortcut;
			// Any item that is not a Shortcut also fails this check, not only null.
			if(dwItem == null) throw new ArgumentException("Shortcut can't be null");
			// Runs before the item enters the list, so throwing here leaves both the list and the
			// id map unchanged.
			if( Names[dwItem.id] != null )
				throw new ArgumentException( "Shortcut 'ID' should be unique" );
		}

		protected override void OnInsertComplete( int position, object item )
		{
			Shortcut dwItem = item as Shortcut;
			// The id map is filled only after a successful insert, so it always mirrors the list.
			Names[dwItem.id] = dwItem;
			OnChanged(new CollectionChangeEventArgs(CollectionChangeAction.Add, dwItem));
		}
		
		protected override void OnRemoveComplete( int position, object item )
		{
			Shortcut dwItem = item as Shortcut;
			// Dropping the id lets a later shortcut reuse it.
			Names.Remove( dwItem.id );
			OnChanged(new CollectionChangeEventArgs(CollectionChangeAction.Remove, dwItem));
		}


		protected override void OnClearComplete()
		{
			// Clearing empties the map without raising CollectionChange.
			Names.Clear();
		}
		
		#endregion

		#region Event inicializing
		protected virtual void OnChanged(CollectionChangeEventArgs e)
		{
			if (CollectionChange!=null) CollectionChange(this, e);
		}
		#endregion
	}
}
