/*
 * Reports parse errors on standard error and handles each subclass by parsing "className.net" into
 * the same collection.
 */
using System;

namespace SOLRIFEN
{
    /** A default parse listener which implements the {@link
    * ClassParseListener} interface.
    *
    * @see ClassCollection
    * @see ClassCollection#ParseClasses(string,ClassParseListener) */
    public class DefaultClassParseListener : ClassParseListener, ParseListener
    {
        public void ParseError(uint line, string msg)
        {
            Console.Error.WriteLine("Parse error in line " + line + ": " + msg);
        }
        public void InsertClass(string className, ClassCollection cc)
        {
            try
            {
                // Passing this listener again makes nested subclasses parse recursively; a failed
                // parse is written to standard error and not rethrown.
                cc.ParseClasses(className + ".net", this);
            }
            catch (ExceptionIxsazo x)
            {
                Console.Error.WriteLine("Parsing failed: " + x.Message);
            }
        }
    }
}
