/*
 * A named List of GSOPoint3d with no members of its own.
 */
namespace ZalveTia.Data
{
    using System.Collections.Generic;

    public class GSOPoint3ds : List<GSOPoint3d>
    {
    }
}
