namespace SOLRIFEN
{
    /** A clique in a triangulated graph with junction tree belonging to
    * an inference engine.
    *
    * <p>A clique in a triangulated graph is a complete subgraph that is
    * maximum. An inference engine converts a belief network domain into
    * a triangulated undirected graph and then finds the clique of the
    * graph and finally these cliques are organized into a junction
    * tree. The nodes of the graph are the only objects that are in the
    * cliques.
    *
    * @see JunctionTree
    * @see Node *
    */
    public class Clique
    {
        /// <summary>
        /// Wrapper around the native clique handle; every member except IsAlive checks liveness
        /// before using it.
        /// </summary>
        internal IxsazoInterop.ObjectHandle handle;
        /// <summary>
        /// Throws ExceptionObjectNotAlive instead of returning the handle of a clique that is no
        /// longer alive.
        /// </summary>
        internal unsafe void* GetPointer()
        {
            unsafe
            {
                void* pointer;
                bool alive = this.handle.IsAlive();
                if (!alive)
                {
                    throw new ExceptionObjectNotAlive();
                }
                pointer = this.handle.GetNativeObject();
                return pointer;
            }
        }
        /** Returns <code>true</code> if this clique is alive, <code>false</code> otherwise.
        * @return <code>true</code> if this clique is alive, <code>false</code> otherwise.
        */
        public bool IsAlive()
        {
            unsafe
            {
                return this.handle.IsAlive();
            }
        }
        internal unsafe Clique(void* handle)
        {
            unsafe
            {
                this.handle = new IxsazoInterop.ObjectHandle(this, handle);
                // Registers the wrapper so FromPointer returns this same instance for the same handle.
                IxsazoNative.PassThrough.SetCliqueSlot(GetPointer(), IxsazoInterop.ObjectStore.Add(this.handle));
            }
        }
        /// <summary>
        /// Maps a native clique handle to a single shared wrapper. A null handle raises the
        /// engine's pending error.
        /// </summary>
        internal static unsafe Clique FromPointer(void* handle)
        {
            unsafe
            {
                Clique clique;
                bool isNull = handle == (void*)0;
                if (isNull)
                {
                    ExceptionIxsazo.ThrowException();
                    return null;
                }
                else
                {
                    clique = null;
                    // An index of -1 means no wrapper exists yet, and a new one is created and
                    // registered.
                    int index = IxsazoNative.PassThrough.GetCliqueSlot(handle);
                    bool registered = index != -1;
                    if (!registered)
                    {
                        clique = new Clique(handle);
                    }
                    else
                    {
                        clique = (Clique)IxsazoInterop.ObjectStore.Get(index).GetData();
                    }
                    return clique;
                }
            }
        }
        /** Returns the junction tree with which this clique is associated.
        *
        * @return the junction tree with which this clique is associated.
        * @exception ExceptionObjectNotAlive thrown if this clique is no longer alive. *
        */
        public unsafe JunctionTree GetJunctionTree()
        {
            return JunctionTree.FromPointer(IxsazoNative.PassThrough.GetCliqueJunctionTree(GetPointer()));
        }
        /** Returns the members of this clique.
        *
        * @return the set of nodes which are the members of this clique.
        *
        * @exception ExceptionObjectNotAlive thrown if this clique is no longer alive. *
        */
        public unsafe NodeList GetMembers()
        {
            // A fresh copy of the member nodes is made on each call.
            return new NodeList(IxsazoNative.PassThrough.GetCliqueMembers(GetPointer()));
        }
        /** Returns the neighbors of this clique in the junction tree.
        *
        * @return the set neighboring cliques.
        *
        * @exception ExceptionObjectNotAlive thrown if this clique is no longer alive. *
        */
        public unsafe CliqueList GetNeighbors()
        {
            // A fresh copy is made on each call, and each neighbor goes through the shared wrapper
            // lookup.
            return new CliqueList(IxsazoNative.PassThrough.GetCliqueNeighbors(GetPointer()));
        }
    }
}
