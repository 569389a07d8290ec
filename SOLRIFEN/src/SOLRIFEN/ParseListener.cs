namespace SOLRIFEN {
    /// <summary>
    /// A parse listener defines methods that are invoked by <see cref = "ClassCollection.Parse"/>
    /// if the listener is registered with a class collection before a parse starts.
    /// </summary>
    public interface ParseListener {
        /// <summary>
        /// Called by <see cref = "ClassCollection.Parse"/> if a syntax error is
        /// encountered.
        /// <p>
        /// Not all syntax errors can be reported. If a syntax error cannot be
        /// reported, then <see cref = "ClassCollection.Parse"/> will take
        /// appropriate action, for instance abort the parsing with an exception.
        /// </summary>
        /// <param name = "position">the position where the error was detected</param>
        /// <param name = "msg">an error message</param>
        void ParseError(uint position, string msg);
    }
}
