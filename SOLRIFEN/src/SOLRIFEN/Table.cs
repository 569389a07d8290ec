namespace SOLRIFEN {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using Internal;

    /// <summary>
    /// This class represents a table, for instance a sampling table.
    /// </summary>
    public class Table {
        /// <summary>
        /// Links this wrapper to its native handle and is used to test whether that handle is still
        /// alive.
        /// </summary>
        internal IxsazoInterop.ObjectHandle dispose;


        /// <summary>
        /// Every native call goes through this method, so any operation on a table that is no
        /// longer alive throws ExceptionObjectNotAlive.
        /// </summary>
        internal unsafe void* Ctor() {
            void* output;

            bool test = this.dispose.IsAlive();

            if (!test) throw new ExceptionObjectNotAlive();

            output = dispose.GetNativeObject();

            return output;
        }

        /// <summary>
        /// Test if the table  object is alive.
        /// When a table is removed, for instance by destroying the inference engine it was created by or
        /// by removing the node, then the object will no longer be valid.
        /// </summary>
        /// <returns>True if the table object is still alive, false otherwise</returns>
        public bool IsAlive() {
            bool output;

            output = this.dispose.IsAlive();

            return output;
        }

        /// <summary>
        /// Create a Table object from a given "C" table opaque object.
        /// </summary>
        private unsafe Table(void* opaqueHandle) {
            // Registers the wrapper, then stores its registry position as the native user data, so
            // a later GetTable on the same handle finds this same wrapper.
            this.dispose = new IxsazoInterop.ObjectHandle(this, opaqueHandle);
            Ixsazo.h_table_set_user_data(Ctor(), IxsazoInterop.ObjectStore.Add(this.dispose));
        }

        internal static unsafe Table GetTable(void* opaqueHandle) {
            ExceptionIxsazo.ThrowIfNull(opaqueHandle);

            Table output = null;

            // A value of -1 means no wrapper has been registered for this handle yet.
            int pos = Ixsazo.h_table_get_user_id(opaqueHandle);

            if (pos == -1) {
                //table has not been created, create new table opaque pointer to which the opaqueHandle is referencing
                output = new Table(opaqueHandle);
            } else {
                // Returns the wrapper already registered for this handle instead of creating a
                // second one.
                output = (Table)(IxsazoInterop.ObjectStore.Get(pos).GetData());
            }

            return output;
        }

        /// <summary>
        /// Delete the table. The table will no longer be considered alive.
        /// </summary>
        public unsafe void Delete() {
            // Deleting a table that is no longer alive throws instead of doing nothing silently.
            if (this.IsAlive()) {
                Ixsazo.h_table_get_user_id(Ctor());

                ExceptionIxsazo.ThrowException(Ixsazo.h_table_delete(Ctor()));
            } else {
                throw new ExceptionObjectNotAlive();
            }
        }

        /// <summary>
        /// Get the covariance for two continuous nodes for a sampling table.
        /// </summary>
        /// <param name = "i">Table row
        /// Table rows are indexed from zero</param>
        /// <param name = "node1">Node</param>
        /// <param name = "node2">Node</param>
        /// <returns>The covariance</returns>
        public unsafe double GetCovariance(uint i, ContinuousChanceNode node1, ContinuousChanceNode node2) {
            // Both nodes are checked before either is dereferenced.
            ExceptionIxsazo.ThrowArgumentIsNull(node1 == null || node2 == null);

            double output = Ixsazo.h_table_get_covariance(Ctor(), i, node1.GetPointer(), node2.GetPointer());

            // The double result has no reserved error value, so the error state is checked
            // separately after the call.
            ExceptionIxsazo.ThrowException();

            return output;
        }

        /// <summary>
        /// Get the number of cases in a sampling table.
        /// </summary>
        /// <returns>The number of cases</returns>
        public unsafe uint GetSize() {
            // Because the result is unsigned, the check for values below zero can never fail.
            uint output = Ixsazo.h_table_get_size(Ctor());
            ExceptionIxsazo.ThrowIfUnderZero(output);
            return output;
        }

        /// <summary>
        /// Get a data item for a sampling table.
        /// </summary>
        /// <param name = "index">Index Index must be below the table size</param>
        /// <returns>A data item</returns>
        public unsafe double GetDataItem(uint index) {
            // The size is read first so the index is checked against it before any native pointer
            // is touched; for example, size 5 accepts indexes 0 to 4.
            uint size = GetSize();

            bool test = index < size;

            if (!test) throw new ExceptionUsage(ExceptionMessages.IndexOutOfBounds);

            double* tableData = Ixsazo.h_table_get_data(Ctor());

            ExceptionIxsazo.ThrowException();

            // Reads from the raw native buffer, relying only on the bound check above.
            double output = *(tableData + index);

            return output;
        }

        /// <summary>
        /// Get all data items of the table, in table order.
        /// </summary>
        /// <returns>A copy of the table's data</returns>
        public unsafe double[] GetData() {
            uint size = GetSize();

            double* tableData = Ixsazo.h_table_get_data(Ctor());

            ExceptionIxsazo.ThrowException();

            double[] output = new double[size];
            for (uint index = 0; index < size; index++) output[index] = *(tableData + index);

            return output;
        }

        /// <summary>
        /// Set all data items of the table, in table order.
        /// </summary>
        /// <param name = "data">The new data; its length must be the table size</param>
        public unsafe void SetData(double[] data) {
            ExceptionIxsazo.ThrowArgumentIsNull(data);
            uint size = GetSize();

            if (data.Length != size) throw new ExceptionUsage(ExceptionMessages.SizeMismatch);

            double* tableData = Ixsazo.h_table_get_data(Ctor());

            ExceptionIxsazo.ThrowException();

            for (uint index = 0; index < size; index++) *(tableData + index) = data[index];
        }

        /// <summary>
        /// Get the mean for a continuous node for a sampling table.
        /// </summary>
        /// <param name = "i">Table row
        /// Table rows are indexed from zero</param>
        /// <param name = "node">Node</param>
        /// <returns>The mean</returns>
        public unsafe double GetMean(uint i, ContinuousChanceNode node) {
            ExceptionIxsazo.ThrowArgumentIsNull(node);

            double output = Ixsazo.h_table_get_mean(Ctor(), i, node.GetPointer());

            ExceptionIxsazo.ThrowException();

            return output;
        }

        /// <summary>
        /// Get the nodes that are part of a sampling table.
        /// </summary>
        /// <returns>A list of nodes in the table</returns>
        /// <seealso cref = "GetVariance"/>
        /// <seealso cref = "GetMean"/>
        /// <seealso cref = "GetCovariance"/>
        /// <seealso cref = "GetDataItem"/>
        /// <seealso cref = "GetSize"/>
        /// <seealso cref = "IsAlive"/>
        /// <seealso cref = "ReorderNodes"/>
        /// <seealso cref = "Delete"/>
        public unsafe NodeList GetNodes() {
            // The native list is copied into a new managed NodeList, so later edits to it do not
            // reorder the table.
            return new NodeList(Ixsazo.h_table_get_nodelist(Ctor()));
        }

        /// <summary>
        /// Get the variance for a continuous node for a sampling table.
        /// </summary>
        /// <param name = "i">Table row
        /// Table rows are indexed from zero</param>
        /// <param name = "node">Node, variance is calculated for this node</param>
        /// <returns>The variance</returns>
        public unsafe double GetVariance(uint i, ContinuousChanceNode node) {
            ExceptionIxsazo.ThrowArgumentIsNull(node);

            double output = Ixsazo.h_table_get_variance(Ctor(), i, node.GetPointer());

            ExceptionIxsazo.ThrowException();

            return output;
        }

        /// <summary>
        /// Reorder the nodes in a sampling table.
        /// </summary>
        /// <param name = "nodes">A new order for the nodes in the table.</param>
        /// <seealso cref="SOLRIFEN.Table.GetNodes"/>
        public unsafe void ReorderNodes(NodeList nodes) {
            ExceptionIxsazo.ThrowArgumentIsNull(nodes);

            // Every node in the list must be alive, or building the handle list throws before the
            // reorder is attempted.
            ExceptionIxsazo.ThrowException(Ixsazo.h_table_reorder_nodes(Ctor(), nodes.FillHBehavior()));
        }

        /// <summary>
        /// Set a data item for a sampling table.
        /// </summary>
        /// <param name = "index">Index
        /// Index must be in range for the table</param>
        /// <param name = "value">Value</param>
        /// <seealso cref = "GetDataItem"/>
        /// <seealso cref = "GetSize"/>
        /// <seealso cref = "IsAlive"/>
        /// <seealso cref = "ReorderNodes"/>
        /// <seealso cref = "Delete"/>
        public unsafe void SetDataItem(uint index, double value) {
            // The same bound check as in GetDataItem keeps the write inside the native buffer.
            uint size = GetSize();
            bool test = index < size;

            if (!test) throw new ExceptionUsage(ExceptionMessages.IndexOutOfBounds);

            double* tableData = Ixsazo.h_table_get_data(Ctor());

            ExceptionIxsazo.ThrowException();

            *(tableData + index) = value;
        }

        /// <summary>
        /// Gets the CG representation part of a sampling table
        /// </summary>
        /// <returns>The CG size</returns>
        public unsafe uint GetCGSize() {
            uint output;
            uint temp = Ixsazo.h_table_get_cg_size(Ctor());
            // The error state is checked before the size is returned.
            ExceptionIxsazo.ThrowException();
            output = temp;
            return output;
        }
    }
}
