using System;

namespace SDOv31
{
    /// <summary>
    /// Reads and writes a named field of any of the engine's objects that carry Fields (records,
    /// and the header and items of a post); late bound, as the engine's objects share no type.
    /// </summary>
    public static class SDOHelper
    {
        public static object Read(object record, string field)
        {
            return ((dynamic)record).Fields[field];
        }

        public static void Write(object record, string field, object value)
        {
            ((dynamic)record).Fields[field] = value;
        }
    }
}
