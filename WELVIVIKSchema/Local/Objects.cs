/*
 * Typed list of schema objects, stamped with the date passed in at creation; LocalSchema caches it
 * per server and owner. Inside this namespace, Object means the local class and not System.Object,
 * because types of the enclosing namespace take precedence over those imported by using. Every
 * addition, including Insert and the field-by-field Add, passes through OnInsert, which admits
 * only non-null Object instances. Duplicates are allowed.
 */
using System;
using System.Collections;

namespace WELVIVIKSchema.Local
{
    [Serializable()]
    public class Objects: CollectionBase
    {
        public DateTime CreateDateTime { get; private set; }

        public Objects(DateTime SysDate)
        {
            CreateDateTime = SysDate;
        }

        public Object this[int index]
        {
            get
            {
                // Casts the stored item back to Object; OnInsert ensures every element is one.
                return List[index] as Object;
            }
        }

        public int IndexOf(Object ClassObject)
        {
            return List.IndexOf(ClassObject);
        }
        
        public virtual Object Add(string Owner,
                                  string ObjectName,
                                  string SubobjectName,
                                  decimal ObjectId,
                                  decimal DataObjectId,
                                  string ObjectType,
                                  DateTime Created,
                                  DateTime LastDdlTime,
                                  string Timestamp,
                                  string Status,
                                  string Temporary,
                                  string Generated,
                                  string Secondary,
                                  decimal Namespace,
                                  string EditionName)
        {
            // Builds the item and adds it through the same checked path as Add(Object). It returns
            // the new item rather than its index.
            Object ClassObject = new Object(Owner,
                                            ObjectName,
                                            SubobjectName,
                                            ObjectId,
                                            DataObjectId,
                                            ObjectType,
                                            Created,
                                            LastDdlTime,
                                            Timestamp,
                                            Status,
                                            Temporary,
                                            Generated,
                                            Secondary,
                                            Namespace,
                                            EditionName);
            Add(ClassObject);
            return ClassObject;
        }

        public virtual void AddRange(Object[] ClassObjects)
        {
            // Items are added one at a time, so a null element throws partway through and the
            // items before it stay in the list.
            foreach (Object ClassObject in ClassObjects)
                Add(ClassObject);
        }

        public virtual int Add(Object ClassObject)
        {
            return List.Add(ClassObject);
        }

        public virtual void Insert(int position, Object ClassObject)
        {
            List.Insert(position, ClassObject);
        }
        
        public virtual void Remove(Object ClassObject)
        {
            List.Remove(ClassObject);
        }

        /// <summary>
        /// Lower-case object is System.Object here. An item that is null or of any other type
        /// becomes null after the cast and is refused before it reaches the list.
        /// </summary>
        protected override void OnInsert(int position, object item)
        {
            Object ClassObject = item as Object;
            if (ClassObject == null)
                throw new ArgumentException("Relations can't be null");
        }
    }
}
