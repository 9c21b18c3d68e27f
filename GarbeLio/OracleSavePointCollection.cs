/*
 * Keeps savepoints in insertion order while a Hashtable mirrors them by name, so lookups by
 * position and by name agree. The CollectionBase hooks keep the two in step: OnInsert rejects null
 * items and duplicate names before the list changes, and the Complete hooks update the name table
 * and raise CollectionChange afterwards. The first entry is exposed as TotalSavePoint and the last
 * as LastSavePoint, and both are null when the collection is empty.
 */
using System;
using System.Collections;
using System.ComponentModel;

namespace GarbeLio
{
	public class OracleSavePointCollection : CollectionBase 
	{
		private Hashtable names;
		public OracleSavePointCollection() 
		{
			names = new Hashtable();
		}
	
		public OracleSavePoint this[int index] 
		{
			get { return List[index] as OracleSavePoint; }
		}

		public OracleSavePoint this[string name] 
		{
			// A name that is not stored gives null, because the Hashtable indexer returns null for
			// a missing key.
			get { return Names[name] as OracleSavePoint; }
		}

		public int IndexOf(string oracle_savepoint_name)
		{
			// An unknown name yields null, and since null items are never stored, List.IndexOf
			// then returns -1.
			return IndexOf(this[oracle_savepoint_name]);
		}
		
		public int IndexOf(OracleSavePoint oracle_savepoint)
		{
			return List.IndexOf(oracle_savepoint);
		}

		public OracleSavePoint LastSavePoint
		{
			get { return Count > 0 ? List[Count - 1] as OracleSavePoint : null; }
		}

		public OracleSavePoint TotalSavePoint
		{ 
			get { return Count > 0 ? List[0] as OracleSavePoint : null; }
		}

		public virtual OracleSavePoint Add(string name)
		{
			OracleSavePoint item = new OracleSavePoint(name);
			Add(item);
			return item;
		}

		public virtual void AddRange(OracleSavePoint[] oracle_savepoints) 
		{
			foreach (OracleSavePoint oracle_savepoint in oracle_savepoints) Add(oracle_savepoint);
		}
		
		public virtual int Add(OracleSavePoint oracle_savepoint) 
		{
			return List.Add(oracle_savepoint);
		}
		
		public virtual void Insert(int position, OracleSavePoint oracle_savepoint) 
		{
			// Insert also passes through OnInsert, so the null and unique-name checks apply at any
			// position.
			List.Insert(position,oracle_savepoint);
		}
		
		public virtual void Remove(OracleSavePoint oracle_savepoint) 
		{
			List.Remove(oracle_savepoint);
		}
		
		protected Hashtable Names 
		{
			get {return names;}
		}
		

		protected override void OnInsert(int position, object item) 
		{
			OracleSavePoint oracle_savepoint = item as OracleSavePoint;
			if (oracle_savepoint == null) throw new ArgumentException("OracleSavePoint can't be null");
			// A null PointName makes this Hashtable lookup throw before anything is stored.
			if (Names[oracle_savepoint.PointName] != null) throw new ArgumentException("OracleSavePoint 'Name' should be unique");
		}
		
		protected override void OnInsertComplete(int position, object item) 
		{
			OracleSavePoint oracle_savepoint = item as OracleSavePoint;
			// This runs only after the list accepted the item, so the name table never holds an
			// entry the list lacks.
			Names[oracle_savepoint.PointName] = oracle_savepoint;
			OnChanged(new CollectionChangeEventArgs(CollectionChangeAction.Add, oracle_savepoint));
		}
		
		protected override void OnRemoveComplete(int position, object item) 
		{
			OracleSavePoint oracle_savepoint = item as OracleSavePoint;
			Names.Remove(oracle_savepoint.PointName);
			OnChanged(new CollectionChangeEventArgs(CollectionChangeAction.Remove, oracle_savepoint));
		}
		
		/// <summary>
		/// Clear empties the name table as well, but raises no CollectionChange event.
		/// </summary>
		protected override void OnClearComplete() 
		{
			Names.Clear();
		}
		
		protected virtual void OnChanged(CollectionChangeEventArgs e) 
		{
			if (CollectionChange != null) CollectionChange(this, e);
		}
		
		public event CollectionChangeEventHandler CollectionChange;
	}
}
