using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace SOLRIFEN
{
	/// <summary>
    /// NetworkModel represents and holds a domain hierarchy.
    /// A network model can also represent a class. A class does not hold a domain, but 
    /// supports some network model-like handling. A class can be used like a sub-net 
    /// and help the user producing a new domain.
	/// </summary>
    public abstract class NetworkModel
    {
		/// <summary>
		/// Constraint on the edge between two nodes.
		/// </summary>
        public enum Constraint
        {
            /// <summary>
            /// These values must match the native constraint enum, because Node casts between the
            /// two directly.
            /// </summary>
            H_CONSTRAINT_NODE = 100,
            H_CONSTRAINT_EDGE_REQUIRED = 101,
            H_CONSTRAINT_FORWARD_EDGE_REQUIRED = 102,
            H_CONSTRAINT_BACKWARD_EDGE_REQUIRED = 103,
            H_CONSTRAINT_EDGE_FORBIDDEN = 104,
            H_CONSTRAINT_FORWARD_EDGE_FORBIDDEN = 105,
            H_CONSTRAINT_BACKWARD_EDGE_FORBIDDEN = 106,
            H_CONSTRAINT_ERROR = 107
        }

        internal IxsazoInterop.ObjectHandle handle;

		/// <summary>
		/// Deletes the network model and all its contents. 
		/// The user must ensure that the object of this class is not referenced anymore.
		/// </summary>
		///
		public abstract void Delete();

        /// <summary>
        /// Same liveness guard as Node.GetPointer: a deleted model throws instead of handing out a
        /// dead pointer.
        /// </summary>
        internal unsafe void* GetPointer()
        {
            bool alive = handle.IsAlive();
            if (!alive)
            {
                throw new ExceptionObjectNotAlive();
            }

            return handle.GetNativeObject();
        }

		/// <summary>
		/// Is alive? 
		/// Returns true if the object has not been deleted.
		///	@see Delete
		/// </summary>
		///
		public bool IsAlive()
        {
            return handle.IsAlive();
        }

		/// <summary>
		/// Returns a NodeList with the nodes of the network model. 
		/// @note If the nodes should be deleted later, then each node (wrapper) in the NodeList must be 
		/// deleted by the user.
		/// </summary>
		///
		public unsafe NodeList GetNodes()
        {
            NodeList nodes = new NodeList();
            void* pointer = IxsazoNative.PassThrough.GetFirstNode(GetPointer());
            // Walks the native node chain from the first node to the next until null, wrapping
            // each node through FromPointer so existing wrappers are reused.
            for (; pointer != null; pointer = IxsazoNative.PassThrough.GetNextNode(pointer))
            {
                nodes.Add(Node.FromPointer(pointer));
            }
            // Checks for a native error raised during the walk, which could otherwise end early
            // and look like a short list.
            ExceptionIxsazo.ThrowException();
            return nodes;
        }

		/// <summary>
		/// Close the open log. 
		/// @see OpenLogFile
		/// @see GetLogFile
		/// </summary>
		///
		public unsafe void CloseLogFile()
        {
            IxsazoNative.PassThrough.CloseDomainLogFile(GetPointer());
            // The managed file record is cleared whatever the native close did, so GetLogFile
            // returns null afterwards.
            logFile = null;
        }

		/// <summary>
		/// Generate conditional probability tables for the nodes in the network. 
		/// @see DiscreteNode::GenerateTable
		/// </summary>
		///
		public unsafe void GenerateTables()
        {
            ExceptionIxsazo.ThrowException(IxsazoNative.PassThrough.GenerateDomainTables(GetPointer()));
        }

		/// <summary>
		/// Returns a list holding the network model's attributes. 
		/// </summary>
		///
		public unsafe List<Attribute> GetAttributes()
        {
            List<Attribute> result;

            void* cPtr = IxsazoNative.PassThrough.GetDomainAttributes(GetPointer());

            result = Attribute.FromNativeList(cPtr);

            return result;
        }


		/// <summary>
		/// Get the value of the attribute corresponding to the key. 
		/// @param key the key. 
		/// @return the value of the attribute corresponding to the key.
		/// @warning Keys in a NetworkModel are case sensitive. 
		/// </summary>
		///
		public unsafe string GetAttribute(string key)
        {
            ExceptionIxsazo.ThrowArgumentIsNull(key);
            string value = IxsazoNative.PassThrough.GetDomainAttribute(GetPointer(), key);
            if (value == null || value.Length == 0)
            {
                ExceptionIxsazo.ThrowException();
            }
            return value;
        }


		/// <summary>
		/// The filename (if any) used by last reading or writing a network. 
		/// </summary>
		///
		public unsafe string GetFileName()
        {
            return IxsazoNative.PassThrough.GetDomainName(GetPointer());
        }

		/// <summary>
		/// Initiate logging to the given file. 
		/// @see CloseLogFile;
		/// </summary>
		///
		public unsafe void OpenLogFile(string filename)
        {
            ExceptionIxsazo.ThrowArgumentIsNull(filename);
            ExceptionIxsazo.ThrowException(IxsazoNative.PassThrough.OpenDomainLogFile(GetPointer(), filename, false));
            // logFile is only set after the native open succeeds, so a failed open leaves the
            // earlier value in place.
            logFile = new FileInfo(filename);
        }

		/// <summary>
		/// Initiate logging to the given file, optionally appending to it. 
		/// @see CloseLogFile;
		/// </summary>
		///
		public unsafe void OpenLogFile(string filename, bool append)
        {
            ExceptionIxsazo.ThrowArgumentIsNull(filename);
            ExceptionIxsazo.ThrowException(IxsazoNative.PassThrough.OpenDomainLogFile(GetPointer(), filename, append));
            logFile = new FileInfo(filename);
        }

		///<summary>Get the name of the log file if any.</summary>
		///@see OpenLogFile(String)
		///@return the name of the log file, or null if no logging
		///
		public unsafe string GetLogFile()
        {
            // Called only for its liveness check, so a deleted model throws instead of reporting
            // an old log file name.
            GetPointer();
            if (logFile == null)
            {
                return null;
            }
            return logFile.ToString();
        }

		/// <summary>
		/// Returns the node with the specified name. 
		/// @note If the node should be deleted, the caller must ensure that the node (wrapper) is 
		/// deleted by the user.
		/// </summary>
		///
		public unsafe Node GetNodeByName(string nodename)
        {
            ExceptionIxsazo.ThrowArgumentIsNull(nodename);
            return Node.FromPointer(IxsazoNative.PassThrough.GetNodeByName(GetPointer(), nodename));
        }

		/// <summary>
		/// Sets the size for nodes in the network model.
		/// </summary>
		///
		public unsafe void SetNodeSize(Size nodesize)
        {
            // Size is a struct, so this check never fails. Negative width or height wrap to large
            // values when cast to uint.
            ExceptionIxsazo.ThrowArgumentIsNull(nodesize);
            uint height;
            uint width = (uint)nodesize.Width;
            height = (uint)nodesize.Height;
            ExceptionIxsazo.ThrowException(IxsazoNative.PassThrough.SetNodeSize(GetPointer(), width, height));
        }

		/// <summary>
		/// Returns the network model's user data. 
		/// May return null if the user data is not set.
		/// </summary>
		///
		public object GetUserData()
        {
            return handle.GetInternalData();
        }

		/// <summary>
		/// Sets the network model's user data. This method has no effect on the network model.
		/// @param data user data
		/// </summary>
		///
		public void SetUserData(object data)
        {
            handle.SetInternalData(data);
        }



		/// <summary>
		/// Returns INFINITY as defined by IXSAZO.
		/// </summary>
		///
		public static double INFINITY()
        {
            return IxsazoNative.PassThrough.GetInfinity();
        }

		/// <summary>
		/// Set the attribute corresponding to the key to the given value. 
		/// @param key the key. 
		/// @param value the value.
		/// @warning Keys in a network model are case sensitive. 
		/// @note The key and value must be non-null strings.
		/// </summary>
		///
		public unsafe void SetAttribute(string key, string value)
        {
            ExceptionIxsazo.ThrowArgumentIsNull(key == null || value == null);
            ExceptionIxsazo.ThrowException(IxsazoNative.PassThrough.SetDomainAttribute(GetPointer(), key, value));
        }

		/// <summary>
		/// Saves the network model to file in the default net format with the specified filename. 
		/// @param filename the name of the file to be written to. 
		/// </summary>
		///
		public unsafe void SaveAsNet(string filename)
        {
            ExceptionIxsazo.ThrowArgumentIsNull(filename);
            ExceptionIxsazo.ThrowException(IxsazoNative.PassThrough.SaveDomain(GetPointer(), filename));
        }

		/// <summary>
		/// Parses a file containing nodes belonging to this networkmodel. 
		/// Errors are reported to the given listener, if any.
		/// </summary>
		///
		public unsafe NodeList ParseNodes(string fileName, ParseListener parseListener)
        {
            ExceptionIxsazo.ThrowArgumentIsNull(fileName);
            IxsazoInterop.h_domain_parse_error_routine_t errorHandler = null;
            if (parseListener != null)
            {
                // The delegate is only built when a listener is given; otherwise null is passed
                // and the native parser gets no error callback.
                errorHandler = new IxsazoInterop.h_domain_parse_error_routine_t(parseListener.ParseError);
            }

            return new NodeList(IxsazoNative.PassThrough.ParseNodes(GetPointer(), fileName, errorHandler));
        }

        /// <summary>
        /// Tracks the open log file on the managed side only, because the native handle does not
        /// expose it here.
        /// </summary>
        internal FileInfo logFile = null;
        protected NetworkModel()
        {
        }
    }
}
