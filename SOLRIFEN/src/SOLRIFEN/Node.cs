using System;
using System.Collections.Generic;
using System.Drawing;

namespace SOLRIFEN
{
    /// <summary>
    /// Node represents a IXSAZO node. 
    /// </summary>
    public abstract class Node : System.ICloneable
    {
        /// <summary>
        /// GetCategory returns the node's category.
        /// </summary>
        ///
        public enum Category
        {
            H_CATEGORY_ERROR = -1,
            H_CATEGORY_INSTANCE = 6,
            H_CATEGORY_CHANCE = 7,
            H_CATEGORY_DECISION = 8,
            H_CATEGORY_UTILITY = 9
        }

		/// <summary>
		/// GetKind returns the node's kind.
		/// </summary>
		///
        public enum Kind
        {
            H_KIND_DISCRETE = 0,
            H_KIND_CONTINUOUS = 1,
            H_KIND_ERROR = 2
        }

		/// <summary>
		/// Returns the node's category.
		/// </summary>
		///
        public abstract Category GetCategory();

		/// <summary>
		/// Returns the node's kind.
		/// </summary>
		///
        public abstract Kind GetKind();

        /// <summary>
        /// Handle that ties this wrapper to its native node; every native call reaches the node
        /// through GetPointer, which checks it first.
        /// </summary>
        internal IxsazoInterop.ObjectHandle handle;
        internal Node() { }
        /// <summary>
        /// Every native call goes through here, so a wrapper whose node was deleted throws
        /// ExceptionObjectNotAlive instead of passing a dead pointer on.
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
		/// Is alive?. 
		/// Returns true if the object has not been deleted.
		///	@see Delete
		/// </summary>
		///
		public bool IsAlive()
        {
            return handle.IsAlive();
        }
        /// <summary>
        /// Creates the native node in the model and then registers the new handle with it, so
        /// FromPointer on the same native node later returns this wrapper and not a second one.
        /// </summary>
        internal unsafe Node(NetworkModel model, IxsazoInterop.Enums.NodeCategory category, IxsazoInterop.Enums.NodeKind kind, IxsazoInterop.Enums.NodeSubtype subtype)
        {
            // The model is checked for null and for being alive before its pointer is used,
            // because GetPointer on a deleted model would throw a less specific exception.
            ExceptionIxsazo.ThrowArgumentIsNull(model);
            ExceptionIxsazo.ThrowArgumentNotAlive(!model.IsAlive());
            void* pointer = IxsazoNative.PassThrough.CreateNode(model.GetPointer(), category, kind, subtype, false);
            // A null pointer means the native create failed; ThrowIfNull turns that into an
            // exception before a handle is built around it.
            ExceptionIxsazo.ThrowIfNull(pointer);
            handle = new IxsazoInterop.ObjectHandle(this, pointer);
            // Registration must come after the handle is assigned, since GetPointer reads the
            // handle.
            IxsazoNative.PassThrough.SetNodeSlot(GetPointer(), IxsazoInterop.ObjectStore.Add(handle));
        }

        /// <summary>
        /// Wraps a native node that already exists and registers this wrapper for it; FromPointer
        /// only calls this after finding no registered wrapper.
        /// </summary>
        internal unsafe Node(void* pointer)
        {
            handle = new IxsazoInterop.ObjectHandle(this, pointer);
            IxsazoNative.PassThrough.SetNodeSlot(GetPointer(), IxsazoInterop.ObjectStore.Add(handle));
        }

		/// <summary>
		/// Delete the node. 
		/// Deletes networkmodel node that is wrapped up by this object. 
		/// The user must ensure that no references to the deleted nodes are used after the node's 
		/// deletion. References to a deleted node include pointers to any object that have had a 
		/// method invoked with a pointer to the deleted node. 
		/// @note Any DistributionFunction objects attached to the node will also be deleted. 
		/// </summary>
		public unsafe void Delete()
        {
            ExceptionIxsazo.ThrowException(IxsazoNative.PassThrough.DeleteNode(GetPointer()));
        }

