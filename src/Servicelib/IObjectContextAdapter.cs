/*
 * Declares an internal contract exposing one settable ObjectContext property.
 */
namespace ALTENEX.Servicelib
{
    /// <summary>
    /// ObjectContext
    /// </summary>
    internal interface IObjectContextAdapter
    {
        /// <summary>
        /// Typed as object, so callers must cast it before use.
        /// </summary>
        object ObjectContext { get; set; }
    }
}
