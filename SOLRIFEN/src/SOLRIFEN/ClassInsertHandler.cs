/*
 * Adapts a ClassParseListener to the native class-insert callback by turning the raw collection
 * pointer into its managed wrapper.
 */
namespace SOLRIFEN
{
    internal class ClassInsertHandler
    {
        private ClassParseListener listener;
        public ClassInsertHandler(ClassParseListener listener)
        {
            this.listener = listener;
        }
        public unsafe void InsertClass(string className, void* collectionHandle)
        {
            ExceptionIxsazo.ThrowIfNull(collectionHandle);
            // Returns the already registered wrapper for this pointer, or registers a new one.
            ClassCollection collection = ClassCollection.Convert(collectionHandle);
            this.listener.InsertClass(className, collection);
        }
    }
}
