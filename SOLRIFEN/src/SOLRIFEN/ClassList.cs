namespace SOLRIFEN
{
    /** A list of instances of class {@link Class}.
    * @see Class *
    */
    /** Creates a list of instances of class {@link Class}.
    *
    * The list is initially empty. *
    */
    public class ClassList : System.Collections.Generic.List<Class>
    {
        public ClassList()
        {
        }
        /// <summary>
        /// Copies a native null-terminated list: elements are read by index from 0 until the first
        /// null pointer, and that pointer is not added. An empty native list yields an empty
        /// ClassList.
        /// </summary>
        internal unsafe ClassList(void* listHandle)
        {
            unsafe
            {
                ExceptionIxsazo.ThrowIfNull(listHandle);
                int index;
                // The first element is fetched before the loop, so the index starts at 1 for the
                // next fetch.
                void* element = IxsazoNative.PassThrough.GetClassListItem(listHandle, 0);
                index = 1;
                while (element != (void*)0)
                {
                    base.Add(Class.FromPointer(element));
                    element = IxsazoNative.PassThrough.GetClassListItem(listHandle, index);
                    index++;
                }
            }
        }
        /** Returns true if this list contains a class with the specified
        * name.
        *
        * @param className the name of the class to look for
        * @return <code>true</code> if this <code>ClassList</code> contains a
        * class with name <code>className</code>.
        *
        * @exception ExceptionObjectNotAlive thrown if any element in the class list is no longer alive.
        * @exception ExceptionArgumentIsNull thrown if any argument is <code>null</code>.
        *
        * @see #Contains(Class) *
        */
        public bool Contains(string className)
        {
            ExceptionIxsazo.ThrowArgumentIsNull(className);
            // A linear scan by name using ordinal string equality, which is case sensitive.
            // Reading the name of a dead member throws.
            foreach (Class member in this)
            {
                if (member.GetName() == className)
                {
                    return true;
                }
            }
            return false;
        }
        /** Returns true if this list contains the specified class.
        *
        * @param cls the class to look for
        * @return <code>true</code> if this <code>ClassList</code> contains the
        * specified class.
        *
        * @exception ExceptionObjectNotAlive thrown if any element in the class list is no longer alive.
        * @exception ExceptionArgumentIsNull thrown if any argument is <code>null</code>.
        *
        * @see #Contains(string) *
        */
        public bool Contains(Class cls)
        {
            ExceptionIxsazo.ThrowArgumentIsNull(cls);
            // Matching is by name, not by identity, so a different Class object with the same name
            // also counts as contained.
            return this.Contains(cls.GetName());
        }
        /** Returns the first class in the list with the specified name, or
        * <code>null</code> if no such class exists in the list.
        *
        * @param className the name of the class to look for
        * @return name of the class to look for or <code>null</code> if no
        * such class exists in the list.
        *
        * @exception ExceptionObjectNotAlive thrown if any element in the class list is no longer alive.
        * @exception ExceptionArgumentIsNull thrown if any argument is <code>null</code>.
        *
        * @see #Contains(string) *
        */
        public Class Find(string className)
        {
            ExceptionIxsazo.ThrowArgumentIsNull(className);
            // Returns the first match in list order; any later classes with the same name are
            // never returned.
            foreach (Class member in this)
            {
                if (member.GetName() == className)
                {
                    return member;
                }
            }
            return null;
        }
        /// <summary>
        /// Never throws for dead or null members; they are printed as placeholders. For example,
        /// two live classes "A" and "B" give "{ A B }", and an empty list gives "{ }".
        /// </summary>
        public override string ToString()
        {
            string text = "{ ";
            foreach (Class member in this)
            {
                if (member != null)
                {
                    if (member.IsAlive())
                    {
                        text = text + member.GetName() + " ";
                    }
                    else
                    {
                        text = text + "<dead class> ";
                    }
                }
                else
                {
                    text = text + "<null> ";
                }
            }
            return text + "}";
        }
    }
}
