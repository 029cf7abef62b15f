/*
 * Names how a file path is referenced: without a directory, absolutely, or relatively.
 */
namespace TMXGlueLib
{
    public enum FileReferenceType
    {
        NoDirectory,
        Absolute,
        Relative
    }
}