        /// <summary>
        /// Maps a native node pointer to its single managed wrapper. A null pointer raises whatever
        /// error the native side reported and otherwise returns null.
        /// </summary>
        internal static unsafe Node FromPointer(void* pointer)
        {
            Node result;
            if (pointer == null)
            {
                // ThrowException with no argument may not throw when the native side reports no
                // error, so null is returned in that case.
                ExceptionIxsazo.ThrowException();
                result = null;
            }
            else
            {
                int index;

                // An index of -1 means no wrapper is registered yet, so one is created below by
                // category, kind and subtype.
                index = IxsazoNative.PassThrough.GetNodeSlot(pointer);

                // Reusing the registered wrapper keeps user data and identity the same for each
                // native node.
                if (index != -1)
                {
                    result = (Node)IxsazoInterop.ObjectStore.Get(index).GetData();
                    return result;
                }

                IxsazoInterop.Enums.NodeCategory CategoryKind = IxsazoNative.PassThrough.GetNodeCategory(pointer);
                switch (CategoryKind)
                {
                    case IxsazoInterop.Enums.NodeCategory.Instance:
                        result = new InstanceNode(pointer);
                        break;
                    case IxsazoInterop.Enums.NodeCategory.Chance:
                        // Chance nodes can be discrete or continuous, and discrete ones are split
                        // further by subtype.
                        IxsazoInterop.Enums.NodeKind NodeKind = IxsazoNative.PassThrough.GetNodeKind(pointer);

                        switch (NodeKind)
                        {
                            case IxsazoInterop.Enums.NodeKind.Discrete:
                                IxsazoInterop.Enums.NodeSubtype VariableType;

                                VariableType = IxsazoNative.PassThrough.GetNodeSubtype(pointer);

                                switch (VariableType)
                                {
                                    case IxsazoInterop.Enums.NodeSubtype.Label:
                                        result = new LabelledDCNode(pointer);
                                        break;
                                    case IxsazoInterop.Enums.NodeSubtype.Boolean:
                                        result = new BooleanDCNode(pointer);
                                        break;
                                    case IxsazoInterop.Enums.NodeSubtype.Number:
                                        result = new NumberedDCNode(pointer);
                                        break;
                                    case IxsazoInterop.Enums.NodeSubtype.Interval:
                                        result = new IntervalDCNode(pointer);
                                        break;
                                    default:
                                        // Any subtype outside the four known ones is an error.
                                        // ExceptionError is thrown in case the native side
                                        // reported nothing.
                                        ExceptionIxsazo.ThrowException();
                                        throw new ExceptionError();
                                }
                                break;
                            case IxsazoInterop.Enums.NodeKind.Continuous:
                                result = new ContinuousChanceNode(pointer);
                                break;
                            default:
                                ExceptionIxsazo.ThrowException();
                                throw new ExceptionError();
                        }
                        break;
                    case IxsazoInterop.Enums.NodeCategory.Decision:
                        IxsazoInterop.Enums.NodeKind decisionKind = IxsazoNative.PassThrough.GetNodeKind(pointer);
                        // Only discrete decision nodes are supported; any other kind is an error.
                        if (decisionKind != IxsazoInterop.Enums.NodeKind.Discrete)
                        {
                            ExceptionIxsazo.ThrowException();
                            throw new ExceptionError();
                        }

                        IxsazoInterop.Enums.NodeSubtype decisionType = IxsazoNative.PassThrough.GetNodeSubtype(pointer);

                        switch (decisionType)
                        {
                            case IxsazoInterop.Enums.NodeSubtype.Label:
                                result = new LabelledDDNode(pointer);
                                break;
                            case IxsazoInterop.Enums.NodeSubtype.Boolean:
                                result = new BooleanDDNode(pointer);
                                break;
                            case IxsazoInterop.Enums.NodeSubtype.Number:
                                result = new NumberedDDNode(pointer);
                                break;
                            case IxsazoInterop.Enums.NodeSubtype.Interval:
                                result = new IntervalDDNode(pointer);
                                break;
                            default:
                                ExceptionIxsazo.ThrowException();
                                throw new ExceptionError();
                        }
                        break;
                    case IxsazoInterop.Enums.NodeCategory.Utility:
                        result = new UtilityNode(pointer);
                        break;
                    default:
                        ExceptionIxsazo.ThrowException();
                        throw new ExceptionError();
                }
            }
            return result;
        }

		/// <summary>
		/// Sets the name of the node. 
		/// @param name the node's new name.
		/// @see GetName
		/// </summary>
		///
		public unsafe void SetName(string name)
        {
            ExceptionIxsazo.ThrowException(IxsazoNative.PassThrough.SetNodeName(GetPointer(), name));
        }

