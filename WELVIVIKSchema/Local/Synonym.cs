/*
 * Holds where a synonym points: the target owner and name, plus a database link. ToString joins
 * only owner and name and leaves the link out.
 */
using System;

namespace WELVIVIKSchema.Local
{
    [Serializable()]
    public class Synonym
    {
        public string TableOwner { get; private set; }
        public string TableName { get; private set; }
        public string DbLink { get; private set; }

        public Synonym(string TableOwner,
                       string TableName,
                       string DbLink)
        {
            this.TableOwner = TableOwner;
            this.TableName = TableName;
            this.DbLink = DbLink;
        }

        public override string ToString()
        {
            return string.Format("{0}.{1}", this.TableOwner, this.TableName);
        }
    }
}
