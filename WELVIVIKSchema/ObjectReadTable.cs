/*
 * NOREAD comes first, so it is zero and the default value.
 */
namespace WELVIVIKSchema
{
    public enum ObjectReadTable
    {
        NOREAD,
        USER,
        DBA,
        ALL,
    }
}
