/*
 * Represents one schema object by owner, name and type, and can carry a synonym target attached
 * later. The constructor accepts a full object-metadata row but keeps only those three values.
 * ToString joins owner and name with a dot, so owner "HR" and name "EMP" give "HR.EMP".
 */
using System;

namespace WELVIVIKSchema.Local
{
    [Serializable()]
    public class Object
    {
        public string Owner { get; private set; }
        public string ObjectName { get; private set; }
        public string ObjectType { get; private set; }
        public Synonym SynonymData { get; set; }

        public Object(string Owner,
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
            this.Owner = Owner;
            this.ObjectName = ObjectName;
            this.ObjectType = ObjectType;
        }

        public override string ToString()
        {
            return string.Format(@"{0}.{1}", this.Owner, this.ObjectName);
        }
    }
}