		/// <summary>
		/// Returns the name of the node. 
		/// @see SetName
		/// </summary>
		///
		public unsafe string GetName()
        {
            // Errors from the native getter are picked up by the ThrowException call that follows,
            // not from the returned value.
            string name = IxsazoNative.PassThrough.GetNodeName(GetPointer());
            ExceptionIxsazo.ThrowException();
            return name;
        }

		/// <summary>
		/// Add a parent node to this node.
		/// @param newParent the node, which must not be a parent of this node.
		/// @see RemoveParent
		/// @see GetParents
		/// </summary>
		///
		public unsafe void AddParent(Node newParent)
        {
            ExceptionIxsazo.ThrowArgumentIsNull(newParent);
            ExceptionIxsazo.ThrowArgumentNotAlive(!newParent.IsAlive());
            // As with the other edge methods, the native status of this call is passed to
            // ThrowException.
            ExceptionIxsazo.ThrowException(IxsazoNative.PassThrough.AddParent(GetPointer(), newParent.GetPointer()));
        }

		/// <summary>
		/// Adds this node to the inputs.
		/// @see RemoveFromInputs
		/// </summary>
		///
		public unsafe void AddToInputs()
        {
            IxsazoNative.PassThrough.AddNodeToInputs(GetPointer());
        }

		/// <summary>
		/// Adds this node to the outputs.
		/// @see RemoveFromOutputs
		/// </summary>
		///
		public unsafe void AddToOutputs()
        {
            IxsazoNative.PassThrough.AddNodeToOutputs(GetPointer());
        }

		/// <summary>
		/// Returns a shallow copy of this node. 
		/// @note Not all methods are cloneable, i.e., if the node's parent cannot be cloned then a 
		/// runtime exception will be thrown.
		/// </summary>
		///
		public unsafe object Clone()
        {
            // MemberwiseClone copies the old handle, so the clone must get its own handle for the
            // copied native node. Without that, both wrappers would point at one node.
            Node newNode = (Node)MemberwiseClone();
            void* pointer = IxsazoNative.PassThrough.CloneNode(GetPointer());
            ExceptionIxsazo.ThrowIfNull(pointer);
            newNode.handle = new IxsazoInterop.ObjectHandle(newNode, pointer);
            // The clone is registered with the native copy so that FromPointer returns the clone
            // for it.
            IxsazoNative.PassThrough.SetNodeSlot(newNode.GetPointer(), IxsazoInterop.ObjectStore.Add(newNode.handle));
            return newNode;
        }

		/// <summary>
		/// Returns true if evidence for this node has been entered. 
		/// </summary>
		///
		public unsafe bool EvidenceIsEntered()
        {
            return IxsazoNative.PassThrough.NodeEvidenceIsEntered(GetPointer());
        }

		/// <summary>
		/// Returns true if the node's entered evidence has been propagated. This method will return 
		/// false if the underlying domain has not been compiled. 
		/// </summary>
		///
		public unsafe bool EvidenceIsPropagated()
        {
            return IxsazoNative.PassThrough.NodeEvidenceIsPropagated(GetPointer());
        }

		/// <summary>
		/// Returns true if any evidence entered for this node has not been propagated. 
		/// </summary>
		///
		public unsafe bool EvidenceToPropagate()
        {
            return IxsazoNative.PassThrough.NodeEvidenceToPropagate(GetPointer());
        }

		/// <summary>
		/// Get the value of the attribute corresponding to the key. 
		/// @param key the key. 
		/// @return the value of the attribute corresponding to the key.
		/// 
		/// @warning Keys in a Node are case sensitive. 
		/// </summary>
		///
		public unsafe string GetAttribute(string key)
        {
            ExceptionIxsazo.ThrowArgumentIsNull(key);
            string value = IxsazoNative.PassThrough.GetNodeAttribute(GetPointer(), key);
            // A null or empty value counts as failure and is checked against the native error
            // state, so an attribute stored as an empty string cannot be told apart from a missing
            // one.
            if (value == null || value.Length == 0)
            {
                ExceptionIxsazo.ThrowException();
            }
            return value;
        }

		/// <summary>
		/// Gets a list of this node's attributes. 
		/// The List contains Attributes. The key and value of the Attribute objects represent the keys 
		/// and values of this node's attributes.
		/// </summary>
		///
		public unsafe List<Attribute> GetAttributes()
        {
            List<Attribute> result;

            void* cPtr = IxsazoNative.PassThrough.GetNodeAttributes(GetPointer());

            // Converts the native attribute list into managed Attribute objects.
            result = Attribute.FromNativeList(cPtr);

            return result;
        }

