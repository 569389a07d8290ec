using Microsoft.VisualC;
using System;
using System.Collections;
using System.Collections.Generic;

namespace IxsazoInterop
{
    /// <summary>
    /// Wraps one native object pointer together with user data and internal data. A zero pointer
    /// marks the wrapper as detached from its native object.
    /// </summary>
    internal class ObjectHandle
    {
        // Native ixsazo object.
        protected unsafe void* nativeObject = (void*)(nuint)0;
        // SOLRIFEN data.
        protected object data = null;
        // SOLRIFEN internal data.
        protected object internalData = null;

        #region Constructors and destructor.
        public unsafe ObjectHandle(object data, void* nativeObject)
        {
            this.data = data;
            this.nativeObject = nativeObject;
        }
        #endregion

        #region Object management.
        /// <summary>
        /// Setting this to zero makes IsAlive report the wrapper as no longer alive, while the
        /// managed wrapper itself stays usable.
        /// </summary>
        public unsafe void SetNativeObject(void* nativeObject)
        {
            this.nativeObject = nativeObject;
        }

        public unsafe void* GetNativeObject()
        {
            return nativeObject;
        }

        public object GetData()
        {
            return data;
        }

        public void SetData(object data)
        {
            this.data = data;
        }

        /// <summary>
        /// This is true only while a non-zero native pointer is held. ObjectStore.Release clears the
        /// pointer when the slot is released.
        /// </summary>
        public unsafe bool IsAlive()
        {
            return (nint)nativeObject != 0;
        }
        #endregion

        #region Internal data management.
        public object GetInternalData()
        {
            return internalData;
        }

        public void SetInternalData(object internalData)
        {
            this.internalData = internalData;
        }
        #endregion
    }

    /// <summary>
    /// Process-wide registry mapping integer handles to wrappers. Every access locks objectStore,
    /// so it can be used from several threads.
    /// </summary>
    internal class ObjectStore
    {
        #region Object management.
        /// <summary>
        /// Releases a handle. The count is decremented even when the slot is already empty, so
        /// releasing a handle twice leaves objectCount too low.
        /// </summary>
        public static unsafe void Release(int index)
        {
            lock (objectStore)
            {
                objectCount = objectCount - 1;
                ObjectHandle storedObject = (ObjectHandle)objectStore[index];
                if (storedObject != null)
                {
                    // Remove SOLRIFEN association.
                    storedObject.SetNativeObject((void*)(nuint)0);
                    // Remove SOLRIFEN object.
                    objectStore[index] = null;
                    // Store slot index for reuse.
                    freeSlots.Push(index);
                }
            }
        }

        /// <summary>
        /// Returns the handle of the stored wrapper. Freed slots are reused last-in-first-out: if
        /// slot 3 and then slot 5 are freed, the next two adds get 5, then 3.
        /// </summary>
        public static int Add(ObjectHandle solrifenObject)
        {
            lock (objectStore)
            {
                objectCount = objectCount + 1;
                int index;
                if (freeSlots.Count > 0)
                {
                    index = freeSlots.Pop();
                    objectStore[index] = solrifenObject;
                }
                else
                {
                    // ArrayList.Add returns the new element's index, so handles of newly appended
                    // slots run 0, 1, 2 and so on.
                    index = objectStore.Add(solrifenObject);
                }
                return index;
            }
        }
        #endregion

        #region Store and retrieve SOLRIFEN objects.
        /// <summary>
        /// Returns null for a released slot. An index never handed out makes the ArrayList throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static ObjectHandle Get(int index)
        {
            lock (objectStore)
            {
                return (ObjectHandle)objectStore[index];
            }
        }
        #endregion

        // The engine's last status code, kept for each thread.
        [ThreadStatic] public static int LastError = 0;
        // SOLRIFEN object store.
        private static ArrayList objectStore = new ArrayList();
        // Indices for SOLRIFEN objects.
        private static Stack<int> freeSlots = new Stack<int>();
        // Counts number of SOLRIFEN objects in store.
        private static int objectCount = 0;
    }
}
