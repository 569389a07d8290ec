using System;

namespace SOLRIFEN
{
	/// <summary>
	/// Class represents and holds a IXSAZO Class.
	/// All nodes that are wrapped up by this Class are deleted by Delete(). 
	/// </summary>
    public class Class: NetworkModel
	{
		/// <summary>
		///	Creates a Class. 
		/// </summary>
		///
		public unsafe Class(ClassCollection cc)
        {
            ExceptionIxsazo.ThrowArgumentIsNull(cc);
            // Creates the native class inside the collection and registers this wrapper with it.
            void* pointer = IxsazoNative.PassThrough.NewClass(cc.GetPointer());
            ExceptionIxsazo.ThrowIfNull(pointer);
            handle = new IxsazoInterop.ObjectHandle(this, pointer);
            IxsazoNative.PassThrough.SetDomainSlot(GetPointer(), IxsazoInterop.ObjectStore.Add(handle));
        }

		/// <summary>
		/// Creates a Class with the given name. 
		/// If any exception occours no class is created. 
		/// @param name This named will be set after the class is created.
		/// </summary>
		///
		public Class(ClassCollection cc, string name) : this(cc)
        {
            // If naming fails, the new native class is deleted so that no unnamed class is left
            // behind.
            try
            {
                SetName(name);
            }
            catch (ExceptionIxsazo e)
            {
                Delete();
                // Rethrowing with "throw e" resets the stack trace to this point.
                throw e;
            }
        }

        internal unsafe Class(void* pointer)
        {
            handle = new IxsazoInterop.ObjectHandle(this, pointer);
            IxsazoNative.PassThrough.SetDomainSlot(GetPointer(), IxsazoInterop.ObjectStore.Add(handle));
        }

		/// <summary>
		/// Deletes the class and all its contents. 
		/// All nodes that are wrapped up by this class are deleted. The user must ensure that no 
		/// references to any of the nodes in the class are used after the class's deletion. 
		/// References to a deleted node include pointers to any object that have had a method 
		/// invoked with a pointer to the deleted node.
		/// </summary>
		///
		public override unsafe void Delete()
        {
            // The explicit not-alive path raises ExceptionObjectNotAlive before GetPointer is
            // reached.
            bool notAlive = !IsAlive();
            if (!notAlive)
            {
                ExceptionIxsazo.ThrowException(IxsazoNative.PassThrough.DeleteClass(GetPointer()));
            }
            else
            {
                throw new ExceptionObjectNotAlive();
            }
        }

        internal static unsafe Class FromPointer(void* pointer)
        {
            Class result;
            if (pointer == null)
            {
                ExceptionIxsazo.ThrowException();
                result = null;
            }
            else
            {
                Class existing = null;
                // Reuses the registered wrapper when there is one and otherwise wraps and
                // registers the pointer.
                int index = IxsazoNative.PassThrough.GetDomainSlot(pointer);
                if (index != -1)
                {
                    existing = (Class)IxsazoInterop.ObjectStore.Get(index).GetData();
                }
                else
                {
                    existing = new Class(pointer);
                }
                result = existing;
            }
            return result;
        }

		/// <summary>
		/// Creates a Domain with a copy of the content of this Class. 
		/// </summary>
		///
		public Domain CreateDomain()
        {
            return new Domain(this);
        }

		/// <summary>
		/// Returns the class-collection to which the class belongs. 
		/// </summary>
		///
		public unsafe ClassCollection GetClassCollection()
        {
            void* pointer = IxsazoNative.PassThrough.GetClassCollection(GetPointer());
            ExceptionIxsazo.ThrowIfNull(pointer);
            // The collection is assumed to be registered already; the lookup does not create a
            // wrapper.
            return (ClassCollection)IxsazoInterop.ObjectStore.Get(IxsazoNative.PassThrough.GetClassCollectionSlot(pointer)).GetData();
        }

		/// <summary>
		/// Returns a NodeList with references to all input nodes in the class. 
		/// @see GetOutputs
		/// </summary>
		///
		public unsafe NodeList GetInputs()
        {
            return new NodeList(IxsazoNative.PassThrough.GetClassInputs(GetPointer()));
        }

		/// <summary>
		/// Returns a NodeList with references to all nodes being an instance of another class in the class.
		/// </summary>
		///
		public unsafe NodeList GetInstances()
        {
            return new NodeList(IxsazoNative.PassThrough.GetClassInstances(GetPointer()));
        }

		/// <summary>
		/// Returns a NodeList with references to all output nodes in the class. 
		/// @see GetInputs
		/// </summary>
		///
		public unsafe NodeList GetOutputs()
        {
            return new NodeList(IxsazoNative.PassThrough.GetClassOutputs(GetPointer()));
        }

		/// <summary>
		/// Returns the name of the class or null if no name has been given. 
		/// </summary>
		///
		public unsafe string GetName()
        {
            string result = IxsazoNative.PassThrough.GetClassName(GetPointer());
            ExceptionIxsazo.ThrowException();
            return result;
        }

		/// <summary>
		/// Sets the name of the class to newName. 
		/// @param name the classes's new name.
		/// @see GetName
		/// </summary>
		///
		public unsafe void SetName(string name)
        {
            ExceptionIxsazo.ThrowException(IxsazoNative.PassThrough.SetClassName(GetPointer(), name));
        }

        /// <summary>
        /// Scans only the direct instance nodes of this class; nested classes are not searched
        /// recursively.
        /// </summary>
        internal bool HasInstanceOfAny(ClassList classes)
        {
            ExceptionIxsazo.ThrowArgumentIsNull(classes);

            // GetNodes wraps every node, so this scan allocates or looks up a wrapper for each
            // node in the class.
            NodeList nodes = GetNodes();
            foreach (Node node in nodes)
            {
                if (node is InstanceNode)
                {
                    var instance = (InstanceNode)node;
                    Class instanceClass = instance.GetInstanceClass();
                    if (classes.Contains(instanceClass))
                    {
                        return true;
                    }
                }
            }

            return false;
        }
    }
}