		/// <summary>
		/// Returns a NodeList containing the node's children (i.e., the nodes having this node as 
		/// parent). 
		/// @note each node (wrapper) in the list must be deleted by the user. 
		/// @note A clone of a node does not have any children.
		/// </summary>
		///
		public unsafe NodeList GetChildren()
        {
            // The list wraps native child pointers; the doc comment leaves deleting each wrapper
            // to the caller.
            return new NodeList(IxsazoNative.PassThrough.GetNodeChildren(GetPointer()));
        }

		/// <summary>
		/// returns the constraint on the edge between this node and the given node. 
		/// @param node the other node. 
		/// @return the constraint on the edge.
		/// </summary>
		///
		public unsafe NetworkModel.Constraint GetEdgeConstraint(Node node)
        {
            ExceptionIxsazo.ThrowArgumentIsNull(node);
            ExceptionIxsazo.ThrowArgumentNotAlive(!node.IsAlive());
            // The native value is cast straight to NetworkModel.Constraint, so the two enums must
            // keep the same numbers (100 to 107).
            return (NetworkModel.Constraint)IxsazoNative.PassThrough.GetNodeEdgeConstraint(GetPointer(), node.GetPointer());
        }

		/// <summary>
		/// Returns the node's home network model. 
		/// Throws an ExceptionError if the node has neither a home class nor a home domain.
		/// </summary>
		///
		public unsafe NetworkModel GetHome()
        {
            NetworkModel result;

            // The home class is tried first and the home domain second. A node with neither makes
            // this throw ExceptionError.
            void* pointer = IxsazoNative.PassThrough.GetNodeHomeClass(GetPointer());
            if (pointer != null)
            {
                // The wrapper is looked up through its registry index, which assumes the class was
                // already wrapped and registered.
                result = (NetworkModel)IxsazoInterop.ObjectStore.Get(IxsazoNative.PassThrough.GetDomainSlot(pointer)).GetData();
            }
            else
            {
                pointer = IxsazoNative.PassThrough.GetNodeHomeDomain(GetPointer());
                if (pointer != null)
                {
                    result = (NetworkModel)IxsazoInterop.ObjectStore.Get(IxsazoNative.PassThrough.GetDomainSlot(pointer)).GetData();
                }
                else
                {
                    throw new ExceptionError();
                }
            }
            return result;
        }

		/// <summary>
		/// Returns the node's home class. 
		/// May return null if the node does not have a home class.
		/// </summary>
		///
		public unsafe Class GetHomeClass()
        {
            Class result;

            void* pointer = IxsazoNative.PassThrough.GetNodeHomeClass(GetPointer());
            if (pointer != null)
            {
                result = (Class)IxsazoInterop.ObjectStore.Get(IxsazoNative.PassThrough.GetDomainSlot(pointer)).GetData();
            }
            else
            {
                result = null;
            }
            return result;
        }

		/// <summary>
		/// Returns the node's home domain. 
		/// May return null if the node does not have a home domain.
		/// </summary>
		///
		public unsafe Domain GetHomeDomain()
        {
            Domain result;

            void* pointer = IxsazoNative.PassThrough.GetNodeHomeDomain(GetPointer());
            if (pointer != null)
            {
                result = (Domain)IxsazoInterop.ObjectStore.Get(IxsazoNative.PassThrough.GetDomainSlot(pointer)).GetData();
            }
            else
            {
                result = null;
            }
            return result;
        }

		/// <summary>
		/// Returns this node's model instance (in the domain). 
		/// May return null if the node has no instance.
		/// </summary>
		///
		public unsafe Node GetInstance()
        {
            // FromPointer raises the native error for a null pointer and returns null only if no
            // error is pending.
            return FromPointer(IxsazoNative.PassThrough.GetNodeInstance(GetPointer()));
        }

		/// <summary>
		/// Returns the node's clique in the domains join tree. 
		/// May return null if the node does not have an associated clique.
		/// </summary>
		///
		public unsafe JunctionTree GetJunctionTree()
        {
            return JunctionTree.FromPointer(IxsazoNative.PassThrough.GetNodeJunctionTree(GetPointer()));
        }

