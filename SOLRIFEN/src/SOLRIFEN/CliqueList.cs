using System.Collections.Generic;

namespace SOLRIFEN
{
    /**
    * A list of instances of class {@link Clique}.
    * @see Clique *
    */
    /** Creates a list of instances of class {@link Clique}.
    *
    * The list is initially empty. *
    */
    public class CliqueList : List<Clique>
    {
        public CliqueList()
        {
        }
        /// <summary>
        /// Reads a null-terminated native list by index until the first null element; an empty
        /// native list gives an empty list.
        /// </summary>
        internal unsafe CliqueList(void* listHandle)
        {
            unsafe
            {
                ExceptionIxsazo.ThrowIfNull(listHandle);
                int index;
                void* element = IxsazoNative.PassThrough.GetCliqueListItem(listHandle, 0);
                index = 1;
                while (element != (void*)0)
                {
                    base.Add(Clique.FromPointer(element));
                    element = IxsazoNative.PassThrough.GetCliqueListItem(listHandle, index);
                    index++;
                }
            }
        }
        /// <summary>
        /// Collects the reference objects of all the cliques, in list order, one entry per element,
        /// duplicates included.
        /// </summary>
        internal List<IxsazoInterop.ObjectHandle> GetHandles()
        {
            List<IxsazoInterop.ObjectHandle> references = new List<IxsazoInterop.ObjectHandle>();
            foreach (Clique clique in this)
            {
                references.Add(clique.handle);
            }
            return references;
        }
    }
}
