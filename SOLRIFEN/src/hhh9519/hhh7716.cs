using Microsoft.VisualC;
using System;
using System.Collections;
using System.Collections.Generic;

namespace hhh9519
{
    /// <summary>
    /// Wraps one native object pointer together with user data and internal data. A zero pointer
    /// marks the wrapper as detached from its native object.
    /// </summary>
    internal class hhh7716
    {
        // Native ixsazo object.
        protected unsafe void* hhh8870 = (void*)(nuint)0;
        // SOLRIFEN data.
        protected object hhh6905 = null;
        // SOLRIFEN internal data.
        protected object hhh8830 = null;

        #region Constructors and destructor.
        public unsafe hhh7716(object data, void* nativeObject)
        {
            hhh6905 = data;
            hhh8870 = nativeObject;
        }
        #endregion

        #region Object management.
        /// <summary>
        /// Setting this to zero makes hhh7028 report the wrapper as no longer alive, while the
        /// managed wrapper itself stays usable.
        /// </summary>
        public unsafe void hhh12772(void* nativeObject)
        {
            hhh8870 = nativeObject;
        }

        public unsafe void* hhh6159()
        {
            void* nativeObject = hhh8870;
            return nativeObject;
        }

        public object hhh9248()
        {
            object data = hhh6905;
            return data;
        }

        public void hhh12855(object data)
        {
            hhh6905 = data;
        }

        /// <summary>
        /// This is true only while a non-zero native pointer is held. hhh6113.hhh9479 clears the
        /// pointer when the slot is released.
        /// </summary>
        public unsafe bool hhh7028()
        {
            bool isAlive = ((nint)hhh8870 != 0);
            return isAlive;
        }
        #endregion

        #region Internal data management.
        public object hhh7548()
        {
            object data = hhh8830;
            return data;
        }

        public void hhh9772(object data)
        {
            hhh8830 = data;
        }
        #endregion
    }

    /// <summary>
    /// Process-wide registry mapping integer handles to wrappers. Every access locks objectStore,
    /// so it can be used from several threads.
    /// </summary>
    internal class hhh6113
    {
        #region Object management.
        /// <summary>
        /// Releases a handle. The count is decremented even when the slot is already empty, so
        /// releasing a handle twice leaves objectCount too low.
        /// </summary>
        public static unsafe void hhh9479(int index)
        {
            lock (objectStore)
            {
                objectCount = objectCount - 1;
                hhh7716 storedObject = (hhh7716)objectStore[index];
                if (storedObject != null)
                {
                    // Remove SOLRIFEN association.
                    storedObject.hhh12772((void*)(nuint)0);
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
        public static int hhh12974(hhh7716 solrifenObject)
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
        public static hhh7716 hhh10665(int index)
        {
            lock (objectStore)
            {
                hhh7716 storedObject = (hhh7716)objectStore[index];
                return storedObject;
            }
        }
        #endregion

        // Enable nested begin/end iteration calls.
        [ThreadStatic] public static int hhh6610 = 0;
        // SOLRIFEN object store.
        private static ArrayList objectStore = new ArrayList();
        // Indices for SOLRIFEN objects.
        private static Stack<int> freeSlots = new Stack<int>();
        // Counts number of SOLRIFEN objects in store.
        private static int objectCount = 0;
    }
}