		/// <summary>
		/// Gets the user defined label. 
		/// May return null if the label is not set.
		/// @see SetLabel
		/// </summary>
		///
		public unsafe string GetLabel()
        {
            return IxsazoNative.PassThrough.GetNodeLabel(GetPointer());
        }

		/// <summary>
		/// Returns the node's master. 
		/// May return null if the node does not a have master. 
		/// </summary>
		///
		public unsafe Node GetMaster()
        {
            Node result;

            void* pointer = IxsazoNative.PassThrough.GetNodeMaster(GetPointer());
            // A null master is checked here so that FromPointer never sees it and never raises the
            // pending native error.
            if (pointer == null)
            {
                result = null;
            }
            else
            {
                result = FromPointer(pointer);
            }
            return result;
        }

		/// <summary>
		/// Returns a NodeList containing the node's parents. 
		/// @note each node (wrapper) in the list must be deleted by the user. 
		/// @note A clone of a node does not have any parents.
		/// @warning While iterating through the returned NodeList and calling AddParent, 
		/// RemoveParent or SwitchParent methods, the NodeList must be updated to reflect the new 
		/// state of the node.
		/// @see GetChildren
		/// @see AddParent
		/// @see RemoveParent
		/// @see SwitchParent
		/// </summary>
		///
		public unsafe NodeList GetParents()
        {
            return new NodeList(IxsazoNative.PassThrough.GetNodeParents(GetPointer()));
        }

		/// <summary>
		/// Sets the graphical position of the node. 
		/// Use this method to set the physical position of a node for drawing purposes. 
		/// @param position the position.
		/// </summary>
		///
		public unsafe void SetPosition(Point position)
        {
            // Point is a struct, so this null check never fails.
            ExceptionIxsazo.ThrowArgumentIsNull(position);
            ExceptionIxsazo.ThrowException(IxsazoNative.PassThrough.SetNodePosition(GetPointer(), position.X, position.Y));
        }

        /// <summary>
        /// Returns the node's user data.
        /// May return null if the user data is not set.
        /// </summary>
        ///
        public object GetUserData()
        {
            // User data lives on the managed handle only and is never passed to the native node.
            return handle.GetInternalData();
        }

        /// <summary>
        /// Sets the node's user data. This method has no effect on this node or the domain the node 
        /// belongs to. 
        /// @param data the user data.
        /// </summary>
        ///
        public void SetUserData(object data)
        {
            handle.SetInternalData(data);
        }

		/// <summary>
		/// Returns a NodeList containing the node's source nodes. 
		/// @note each node (wrapper) in the list must be deleted by the user. 
		/// @see RemoveFromInputs
		/// @see ReverseEdge
		/// </summary>
		///
		public unsafe NodeList GetSource()
        {
            return new NodeList(IxsazoNative.PassThrough.GetNodeSource(GetPointer()));
        }

		/// <summary>
		/// Returns true if likelihood has been entered for this node. 
		/// </summary>
		///
		public unsafe bool LikelihoodIsEntered()
        {
            return IxsazoNative.PassThrough.NodeLikelihoodIsEntered(GetPointer());
        }

		/// <summary>
		/// Returns true if the node's entered likelihood has been propagated. This method will return 
		/// false if the underlying domain has not been compiled. 
		/// @see LikelihoodIsEntered 
		/// </summary>
		///
		public unsafe bool LikelihoodIsPropagated()
        {
            return IxsazoNative.PassThrough.NodeLikelihoodIsPropagated(GetPointer());
        }

		/// <summary>
		/// Removes this node from the inputs. 
		/// @see AddToInputs
		/// @see GetSource
		/// </summary>
		///
		public unsafe void RemoveFromInputs()
        {
            ExceptionIxsazo.ThrowException(IxsazoNative.PassThrough.RemoveNodeFromInputs(GetPointer()));
        }

		/// <summary>
		/// Removes this node from the outputs. 
		/// @see AddToOutputs
		/// </summary>
		///
		public unsafe void RemoveFromOutputs()
        {
            ExceptionIxsazo.ThrowException(IxsazoNative.PassThrough.RemoveNodeFromOutputs(GetPointer()));
        }

