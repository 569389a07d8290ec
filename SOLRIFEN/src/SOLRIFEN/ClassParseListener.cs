namespace SOLRIFEN {
    /// <summary>
    /// A ClassParseListener defines methods that are invoked by ClassCollection when
    /// it is parsing a class file.
    /// </summary>
    public interface ClassParseListener : ParseListener {
        /// <summary>
        /// Called by <see cref = "ClassCollection.Parse"/> when a new class
        /// has been successfully parsed.
        /// The class collection will contain the newly parsed classes.
        /// </summary>
        /// <param name = "className">the name of the parsed class</param>
        /// <param name = "cc">the class collection holding the parsed classes</param>
        void InsertClass(string className, ClassCollection cc);
    }
}
