namespace SOLRIFEN
{
    /**
    * A collection of instances of class {@link Class}.
    *
    * <p>A class collection contains at least one instance of class {@link
    * Class}. When the class collection is created the first instance of class
    * {@link Class} is also created and named "Main". The class named "Main"
    * cannot be deleted.
    *
    * <p>Instances of class {@link Class} in a class collection can be
    * connected to each other through class nodes of kind {@link
    * ObjectNode} or class nodes of kind {@link LabelledArcNode}. Each
    * class in a class collection must be connected through such class
    * nodes by reference to the class named "Main".
    *
    * @see Class
    * @see ObjectNode
    * @see LabelledArcNode
    */
    public class ClassCollection
    {
        /// <summary>
        /// Wrapper around the native handle. Every public member reaches the native object only
        /// through GetPointer, which checks liveness first.
        /// </summary>
        internal IxsazoInterop.ObjectHandle handle;
        /// <summary>
        /// Returns the native handle, but only while the collection is alive; otherwise it throws
        /// ExceptionObjectNotAlive instead of handing a stale pointer to the engine.
        /// </summary>
        internal unsafe void* GetPointer()
        {
            unsafe
            {
                void* pointer;
                // The liveness check must come before the handle is read, so a deleted collection
                // is never passed to the native side.
                bool alive = this.handle.IsAlive();
                if (!alive)
                {
                    throw new ExceptionObjectNotAlive();
                }
                pointer = this.handle.GetNativeObject();
                return pointer;
            }
        }
        /** Returns <code>true</code> if the class collection is alive, <code>false</code> otherwise.
        *
        * A class collection is alive if it is still available in the
        * Ixsazo Decision Engine. A class collection is unavailable (not
        * alive) after it has been deleted using method {@link
        * #Delete() Delete()} or {@link Domain#DeleteClassCollection() Domain.DeleteClassCollection()}
        * or after it has been included in a belief network class {@link
        * Domain} using method {@link Class#CreateObjectNode(Domain)
        * Class.CreateObjectNode(Domain)} or unmarked by using method {@link
        * Class#UnmarkAsClassOfClassCollection() Class.UnmarkAsClassOfClassCollection()}.
        *
        * @return <code>true</code> if the class collection is alive, <code>false</code> otherwise.
        * @see #Delete *
        */
        public bool IsAlive()
        {
            unsafe
            {
                return this.handle.IsAlive();
            }
        }
        /**
        * Constructs a class collection that contains the class named "Main".
        */
        public unsafe ClassCollection()
        {
            unsafe
            {
                // The native engine creates the collection; a null handle means creation failed
                // and is turned into an exception before any wrapper state is set.
                void* handle = IxsazoNative.PassThrough.NewClassCollection();
                ExceptionIxsazo.ThrowIfNull(handle);
                // The reference object is built before registration because GetPointer reads it
                // while registering.
                this.handle = new IxsazoInterop.ObjectHandle(this, handle);
                // Registers this wrapper with the native object so Convert can later map the same
                // handle back to this instance instead of creating a duplicate.
                IxsazoNative.PassThrough.SetClassCollectionSlot(GetPointer(), IxsazoInterop.ObjectStore.Add(this.handle));
            }
        }
        /// <summary>
        /// Wraps a handle that already exists on the native side, for example one handed back
        /// through a parse callback. Unlike the public constructor, it does no null check of its
        /// own; Convert performs it.
        /// </summary>
        internal unsafe ClassCollection(void* handle)
        {
            unsafe
            {
                this.handle = new IxsazoInterop.ObjectHandle(this, handle);
                // Same registration as in the public constructor, so a later lookup of this handle
                // finds this wrapper.
                IxsazoNative.PassThrough.SetClassCollectionSlot(GetPointer(), IxsazoInterop.ObjectStore.Add(this.handle));
            }
        }
        /** Deletes the class collection. The class collection can no longer be used if this method is called.
        * @see #IsAlive *
        */
        public unsafe void Delete()
        {
            unsafe
            {
                bool notAlive;
                // An alive collection is deleted through the native call, and any error code it
                // returns is raised. Deleting a collection that is already dead throws rather than
                // doing nothing.
                notAlive = !this.IsAlive();
                if (!notAlive)
                {
                    ExceptionIxsazo.ThrowException(IxsazoNative.PassThrough.DeleteClassCollection(GetPointer()));
                }
                else
                {
                    throw new ExceptionObjectNotAlive();
                }
            }
        }
        /// <summary>
        /// Maps a native handle to its managed wrapper. A null handle raises the engine's pending
        /// error; null is returned only if that call does not throw.
        /// </summary>
        internal static unsafe ClassCollection Convert(void* handle)
        {
            unsafe
            {
                ClassCollection collection;
                bool isNull = handle == (void*)0;
                if (isNull)
                {
                    ExceptionIxsazo.ThrowException();
                    return null;
                }
                else
                {
                    collection = null;
                    // An index of -1 means no wrapper is registered for this handle yet.
                    int index = IxsazoNative.PassThrough.GetClassCollectionSlot(handle);
                    bool notRegistered = index == -1;
                    if (!notRegistered)
                    {
                        // Reuses the registered wrapper, so one native collection always maps to a
                        // single managed object and reference equality holds.
                        collection = (ClassCollection)IxsazoInterop.ObjectStore.Get(index).GetData();
                    }
                    else
                    {
                        // The new wrapper registers itself in its constructor, so a second Convert
                        // of the same handle takes the lookup branch.
                        collection = new ClassCollection(handle);
                    }
                    return collection;
                }
            }
        }
        /** Finds a class in the class collection by name.
        *
        * @param name the name of the class to find.
        *
        * @return the {@link Class} with name <code>name</code> if this class collection contains such a class, otherwise <code>null</code> is returned.
        *
        * @exception ExceptionObjectNotAlive thrown if this class collection is no longer alive.
        * @exception ExceptionArgumentIsNull thrown if the class name is
        * <code>null</code>. *
        */
        public unsafe Class GetClassByName(string name)
        {
            // The name is checked before the handle, so a null name reports
            // ExceptionArgumentIsNull even when the collection is dead.
            ExceptionIxsazo.ThrowArgumentIsNull(name);
            // The native lookup returns null when no class has that name; the Class conversion is
            // relied on to map that null to a null result.
            return Class.FromPointer(IxsazoNative.PassThrough.GetClassByName(GetPointer(), name));
        }
        /** Returns the members of this class collection.
        *
        * @return the set of instances of class {@link Class} which are the members of this class collection.
        *
        * @exception ExceptionObjectNotAlive thrown if this class collection is no longer alive. *
        */
        public unsafe ClassList GetMembers()
        {
            // The member list is copied into a new managed list on every call, so later changes to
            // the collection do not show up in a list already returned.
            return new ClassList(IxsazoNative.PassThrough.GetClassCollectionMembers(GetPointer()));
        }
        /** Calls {@link #ParseClasses(String,
        * ClassParseListener) ParseClasses(String,
        * ClassParseListener)} with <code>fileName</code> as first argument
        * and a default parse listener as second argument. The default
        * parse listener calls {@link DefaultClassParseListener#ParseError(long,string)
        * DefaultClassParseListener.ParseError} if a parse error is
        * encountered and calls {@link DefaultClassParseListener#InsertClass(string,ClassCollection)
        * DefaultClassParseListener.InsertClass} if a subclass is read.
        *
        * @param fileName the name of a <code>.net</code> file.
        * @see #ParseClasses(String,ClassParseListener)
        */
        public void ParseClasses(string fileName)
        {
            // A new default listener is made per call, and it recursively parses each inserted
            // subclass from "<name>.net".
            DefaultClassParseListener listener = new DefaultClassParseListener();
            this.ParseClasses(fileName, listener);
        }
        /** Parses a HKB file containing instances of class {@link
        * Class}. The file shall have *.net extension. If the parsing
        * process is successful a kind of model including the instances of
        * class {@link Class} is built.
        *
        * The special class node of kind {@link ObjectNode}
        * which appear in class "Main" are handled as follows. The
        * specification of the subclass is either a filename, optionally
        * preceded by a file path and optionally succeeded by a file
        * extension, or simply a name. If it is a filename or a path and
        * filename each is translated into a Ixsazo language filename, if it
        * is not already one, adding ".net" as a file extension, if there is
        * not already one. Method {@link
        * ClassParseListener#InsertClass(string,ClassCollection) ClassParseListener.InsertClass} is
        * called with the name of the object node as the first argument and the
        * subclass as second argument.
        *
        * @param fileName the name of a <code>.net</code> file.
        * @param parseListener the parse listener to handle syntax error
        * messages and to handle the subtrees.
        * @exception ExceptionSyntaxIllegalCharacter thrown if the input file contained an illegal character.
        * @exception ExceptionSyntaxIllegalInteger thrown if the input file contained an illegal integer.
        * @exception ExceptionSyntaxIllegalName thrown if the input file contained an illegal name.
        * @exception ExceptionSyntaxIllegalString thrown if the input file contained an illegal string.
        * @exception ExceptionSyntaxMissingLeftParenthesis thrown if the input file contained a missing left parenthesis.
        * @exception ExceptionSyntaxMissingName thrown if the input file contained a missing name.
        * @exception ExceptionSyntaxMissingPeriod thrown if the input file contained a missing period.
        * @exception ExceptionSyntaxMissingRightParenthesis thrown if the input file contained a missing right parenthesis.
        * @exception ExceptionSyntaxMissingSemicolon thrown if the input file contained a missing semicolon.
        * @exception ExceptionSyntaxUnexpectedEOF thrown if the end of file occurred in an unexpected place.
        * @exception ExceptionNoNetFile thrown if the file does not have
        * extension "*.net".
        * @exception ExceptionFileError thrown if a file system error was encountered.
        * @exception ExceptionObjectNotAlive thrown if this class collection is no longer alive.
        * @exception ExceptionArgumentIsNull thrown if any argument is <code>null</code>.
        * @see #ParseClasses(string) *
        */
        public unsafe void ParseClasses(string fileName, ClassParseListener parseListener)
        {
            // Both arguments are tested together, so either one being null raises a single
            // ExceptionArgumentIsNull.
            bool argumentMissing;
            if (fileName != null)
            {
                argumentMissing = parseListener == null;
            }
            else
            {
                argumentMissing = true;
            }
            ExceptionIxsazo.ThrowArgumentIsNull(argumentMissing);
            IxsazoInterop.ClassInsertRoutine insertCallback;
            ClassInsertHandler insertHandler;
            // The delegates hold the listener for the length of the native call; they are kept in
            // locals so they stay reachable until the call returns.
            IxsazoInterop.h_domain_parse_error_routine_t errorCallback = new IxsazoInterop.h_domain_parse_error_routine_t(parseListener.ParseError);
            // The native callback passes a raw collection handle; ClassInsertHandler converts it
            // to a managed ClassCollection before calling the listener.
            insertHandler = new ClassInsertHandler(parseListener);
            insertCallback = new IxsazoInterop.ClassInsertRoutine(insertHandler.InsertClass);
            // Parsing runs synchronously, and both callbacks may fire during this call. A
            // non-success result is raised as an exception afterwards.
            ExceptionIxsazo.ThrowException(IxsazoNative.PassThrough.ParseClasses(fileName, GetPointer(), insertCallback, errorCallback));
        }
        /** Get a string representation of the class collection.
        *
        * @return a string representation of this class collection.
        * @see #ParseClasses *
        */
        public string ToString()
        {
            // Builds the text from the member list, formatted as "{ name1 name2 }". It throws
            // ExceptionObjectNotAlive when the collection is dead, because GetMembers reads the
            // handle.
            return GetMembers().ToString();
        }
        /** Saves the class collection as a .NET file.
        *
        * @param fileName a string with the name of the file in which to
        * save the collection.
        * @exception ExceptionFileError thrown in case of a file system
        * error.
        * @exception ExceptionObjectNotAlive thrown if this class collection is no longer alive.
        * @exception ExceptionArgumentIsNull thrown if any argument is <code>null</code>. *
        */
        public unsafe void SaveAsNet(string fileName)
        {
            // The name is checked before the handle, so a null name reports
            // ExceptionArgumentIsNull even when the collection is dead.
            ExceptionIxsazo.ThrowArgumentIsNull(fileName);
            ExceptionIxsazo.ThrowException(IxsazoNative.PassThrough.SaveClassCollectionAsNet(GetPointer(), fileName));
        }
    }
}