		/// <summary>
		/// Removes the edge between the node and one of its parents. 
		/// @param parent the node being removed from the node's parent nodes.
		/// @see AddParent
		/// @see GetParents
		/// </summary>
		///
		public unsafe void RemoveParent(Node parent)
        {
            ExceptionIxsazo.ThrowArgumentIsNull(parent);
            ExceptionIxsazo.ThrowArgumentNotAlive(!parent.IsAlive());
            ExceptionIxsazo.ThrowException(IxsazoNative.PassThrough.RemoveNodeParent(GetPointer(), parent.GetPointer()));
        }

		/// <summary>
		/// Flip the edge between the two nodes. 
		/// @param node the node, which must be a parent or child of this node.
		/// @see AddParent
		/// @see RemoveParent
		/// </summary>
		///
		public unsafe void ReverseEdge(Node node)
        {
            ExceptionIxsazo.ThrowArgumentIsNull(node);
            ExceptionIxsazo.ThrowArgumentNotAlive(!node.IsAlive());
            ExceptionIxsazo.ThrowException(IxsazoNative.PassThrough.ReverseNodeEdge(GetPointer(), node.GetPointer()));
        }

		/// <summary>
		/// Set the attribute corresponding to the key to take the given value. 
		/// @param key the key. 
		/// @param value the value.
		/// @warning Keys in a node are case sensitive. 
		/// @note The key and value must be non-null strings.
		/// </summary>
		///
		public unsafe void SetAttribute(string key, string value)
        {
            // The combined check rejects either argument being null before anything reaches native
            // code.
            ExceptionIxsazo.ThrowArgumentIsNull(key == null || value == null);
            ExceptionIxsazo.ThrowException(IxsazoNative.PassThrough.SetNodeAttribute(GetPointer(), key, value));
        }

		/// <summary>
		/// Sets the constraint on the edge between this node and the given node. 
		/// @param node the other node. 
		/// @param constraint the constraint on the edge.
		/// </summary>
		///
		public unsafe void SetEdgeConstraint(Node node, NetworkModel.Constraint constraint)
        {
            ExceptionIxsazo.ThrowArgumentIsNull(node);
            ExceptionIxsazo.ThrowArgumentNotAlive(!node.IsAlive());
            // The managed constraint is cast to the native enum, which relies on both having the
            // same numeric values.
            ExceptionIxsazo.ThrowException(IxsazoNative.PassThrough.SetNodeEdgeConstraint(GetPointer(), node.GetPointer(), (IxsazoInterop.Enums.Constraint)constraint));
        }

		/// <summary>
		/// Enters a user defined label for this node. 
		/// This label may be used by the user to identify nodes.
		/// @param label the label.
		/// @see GetLabel
		/// </summary>
		///
		public unsafe void SetLabel(string label)
        {
            ExceptionIxsazo.ThrowException(IxsazoNative.PassThrough.SetNodeLabel(GetPointer(), label));
        }

		/// <summary>
		/// Switch parents. 
		/// @param oldParent the node, which must be a parent of this node. 
		/// @param newParent the node, which must not be a parent of this node.
		/// @see RemoveParent
		/// @see AddParent
		/// </summary>
		///
		public unsafe void SwitchParent(Node oldParent, Node newParent)
        {
            // Both nulls are checked first, so the IsAlive calls on the next line cannot
            // dereference null.
            ExceptionIxsazo.ThrowArgumentIsNull(oldParent == null || newParent == null);
            ExceptionIxsazo.ThrowArgumentNotAlive(!oldParent.IsAlive() || !newParent.IsAlive());
            ExceptionIxsazo.ThrowException(IxsazoNative.PassThrough.SwitchNodeParent(GetPointer(), oldParent.GetPointer(), newParent.GetPointer()));
        }

		/// <summary>
		/// Returns the node's model. 
		/// May return null if the node does not have a model.
		/// </summary>
		///
		public unsafe Model GetModel()
        {
            Model result;

            void* pointer = IxsazoNative.PassThrough.GetNodeModel(GetPointer());
            // The native error state is checked before the pointer is used, so a failed lookup
            // throws instead of returning null.
            ExceptionIxsazo.ThrowException();
            if (pointer != null)
            {
                result = Model.FromPointer(pointer);
            }
            else
            {
                result = null;
            }
            return result;
        }

		/// <summary>
		/// Returns the node's table. 
		/// </summary>
		///
		public unsafe Table GetTable()
        {
            return Table.GetTable(IxsazoNative.PassThrough.GetNodeTable(GetPointer()));
        }
	}
}
