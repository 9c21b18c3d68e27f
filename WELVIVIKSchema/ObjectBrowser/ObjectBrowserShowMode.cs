/*
 * Explicit int values pick which object detail the browser shows.
 */
using System;

namespace WELVIVIKSchema.ObjectBrowser
{
    public enum ObjectBrowserShowMode : int
    {
        Column = 0,
        Index = 1,
        Constraints = 2,
        Partition = 3,
        View = 4,
    }
}
